/*
 * XORs a byte array in place with a repeating eight-byte key, so applying it twice with one key
 * restores the bytes.
 */
using System;
using System.Linq;
using System.Text;

namespace DalveVex.Helper
{
    public class EncryptUtil
    {
        public static byte[] CoverXor(byte[] b, ulong efactor)
        {
            byte[] s8 = BitConverter.GetBytes(efactor);//这是因为long类型在电脑中小端法保存，而Protobuf是大端法
            Array.Reverse(s8);
            for (int i = 0; i < b.Length; i++)
            {
                // Byte i uses key byte i % 8, so i = 9 uses the second key byte.
                b[i] = (byte)(b[i] ^ s8[i % 8]);
            }
            return b;

        }
    }
}
