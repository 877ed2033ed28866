using System;
using System.IO;
using System.Linq;

namespace PES2016EditCrypter
{
    // The PES 2016 save-file cipher: an encryption header of 320 bytes, then the file header,
    // description, logo, data and serial blocks, each XORed with a Mersenne Twister key stream.
    public static class Crypter
    {
        private static readonly byte[] masterKey = new byte[]
        {
            0x4D, 0x55, 0x94, 0x66, 0xD9, 0x62, 0x5C, 0xEC, 0xC1, 0x7C, 0x48, 0x36, 0x77, 0x31, 0x50, 0xE1,
            0x87, 0x1C, 0xB5, 0x6B, 0x41, 0xD4, 0x92, 0x4F, 0x4A, 0x8C, 0x71, 0x27, 0x0A, 0x0D, 0x50, 0x63,
            0x94, 0x2B, 0x58, 0x5E, 0x99, 0x0B, 0x8B, 0x97, 0x96, 0x66, 0xC0, 0x00, 0xB7, 0x1D, 0x72, 0x75,
            0xD6, 0xE8, 0x5B, 0x0E, 0xAF, 0xF1, 0x72, 0xD1, 0xB1, 0xE3, 0x3C, 0x75, 0xDE, 0x9C, 0x13, 0x09
        };

        public static byte[] decrypt(string fileloc)
        {
            return crypt(File.ReadAllBytes(fileloc), true);
        }

        public static byte[] encrypt(string fileloc)
        {
            return crypt(File.ReadAllBytes(fileloc), false);
        }

        // The stream is an XOR, so both ways run the same steps; the rolling key and the block
        // sizes always come from the plain side: the output when decrypting, the input when encrypting.
        private static byte[] crypt(byte[] input, bool decrypting)
        {
            if (input.Length < 496)
                throw new Exception("Not a save file !!");
            byte[] output = (byte[])input.Clone();
            byte[] plain = decrypting ? output : input;

            // Bytes 256-319 stay plain and give the key of bytes 0-255.
            byte[] key = new byte[64];
            for (int i = 0; i < 64; i++)
                key[i] = (byte)(input[256 + i] ^ masterKey[(i & ~7) + 7 - (i & 7)]);
            xorStream(output, 0, 256, key);

            byte[] rolling = new byte[64];
            Array.Copy(plain, rolling, 64);
            for (int i = 0; i < 256; i++)
                rolling[i & 63] ^= plain[64 + i];

            xorStream(output, 320, 176, blockKey(rolling, 176));
            // descSize, logoSize, dataSize and serialLength UTF-16 characters, in block order.
            long[] sizes = { BitConverter.ToUInt32(plain, 392), BitConverter.ToUInt32(plain, 388), BitConverter.ToUInt32(plain, 384), BitConverter.ToUInt32(plain, 396) * 2L };
            if (496 + sizes.Sum() > input.Length)
                throw new Exception("Not a save file !!");

            int offset = 496;
            for (int n = 0; n < 4; n++)
            {
                xorStream(output, offset, (int)sizes[n], blockKey(rolling, n));
                offset += (int)sizes[n];
            }
            return output;
        }

        // The rolling key with each of its eight little-endian uint64 XORed with number.
        private static byte[] blockKey(byte[] rolling, int number)
        {
            byte[] key = (byte[])rolling.Clone();
            for (int i = 0; i < 64; i += 8)
                key[i] ^= (byte)number;
            return key;
        }

        private static void xorStream(byte[] buffer, int offset, int length, byte[] key)
        {
            uint[] seed = new uint[16];
            Buffer.BlockCopy(key, 0, seed, 0, 64);
            Twister twister = new Twister(seed);
            uint c0 = twister.next(), c1 = twister.next(), c2 = twister.next(), c3 = twister.next();
            for (int i = 0; i < length; i += 4)
            {
                uint c4 = twister.next();
                uint value = c4 ^ c3 ^ c2 ^ c1 ^ c0;
                // A word is XORed little-endian; 1 to 3 bytes left at the end take its low bytes.
                for (int b = 0; b < 4 && i + b < length; b++)
                    buffer[offset + i + b] ^= (byte)(value >> (8 * b));
                c0 = (c1 >> 15) | (c1 << 17);
                c1 = (c2 << 11) | (c2 >> 21);
                c2 = (c3 << 7) | (c3 >> 25);
                c3 = (c4 >> 13) | (c4 << 19);
            }
        }

        // MT19937 seeded by init_by_array.
        private class Twister
        {
            private readonly uint[] mt = new uint[624];
            private int index = 624;

            public Twister(uint[] seed)
            {
                mt[0] = 19650218;
                for (int n = 1; n < 624; n++)
                    mt[n] = 1812433253 * (mt[n - 1] ^ (mt[n - 1] >> 30)) + (uint)n;
                int i = 1, j = 0;
                for (int k = 624; k > 0; k--)
                {
                    mt[i] = (mt[i] ^ ((mt[i - 1] ^ (mt[i - 1] >> 30)) * 1664525)) + seed[j] + (uint)j;
                    i++;
                    j = (j + 1) % seed.Length;
                    if (i >= 624) { mt[0] = mt[623]; i = 1; }
                }
                for (int k = 623; k > 0; k--)
                {
                    mt[i] = (mt[i] ^ ((mt[i - 1] ^ (mt[i - 1] >> 30)) * 1566083941)) - (uint)i;
                    i++;
                    if (i >= 624) { mt[0] = mt[623]; i = 1; }
                }
                mt[0] = 0x80000000;
            }

            public uint next()
            {
                if (index >= 624)
                {
                    for (int k = 0; k < 624; k++)
                    {
                        uint y = (mt[k] & 0x80000000) | (mt[(k + 1) % 624] & 0x7FFFFFFF);
                        mt[k] = mt[(k + 397) % 624] ^ (y >> 1) ^ ((y & 1) * 0x9908B0DF);
                    }
                    index = 0;
                }
                uint z = mt[index++];
                z ^= z >> 11;
                z ^= (z << 7) & 0x9D2C5680;
                z ^= (z << 15) & 0xEFC60000;
                return z ^ (z >> 18);
            }
        }
    }
}
