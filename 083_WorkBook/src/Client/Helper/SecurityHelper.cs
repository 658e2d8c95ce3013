/*
 * Encrypts and decrypts strings with AES under a key derived from a password, and exchanges the
 * ciphertext as Base64 text. Encrypt and Decrypt set up AES identically, drawing key and IV from
 * an Rfc2898DeriveBytes stream salted with the password's own UTF-8 bytes. As a result, text only
 * decrypts with the password it was encrypted with. SanityTest checks that every non-control,
 * non-surrogate UTF-16 character survives an Encrypt then Decrypt round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Threading;

namespace WorkBook.Client.Helper
{
    public static class SecurityHelper
    {
        public static void SanityTest()
        {
            List<char> characters = new List<char>();
            for(int i = 0; i <= 0xffff; i++)
            {
                char c = Convert.ToChar(i);
                // A lone surrogate code unit cannot be encoded to UTF-8 intact, so it could never
                // come back unchanged; such units are left out of the test.
                if(!char.IsControl(c) && !char.IsSurrogate(c))
                {
                    characters.Add(c);
                }
            }

            List<char> invalid = new List<char>();
            for(int i = 0; i < characters.Count; i++)
            {
                char c = characters[i];
                if(Decrypt(Encrypt(c.ToString(), "WorkBook"), "WorkBook") != characters[i].ToString())
                {
                    invalid.Add(characters[i]);
                }
            }
            if(invalid.Count > 0)
            {
                throw new Exception("Invalid stuff is full of crap.");
            }
        }
        public static string Encrypt(string input, string password)
        {
            byte[] inputBuffer = Encoding.UTF8.GetBytes(input);
            // The salt is the password itself, and Rfc2898DeriveBytes rejects salts shorter than
            // eight bytes, so the password must encode to at least eight UTF-8 bytes.
            byte[] salt = Encoding.UTF8.GetBytes(password);

            string output = string.Empty;

            using (AesManaged aes = new AesManaged())
            {
                Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(password, salt);

                // For AES these choose a 128-bit block and a 256-bit key, so 32 key bytes and then
                // 16 IV bytes are taken from the derivation.
                aes.BlockSize = aes.LegalBlockSizes[0].MaxSize;
                aes.KeySize = aes.LegalKeySizes[0].MaxSize;
                // The key is drawn before the IV from the same derivation stream. Decrypt repeats
                // this exact order, and swapping it in only one method would yield a different key
                // and IV.
                aes.Key = rfc.GetBytes(aes.KeySize / 8);
                aes.IV = rfc.GetBytes(aes.BlockSize / 8);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                        {
                            cs.Write(inputBuffer, 0, inputBuffer.Length);
                            cs.Flush();
                            // Closing writes the final padded block into ms, so ToArray must come
                            // after it. For example, a one-character ASCII input of 1 byte comes
                            // out as one 16-byte block, which is 24 Base64 characters.
                            cs.Close();

                            byte[] outputBuffer = ms.ToArray();

                            output = Convert.ToBase64String(outputBuffer);
                        }
                    }
                }
            }

            return output;
        }
        public static string Decrypt(string input, string password)
        {

            // The input must be Base64 as produced by Encrypt; Convert.FromBase64String throws a
            // FormatException otherwise.
            byte[] inputBuffer = Convert.FromBase64String(input);
            byte[] salt = Encoding.UTF8.GetBytes(password);

            string output = string.Empty;

            using (AesManaged aes = new AesManaged())
            {
                Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(password, salt);

                aes.BlockSize = aes.LegalBlockSizes[0].MaxSize;
                aes.KeySize = aes.LegalKeySizes[0].MaxSize;
                aes.Key = rfc.GetBytes(aes.KeySize / 8);
                aes.IV = rfc.GetBytes(aes.BlockSize / 8);
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Write);

                        cs.Write(inputBuffer, 0, inputBuffer.Length);
                        cs.Flush();
                        // Closing strips the padding and flushes the last decrypted block into ms
                        // before its bytes are read.
                        cs.Close();

                        byte[] outputBuffer = ms.ToArray();

                        output = Encoding.UTF8.GetString(outputBuffer, 0, outputBuffer.Length);
                    }
                }
            }
            return output;
        }
    }
}
