using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace PES2016EditCrypter.Tests
{
    // Every test that creates a Form1 stays in this class: Mono's Windows Forms crashes when
    // two threads create forms at once.
    public class Form1Tests
    {
        private static byte[] call(string method, byte[] input)
        {
            using (var form = new Form1())
            {
                try
                {
                    return (byte[])typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { input });
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
        }

        [Fact]
        public void ZlibWritesTheWrapperAndUnzlibGivesTheInputBack()
        {
            // Random bytes deflate to just over the 2 MB buffer that ZLIBFile fills at a time.
            byte[] input = new byte[2100000];
            new Random(1).NextBytes(input);
            byte[] zlibed = call("ZLIBFile", input);

            Assert.Equal(new byte[] { 0x00, 0x10, 0x01, 0x57, 0x45, 0x53, 0x59, 0x53 }, zlibed.Take(8).ToArray());
            Assert.Equal((uint)(zlibed.Length - 16), BitConverter.ToUInt32(zlibed, 8));
            Assert.Equal((uint)input.Length, BitConverter.ToUInt32(zlibed, 12));
            Assert.Equal(input, call("unZLIBFile", zlibed));
        }

        [Fact]
        public void BytesNotInTheWrapperMakeUnzlibThrow()
        {
            byte[] text = Encoding.ASCII.GetBytes("this is a plain text file, not zlib");
            byte[] badStream = call("ZLIBFile", text);
            badStream[16] ^= 0xFF;
            foreach (byte[] input in new[] { text, badStream })
                Assert.Equal("ZLIB Error !!", Assert.Throws<Exception>(() => call("unZLIBFile", input)).Message);
        }
    }
}
