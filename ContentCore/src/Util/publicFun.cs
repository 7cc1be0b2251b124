using System;
using System.Linq;

namespace ContentCore.Util
{
    public static class publicFun
    {
        /// <summary>
        /// True for non-empty text of hex digit pairs, such as "A1FF".
        /// </summary>
        public static bool IsHexadecimal(string str)
        {
            return str.Length > 0 && str.Length % 2 == 0 && str.All(Uri.IsHexDigit);
        }

        /// <summary>
        /// The bytes that hex text spells: "A1FF" gives 0xA1, 0xFF.
        /// </summary>
        public static byte[] HexStrTobyte(string hexStr)
        {
            byte[] bytes = new byte[hexStr.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexStr.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
    }
}
