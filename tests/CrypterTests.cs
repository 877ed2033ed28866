/*
 * Each test writes its bytes to a temporary file and hands the path to Crypter, as a dropped file
 * would be. One test pins the encrypted output of a built plain file by its SHA-256 digest and
 * decrypts it back; the other feeds non-save text to both directions.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace PES2016EditCrypter.Tests
{
    public class CrypterTests
    {
        // Passes bytes by path, as Form1 passes a dropped file.
        private static string write(string name, byte[] bytes)
        {
            // A fresh random folder per call lets the same file name be written more than once
            // without clashing.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void EncryptGivesTheFormatSampleAndDecryptGivesThePlainFileBack()
        {
            byte[] plain = new byte[583];
            for (int i = 0; i < plain.Length; i++)
                plain[i] = (byte)((i * 7 + 3) & 255);
            // Read back as data 37, logo 10, description 32 and serial 4 characters (8 bytes), so
            // 496 + 37 + 10 + 32 + 8 = 583 fills the buffer exactly.
            uint[] sizes = { 37, 10, 32, 4 };
            for (int n = 0; n < 4; n++)
                BitConverter.GetBytes(sizes[n]).CopyTo(plain, 384 + 4 * n);

            byte[] encrypted = Crypter.encrypt(write("decrypted_EDIT00000000", plain));
            string digest = BitConverter.ToString(SHA256.Create().ComputeHash(encrypted)).Replace("-", "").ToLowerInvariant();
            // Any change to the key schedule or the block order changes this digest.
            Assert.Equal("3e3970943e30347ebfeedee39a7ccbe07dbc0ce69709bf328811abf844789229", digest);
            Assert.Equal(plain, Crypter.decrypt(write("EDIT00000000", encrypted)));
        }

        [Fact]
        public void AFileThatIsNotASaveMakesDecryptAndEncryptThrow()
        {
            // One shorter than the headers, one long enough whose header gives sizes past its end.
            string shortText = write("notes.txt", System.Text.Encoding.ASCII.GetBytes("not a save file"));
            // Each header size field reads as 0x78787878, far past 600 bytes, so the size check
            // throws.
            string longText = write("long.txt", System.Text.Encoding.ASCII.GetBytes(new string('x', 600)));
            foreach (string path in new[] { shortText, longText })
            {
                Assert.Throws<Exception>(() => Crypter.decrypt(path));
                Assert.Throws<Exception>(() => Crypter.encrypt(path));
            }
        }
    }
}
