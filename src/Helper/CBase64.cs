/*
 * Converts between Base64 text and bytes or strings; the string forms go through Encoding.Default,
 * which depends on the platform.
 */
using System;
using System.Text;

namespace DalveVex.Helper
{
    public class CBase64
    {
        public static string EncodeBase64(string data) {
            byte[] bytes = Encoding.Default.GetBytes(data);
            return System.Convert.ToBase64String(bytes);
        }
        public static byte[] DecodeBase64Byte(string data) {
            // Throws FormatException when the input is not valid Base64.
            byte[] bytes = Convert.FromBase64String(data);
            //解码
            return bytes;
        }
        public static string DecodeBase64String(string data) {
            byte[] bytes = System.Convert.FromBase64String(data);
            return Encoding.Default.GetString(bytes);
        }
    }
}
