using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using DalveVex;

namespace DalveVex.Tests
{
    /// <summary>
    /// Builds test input in network byte order, as the server lays it out.
    /// </summary>
    public class Wire
    {
        private readonly List<byte> bytes = new List<byte>();

        public Wire U8(uint value) { bytes.Add((byte)value); return this; }

        public Wire U16(uint value) { return U8(value >> 8).U8(value); }

        public Wire U32(uint value) { return U16(value >> 16).U16(value & 0xFFFF); }

        public Wire U64(ulong value) { return U32((uint)(value >> 32)).U32((uint)value); }

        public Wire Raw(byte[] value) { bytes.AddRange(value); return this; }

        /// <summary>A text field of exactly length bytes, padded with zeros.</summary>
        public Wire Text(string value, int length)
        {
            byte[] field = new byte[length];
            Encoding.ASCII.GetBytes(value).CopyTo(field, 0);
            return Raw(field);
        }

        public byte[] ToArray() { return bytes.ToArray(); }

        /// <summary>XORs in place with the factor's eight big-endian bytes.</summary>
        public static byte[] Xor(byte[] data, ulong factor)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= (byte)(factor >> (56 - 8 * (i % 8)));
            }
            return data;
        }

        /// <summary>
        /// A packet as the server sends it: the 16-byte header, then the JSON in GBK, gzipped when
        /// zip is 1, XORed with the factor.
        /// </summary>
        public static byte[] Reply(ushort cmd, string json, ulong factor, ushort zip = 0)
        {
            MessageHeader header = new MessageHeader(cmd) { Sequence_Id = 9, zip = zip };
            byte[] body = Encoding.GetEncoding("GBK").GetBytes(json);
            if (zip == 1)
            {
                MemoryStream zipped = new MemoryStream();
                using (GZipStream gzip = new GZipStream(zipped, CompressionMode.Compress))
                {
                    gzip.Write(body, 0, body.Length);
                }
                body = zipped.ToArray();
            }
            header.message_Length = 16 + body.Length;
            return new Wire().Raw(header.WriteObject()).Raw(Xor(body, factor)).ToArray();
        }

        public static MessageBody Decode(ushort cmd, string json, ushort zip = 0)
        {
            const ulong factor = 0x0102030405060708;
            return MessageMapping.getInstance().Decode(Reply(cmd, json, factor, zip), factor).Mbody;
        }
    }
}
