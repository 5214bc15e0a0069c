/*
 * Turns a string into Base64 ciphertext and back with TripleDES in ECB mode and zero padding. The
 * 24-byte key is the ASCII form of the first 24 lowercase hex characters of the MD5 hash of
 * keySeed. Encrypt trims the text and encrypts its UTF-8 bytes; Decrypt reverses this and strips
 * the NUL characters that the padding leaves at the end.
 */
using System;
using System.IO;
using System.Security;
using System.Text;
using System.Security.Cryptography;

namespace SitNGoWizard.Utilities
{
    public class Crypto
    {
        /// <summary>
        /// Changing this seed changes the derived key, so text encrypted under the old seed no
        /// longer decrypts.
        /// </summary>
        static string keySeed = "KEY_SEED_PLACEHOLDER";

        public static string Encrypt(string input)
        {
            // 暗号化キーをMD5ハッシュ
            string key = MD5SUM(System.Text.Encoding.ASCII.GetBytes(keySeed)).Substring(0, 24);
            input = input.Trim();
            ASCIIEncoding e = new ASCIIEncoding();
            TripleDES TEnc = TripleDES.Create();
            TEnc.Padding = PaddingMode.Zeros;
            TEnc.Mode = CipherMode.ECB;
            TEnc.Key = e.GetBytes(key);
            TEnc.GenerateIV();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, TEnc.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(Encoding.UTF8.GetBytes(input), 0, Encoding.UTF8.GetByteCount(input));
            cs.FlushFinalBlock();
            // データをバイトから文字列に変換して返します
            byte[] DataArray = ms.ToArray();
            ms.Close();
            cs.Close();
            return Convert.ToBase64String(DataArray, 0, DataArray.GetLength(0)).Trim();
        }

        public static string Decrypt(string input)
        {
            // 暗号化キーをMD5ハッシュ
            string key = MD5SUM(System.Text.Encoding.ASCII.GetBytes(keySeed)).Substring(0, 24);
            // 復号化します
            ASCIIEncoding e = new ASCIIEncoding();
            TripleDES objDESCrypto = TripleDES.Create();
            objDESCrypto.Padding = PaddingMode.Zeros;
            objDESCrypto.Mode = CipherMode.ECB;
            objDESCrypto.Key = e.GetBytes(key);
            byte[] inputByteArray = Convert.FromBase64String(input);
            MemoryStream ms = new MemoryStream(inputByteArray, 0, inputByteArray.Length);
            var desdecrypt = objDESCrypto.CreateDecryptor();
            CryptoStream cs = new CryptoStream(ms, desdecrypt, CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            string txtstr = sr.ReadToEnd();
            txtstr = txtstr.Trim();
            // Zero padding fills the last 8-byte block with zero bytes, which read back as '\0'.
            // Example: "abc" is 3 bytes, gets five zero bytes, and comes back as "abc" after this
            // loop. Trim above leaves them in place because '\0' is not white space, and a text
            // that really ended in NUL loses it too.
            while (txtstr.Length > 0 && txtstr[txtstr.Length - 1] == '\0')
            {
                txtstr = txtstr.Substring(0, txtstr.Length - 1);
            }
            return txtstr;
        }

        private static string MD5SUM(byte[] FileOrText)
        {
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(FileOrText)).Replace("-", "").ToLower();
        }
    }
}
