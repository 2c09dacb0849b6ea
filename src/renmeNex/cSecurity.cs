using System;
using System.Security.Cryptography;
using System.Text;

namespace renmeNex
{
    /// <summary>
    /// Ma hoa thong tin cua hang va quyen bao cao
    /// </summary>
    class cSecurity
    {
        public static string passEncrypt = "renmeNex@2009";

        /// <summary>
        /// Giai ma chuoi Base64 ma hoa TripleDES voi khoa la MD5 cua _key
        /// </summary>
        public static string DecryptMd5(string _text, string _key)
        {
            byte[] data = Convert.FromBase64String(_text);
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(_key));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] result = des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(result);
            }
        }

        /// <summary>
        /// Dao bit cao cua tung ky tu; ham tu nghich dao chinh no
        /// </summary>
        public static string SimpleCrypt(string _text)
        {
            StringBuilder result = new StringBuilder(_text.Length);
            foreach (char c in _text)
                result.Append(c < 256 ? (char)(c ^ 128) : c);
            return result.ToString();
        }
    }
}
