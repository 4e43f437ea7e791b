// Stand-in for the maker's IPIUtility library, which no registry serves: big-endian (network
// order) reads and writes of the fields that DalveVex packs, with UTF-8 for every string.
using System;
using System.Buffers.Binary;
using System.Text;

namespace IPIUtility
{
    public static class NetBits
    {
        private static readonly Encoding text = Encoding.UTF8;

        private static int take(OffSet offset, int count)
        {
            int index = offset.position;
            offset.position += count;
            return index;
        }

        public static void putshort(byte[] data, OffSet offset, ushort value)
        {
            BinaryPrimitives.WriteUInt16BigEndian(data.AsSpan(take(offset, 2)), value);
        }

        public static void putInt(byte[] data, OffSet offset, int value)
        {
            BinaryPrimitives.WriteInt32BigEndian(data.AsSpan(take(offset, 4)), value);
        }

        public static void putInt(byte[] data, OffSet offset, uint value)
        {
            BinaryPrimitives.WriteUInt32BigEndian(data.AsSpan(take(offset, 4)), value);
        }

        public static void putLong(byte[] data, OffSet offset, ulong value)
        {
            BinaryPrimitives.WriteUInt64BigEndian(data.AsSpan(take(offset, 8)), value);
        }

        public static void putByte(byte[] data, OffSet offset, uint value)
        {
            data[take(offset, 1)] = (byte)value;
        }

        public static void putBytes(byte[] data, int index, byte[] value)
        {
            Array.Copy(value, 0, data, index, value.Length);
        }

        public static void putBytes(byte[] data, OffSet offset, byte[] value)
        {
            putBytes(data, take(offset, value.Length), value);
        }

        /// <summary>
        /// Writes a field of exactly length bytes: the string's bytes, cut or padded with zeros.
        /// </summary>
        public static void putString(byte[] data, OffSet offset, string value, int length)
        {
            byte[] bytes = text.GetBytes(value);
            Array.Copy(bytes, 0, data, take(offset, length), Math.Min(bytes.Length, length));
        }

        /// <summary>
        /// Writes the string's bytes, then the end byte.
        /// </summary>
        public static void putString(byte[] data, OffSet offset, string value, byte end)
        {
            putBytes(data, offset, text.GetBytes(value));
            data[take(offset, 1)] = end;
        }

        public static ushort getushort(byte[] data, int index)
        {
            return BinaryPrimitives.ReadUInt16BigEndian(data.AsSpan(index));
        }

        public static ushort getushort(byte[] data, OffSet offset)
        {
            return getushort(data, take(offset, 2));
        }

        public static uint getInt(byte[] data, int index)
        {
            return BinaryPrimitives.ReadUInt32BigEndian(data.AsSpan(index));
        }

        public static uint getInt(byte[] data, OffSet offset)
        {
            return getInt(data, take(offset, 4));
        }

        public static long getLong2(byte[] data, OffSet offset)
        {
            return BinaryPrimitives.ReadInt64BigEndian(data.AsSpan(take(offset, 8)));
        }

        public static byte getByte(byte[] data, OffSet offset)
        {
            return data[take(offset, 1)];
        }

        public static byte[] getBytes(byte[] data, OffSet offset, int count)
        {
            return data.AsSpan(take(offset, count), count).ToArray();
        }

        /// <summary>
        /// Reads a field of exactly length bytes and drops its zero padding.
        /// </summary>
        public static string getString(byte[] data, OffSet offset, int length)
        {
            return text.GetString(data, take(offset, length), length).TrimEnd('\0');
        }

        /// <summary>
        /// Reads a field of exactly length bytes and keeps what comes before its first end byte.
        /// </summary>
        public static string getString(byte[] data, OffSet offset, int length, byte end)
        {
            ReadOnlySpan<byte> field = data.AsSpan(take(offset, length), length);
            int stop = field.IndexOf(end);
            return text.GetString(stop < 0 ? field : field.Slice(0, stop));
        }
    }
}
