/*
 * Compresses bytes with GZip and decompresses GZip or ZIP data in several ways. Zip and most of
 * the decompress methods use GZipStream from System.IO.Compression over memory streams. UnzipByte
 * uses the GZipInputStream from SharpZipLib through CopyStream, and unZip5 reads a ZIP archive
 * with ZipInputStream. The methods share no state, so each call stands alone.
 */
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace DalveVex.Helper
{
    public class ZipUtil
    {
        public static byte[] Zip(byte[] data)
        {
            byte[] m_ZipData = null;//待返回的压缩后的数据
            using (MemoryStream m_Stream = new MemoryStream())//初始化内存流
            {
                using (GZipStream m_Zip = new GZipStream(m_Stream, CompressionMode.Compress))//初始化压缩流
                {
                    m_Zip.Write(data, 0, data.Length);//执行压缩
                }
                // ToArray is called only after the GZipStream is disposed, because disposing
                // writes the last compressed block and footer; ToArray still works on the closed
                // MemoryStream.
                m_ZipData = m_Stream.ToArray();//从内存流中获取压缩后的数据
            }
            return m_ZipData;//返回压缩后的数据
        }
        /// <summary>
        /// Reads the decompressed data 1024 bytes at a time until Read returns 0; a Read can return
        /// fewer bytes than asked, so only bytesRead bytes are written on each pass.
        /// </summary>
        public static byte[] unZip(byte[] zippedData)
        {
            MemoryStream ms = new MemoryStream(zippedData);
            GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Decompress);
            MemoryStream outBuffer = new MemoryStream();
            byte[] block = new byte[1024];
            while (true)
            {
                int bytesRead = compressedzipStream.Read(block, 0, block.Length);
                if (bytesRead <= 0)
                    break;
                else
                    outBuffer.Write(block, 0, bytesRead);
            }
            // Closing the GZipStream also closes ms, since it was not opened with leaveOpen.
            compressedzipStream.Close();
            return outBuffer.ToArray();
           

        }

        /// <summary>
        /// Uses the same loop as unZip with a 40960-byte buffer, which changes only how much each
        /// Read can return, not the output.
        /// </summary>
        public static byte[] UnZip2(byte[] data)
        {
            MemoryStream msTemp = new MemoryStream();

            GZipStream gzStream = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
            byte[] b = new byte[40960]; int r = 0;
            while ((r = gzStream.Read(b, 0, b.Length)) != 0)
            {
                msTemp.Write(b, 0, r);
            }
            gzStream.Close();
            return msTemp.ToArray();

        }
        /// <summary>
        /// Lets CopyTo run the read loop; any failure, such as input that is not GZip data, is
        /// printed to the console and then rethrown with its stack trace kept.
        /// </summary>
        public static byte[] DecompressionObject(byte[] byteArray)
        {
            try
            {
                byte[] decompressedBytes;
                using (var sourceStream = new MemoryStream())
                {
                    using (var memoryStream = new MemoryStream(byteArray))
                    {
                        using (var decompressionStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                        {
                            decompressionStream.CopyTo(sourceStream);
                            decompressedBytes = sourceStream.ToArray();
                        }
                    }

                }

                return decompressedBytes;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Reads a ZIP archive entry by entry; baseData is replaced on each pass, so only the last
        /// entry's bytes are returned, and an archive with no entries returns null.
        /// </summary>
        public static byte[] unZip5(byte[] data)
        {
            byte[] baseData = null;
            Stream inStream = new MemoryStream(data); //input zip stream
            ZipInputStream zipInStream = new ZipInputStream(inStream);
            while (zipInStream.GetNextEntry() != null)
            {
                byte[] buffer = new byte[1024];
                int bytesRead = -1;
                MemoryStream outStream = new MemoryStream();
                // Read stops at the end of the current entry, so each inner loop copies exactly
                // one entry.
                while ((bytesRead = zipInStream.Read(buffer, 0, buffer.Length)) > 0)
                    outStream.Write(buffer, 0, bytesRead);
                baseData = outStream.ToArray();

                outStream.Flush();
                outStream.Close();
            }
            zipInStream.Close();
            return baseData;
        }

        public static byte[] UnzipByte(byte[] param)
        {
            // Uses SharpZipLib's GZip reader instead of GZipStream, copying through CopyStream
            // into a new MemoryStream.
            Stream inStream = new MemoryStream(param); //input GZip stream
            GZipInputStream gzipInStream = new GZipInputStream(inStream);
            var outstream = new MemoryStream();
            CopyStream(gzipInStream, outstream);
            return outstream.ToArray();
        }

        /// <summary>
        /// 复制流
        /// </summary>
        /// <param name="instream"></param>
        /// <param name="outstream"></param>
        private static void CopyStream(Stream instream, Stream outstream)
        {
            // Copies in 1024-byte chunks until Read returns 0, leaving both streams open and the
            // output positioned at its end.
            var data = new byte[1024];
            int size = 0;
            while ((size = instream.Read(data, 0, 1024)) > 0)
            {
                outstream.Write(data, 0, size);
            }
        }
        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="zippedData"></param>
        /// <returns></returns>
        public static byte[] Decompress(byte[] zippedData)
        {
            // Uses the same loop as unZip but allocates a 1,024,000-byte buffer on each call.
            MemoryStream ms = new MemoryStream(zippedData);
            GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Decompress);
            MemoryStream outBuffer = new MemoryStream();
            byte[] block = new byte[1024000];
            while (true)
            {
                int bytesRead = compressedzipStream.Read(block, 0, block.Length);
                if (bytesRead <= 0)
                    break;
                else
                    outBuffer.Write(block, 0, bytesRead);
            }
            // Reading is already finished when ms is disposed; the GZipStream's Close then
            // disposes ms a second time, which a MemoryStream allows.
            ms.Dispose();
            ms.Close();
            compressedzipStream.Close();
            return outBuffer.ToArray();

        }
    }
}
