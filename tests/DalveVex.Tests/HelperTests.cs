/*
 * Checks the helper classes: every decompressor against Zip's output, Base64 in both directions,
 * the XOR cover and enum descriptions. Each test feeds a helper its own output or a standard
 * format and expects the input back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using DalveVex;
using DalveVex.Helper;
using Xunit;

namespace DalveVex.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// The repeated phrase makes the input compressible, and the CJK characters give multi-byte
        /// UTF-8.
        /// </summary>
        private static readonly byte[] Text = Encoding.UTF8.GetBytes("通讯录 address book, 通讯录 address book");

        [Fact]
        public void ZipUtil_EachDecompressorGivesTheInputBack()
        {
            byte[] zipped = ZipUtil.Zip(Text);
            Assert.NotEqual(Text, zipped);
            Assert.Equal(Text, ZipUtil.unZip(zipped));
            // Five decompressors read the same Zip output; unZip5 alone reads a zip archive's
            // entry.
            Assert.Equal(Text, ZipUtil.UnZip2(zipped));
            Assert.Equal(Text, ZipUtil.DecompressionObject(zipped));
            Assert.Equal(Text, ZipUtil.UnzipByte(zipped));
            Assert.Equal(Text, ZipUtil.Decompress(zipped));

            MemoryStream archive = new MemoryStream();
            // Disposing the archive writes its directory, so ToArray must come after this block.
            using (ZipArchive zip = new ZipArchive(archive, ZipArchiveMode.Create, true))
            {
                using (Stream entry = zip.CreateEntry("body.json").Open())
                {
                    entry.Write(Text, 0, Text.Length);
                }
            }
            Assert.Equal(Text, ZipUtil.unZip5(archive.ToArray()));
        }

        [Fact]
        public void ZipUtil_DecompressionObjectThrowsForDataThatIsNotGzip()
        {
            // Input without a gzip header gives InvalidDataException instead of being returned
            // unchanged.
            Assert.Throws<InvalidDataException>(() => ZipUtil.DecompressionObject(Text));
        }

        [Fact]
        public void CBase64_RoundTrips()
        {
            Assert.Equal("通讯录", CBase64.DecodeBase64String(CBase64.EncodeBase64("通讯录")));
            Assert.Equal(new byte[] { 0xFF, 0x00, 0x7F }, CBase64.DecodeBase64Byte(Convert.ToBase64String(new byte[] { 0xFF, 0x00, 0x7F })));
        }

        [Fact]
        public void CoverXor_UsesTheFactorsBigEndianBytesAndUndoesItself()
        {
            const ulong factor = 0x0102030405060708;
            byte[] data = (byte[])Text.Clone();
            // The return value is ignored: CoverXor changes the array itself, and applying it
            // again gives the input back.
            EncryptUtil.CoverXor(data, factor);
            Assert.Equal(Wire.Xor((byte[])Text.Clone(), factor), data);
            Assert.Equal(Text, EncryptUtil.CoverXor(data, factor));
        }

        [Fact]
        public void EnumHelper_GivesTheDescriptionOrNull()
        {
            Assert.Equal("密码错误", EnumHelper.GetDescription(LoginEnum.ERR_PWD));
            // An undefined enum value gives null, not its number.
            Assert.Null(EnumHelper.GetDescription((LoginEnum)999));
        }
    }
}
