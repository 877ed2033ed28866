/*
 * Wires four drop panels to file operations and saves each result next to its source file. Decrypt
 * and encrypt pass the file path to Crypter, while zlib and unzlib use SharpZipLib's Deflater and
 * Inflater on the file's bytes. ZLIBFile writes a 16-byte header (8 fixed bytes, the compressed
 * length at offset 8, the raw length at offset 12) followed by the compressed stream, and
 * unZLIBFile reads that same layout back. Dropped files are handled one at a time on the UI
 * thread, with a message box after each.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace PES2016EditCrypter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Built by plain string concatenation from the user's Personal folder, so the path always
        /// ends in a backslash-separated Temp subfolder.
        /// </summary>
        public static string path_resource = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Temp";
        public Form1()
        {
            // The panels passed to SetToolTip below are created in this call, so it has to run
            // first.
            InitializeComponent();

            // Extend tooltip display time
            var tip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5500,                // extended display time
                InitialDelay = 900,             // appears quickly
                ReshowDelay = 400,              // delay before other tooltips appear
                ShowAlways = true               // force it to be displayed, even though the form isn't active
            };

            // Set up the ToolTip text for each controls
            tip.SetToolTip(dropBox_decrypt, "Drop your file(s) here to Decrypt them");
            tip.SetToolTip(dropBox_encrypt, "Drop your file(s) here to Encrypt them");
            tip.SetToolTip(dropBox_unzlib, "Drop your file(s) here to UnZlib them");
            tip.SetToolTip(dropBox_zlib, "Drop your file(s) here to Zlib them");
        }

        private void dropBox_decrypt_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; other data would reach DragDrop with no file list.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        private void dropBox_decrypt_DragDrop(object sender, DragEventArgs e)
        {
            // The drop holds an array of paths, and each is processed in order; every message box
            // blocks the loop until it is dismissed.
            foreach (string fileloc in (string[])e.Data.GetData(DataFormats.FileDrop, false))
            {
                byte[] decrypt_file = Crypter.decrypt(fileloc);
                // The extension is dropped from the output name, so C:\x\team.bin is written as
                // C:\x\decrypted_team, replacing any existing file of that name.
                File.WriteAllBytes(Path.GetDirectoryName(fileloc) + @"\decrypted_" + Path.GetFileNameWithoutExtension(fileloc), decrypt_file);
                MessageBox.Show(Path.GetFileNameWithoutExtension(fileloc) + " is successfully decrypted!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dropBox_encrypt_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        private void dropBox_encrypt_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string fileloc in (string[])e.Data.GetData(DataFormats.FileDrop, false))
            {
                byte[] encrypt_file = Crypter.encrypt(fileloc);
                File.WriteAllBytes(Path.GetDirectoryName(fileloc) + @"\encrypted_" + Path.GetFileNameWithoutExtension(fileloc), encrypt_file);
                MessageBox.Show(Path.GetFileNameWithoutExtension(fileloc) + " is successfully encrypted!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dropBox_unzlib_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        private void dropBox_unzlib_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string fileloc in (string[])e.Data.GetData(DataFormats.FileDrop, false))
            {
                byte[] unzlib_file = unZLIBFile(File.ReadAllBytes(fileloc));
                // Unlike decrypt and encrypt, the full file name is kept, so data.bin becomes
                // unzlibed_data.bin.
                File.WriteAllBytes(Path.GetDirectoryName(fileloc) + @"\unzlibed_" + Path.GetFileName(fileloc), unzlib_file);
                MessageBox.Show(Path.GetFileName(fileloc) + " is successfully unzlibed!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dropBox_zlib_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }
        private void dropBox_zlib_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string fileloc in (string[])e.Data.GetData(DataFormats.FileDrop, false))
            {
                byte[] zlib_file = ZLIBFile(File.ReadAllBytes(fileloc));
                File.WriteAllBytes(Path.GetDirectoryName(fileloc) + @"\zlibed_" + Path.GetFileName(fileloc), zlib_file);
                MessageBox.Show(Path.GetFileName(fileloc) + " is successfully zlibed!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        byte[] unZLIBFile(byte[] filetounzlib)
        {
            byte[] output = new byte[0];
            try
            {
                Inflater uncomp = new Inflater();

                // Bytes 8-11 hold the compressed length and bytes 12-15 the raw length, read in
                // machine byte order; with 500 and 2000 there, Inflate reads 500 bytes starting at
                // offset 16 into a 2000-byte buffer.
                int compressed_size = Convert.ToInt32(BitConverter.ToUInt32(filetounzlib, 8));
                int rawsize = Convert.ToInt32(BitConverter.ToUInt32(filetounzlib, 12));
                uncomp.SetInput(filetounzlib, 16, compressed_size);
                output = new byte[rawsize];
                // The count Inflate returns is not checked, so if the stream yields fewer than
                // rawsize bytes, the rest of output stays zero.
                uncomp.Inflate(output);
            }
            catch
            {
                // A header shorter than 16 bytes, a size above int.MaxValue, or a corrupt stream
                // all end here, and the original exception details are dropped.
                throw new Exception("ZLIB Error !!");
            }
            return output;
        }

        private byte[] ZLIBFile(byte[] inputData)
        {
            uint originalSize = (uint)inputData.Length;
            // The Deflater keeps its default zlib header and footer, which matches the default
            // Inflater in unZLIBFile.
            Deflater compressor = new Deflater(Deflater.BEST_COMPRESSION);
            compressor.SetInput(inputData);
            // Finish has to come before the loop; without it, IsFinished never becomes true.
            compressor.Finish();

            using (var memStream = new MemoryStream())
            {
                byte[] buffer = new byte[2 * 1024 * 1024]; // 2Mb Buffer
                uint compressedSize = 0;
                // Output is drained in 2 MB chunks, so 5 MB of compressed data takes three passes.
                while (!compressor.IsFinished)
                {
                    int compressedBytes = compressor.Deflate(buffer);
                    memStream.Write(buffer, 0, compressedBytes);
                }
                compressor.Reset();


                compressedSize = (uint)memStream.Length;
                // These fixed bytes fill offsets 0-7, and unZLIBFile skips them without checking
                // their values.
                byte[] magicBytes = new byte[] { 0x00, 0x10, 0x01, 0x57, 0x45, 0x53, 0x59, 0x53 };
                byte[] sizeBytes = BitConverter.GetBytes(compressedSize); // 8, 9, 10, 11
                byte[] originalSizeBytes = BitConverter.GetBytes(originalSize); // 12, 13, 14, 15;
                byte[] output = memStream.ToArray();

                // The header is 8 + 4 + 4 = 16 bytes, so 1000 bytes of compressed data give a
                // 1016-byte file.
                MemoryStream outputStream = new MemoryStream();
                outputStream.Write(magicBytes, 0, magicBytes.Length);
                outputStream.Write(sizeBytes, 0, sizeBytes.Length);
                outputStream.Write(originalSizeBytes, 0, originalSizeBytes.Length);
                outputStream.Write(output, 0, output.Length);

                return outputStream.ToArray();
            }
        }
    }
}
