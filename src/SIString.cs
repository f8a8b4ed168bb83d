using System;
using System.Security.Cryptography;
using System.Text;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 字符串及类型转换
    /// </summary>
    public static class SIString
    {
        /// <summary>
        /// 配置文件DES密钥与向量
        /// </summary>
        private static readonly byte[] DesKey = Encoding.ASCII.GetBytes("JvCVip#8");
        private static readonly byte[] DesIV = Encoding.ASCII.GetBytes("eShop@19");

        /// <summary>
        /// 转长整型: 0 when the value doesn't parse.
        /// </summary>
        public static long TryLong(object obj)
        {
            long value;
            return obj != null && long.TryParse(obj.ToString(), out value) ? value : 0;
        }

        /// <summary>
        /// 转字符串: null and DBNull give "".
        /// </summary>
        public static string TryStr(object obj)
        {
            return obj == null || obj == DBNull.Value ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 转日期: defaultValue when the value is empty or doesn't parse.
        /// </summary>
        public static DateTime TryDateTime(object obj, DateTime defaultValue)
        {
            DateTime value;
            if (obj is DateTime)
            {
                return (DateTime)obj;
            }
            return obj != null && DateTime.TryParse(obj.ToString(), out value) ? value : defaultValue;
        }

        /// <summary>
        /// DES解密: Base64 of DES-CBC ciphertext, the format of the settings file's values.
        /// </summary>
        public static string DESDecrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(DesKey, DesIV))
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
