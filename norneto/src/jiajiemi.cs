using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace norneto
{
    /// <summary>
    /// 加密/解密：DES(CBC) 以本程序自己的密钥加密文本，结果为 Base64；jiemi 还原 jiami 的结果，
    /// 不是本密钥加密的文本还原为 ""。
    /// </summary>
    public class jiajiemi
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("NrNt#k26");
        private static readonly byte[] IV = { 0x4A, 0x4D, 0x31, 0x37, 0x6E, 0x72, 0x74, 0x6F };

        public string jiami(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] b = Encoding.UTF8.GetBytes(text ?? "");
                    cs.Write(b, 0, b.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public string jiemi(string text)
        {
            try
            {
                byte[] b = Convert.FromBase64String(text ?? "");
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (ICryptoTransform t = des.CreateDecryptor(Key, IV))
                {
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(b, 0, b.Length));
                }
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }
    }
}
