using IPIUtility;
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
            NetBits.byteToHexStr(s8);
            int j = 0;
            for (int i = 0; i < b.Length; i++)
            {
                j = i % 8;
                b[i] = (byte)(b[i] ^ s8[j]);
            }
            s8=null;
            return b;

        }
    }
}
