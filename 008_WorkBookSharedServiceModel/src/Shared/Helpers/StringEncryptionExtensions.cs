using System;
using System.Security.Cryptography;
using System.Text;

namespace WorkBook.Shared.Helpers
{
    /// <summary>
    /// Encrypts a stored secret with a pass phrase. Written from its caller (047's calendar import settings keep the
    /// calendar password as Password.EncryptStringMD5(phrase)): as the name says, the key is the MD5 hash of the phrase
    /// (UTF-8), used as a two-key Triple DES key (ECB, PKCS7 padding); the result is Base64. The same phrase decrypts it.
    /// </summary>
    public static class StringEncryptionExtensions
    {
        public static string EncryptStringMD5(this string text, string passPhrase)
        {
            using (var md5 = MD5.Create())
            using (var tripleDes = TripleDES.Create())
            {
                tripleDes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(passPhrase));
                tripleDes.Mode = CipherMode.ECB;
                tripleDes.Padding = PaddingMode.PKCS7;
                var plain = Encoding.UTF8.GetBytes(text);
                using (var encryptor = tripleDes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
