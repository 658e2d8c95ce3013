using System;
using System.Security.Cryptography;
using System.Text;

namespace WorkBook.RestEngine.Helpers
{
    /// <summary>
    /// Protects a text with a key so that only the same key gives it back. Written from its callers (066's import/export
    /// service protects a package before it leaves for the storage server and reads a CryptographicException on
    /// Unprotect as "not this package"): AES-GCM with a 256-bit key drawn from the key text (PBKDF2, SHA-256, a random
    /// salt per text); the result is Base64 of salt, nonce, tag and cipher text. A wrong key or a changed text fails the
    /// tag check and throws a CryptographicException.
    /// </summary>
    public static class StringProtectHelper
    {
        private const int SaltSize = 16;
        private const int KeySize = 32;
        private const int Iterations = 100000;

        public static string Protect(string text, string key)
        {
            var salt = RandomNumberGenerator.GetBytes(SaltSize);
            var nonce = RandomNumberGenerator.GetBytes(AesGcm.NonceByteSizes.MaxSize);
            var plain = Encoding.UTF8.GetBytes(text);
            var cipher = new byte[plain.Length];
            var tag = new byte[AesGcm.TagByteSizes.MaxSize];

            using (var aes = new AesGcm(DeriveKey(key, salt), tag.Length))
            {
                aes.Encrypt(nonce, plain, cipher, tag);
            }

            var result = new byte[salt.Length + nonce.Length + tag.Length + cipher.Length];
            Buffer.BlockCopy(salt, 0, result, 0, salt.Length);
            Buffer.BlockCopy(nonce, 0, result, salt.Length, nonce.Length);
            Buffer.BlockCopy(tag, 0, result, salt.Length + nonce.Length, tag.Length);
            Buffer.BlockCopy(cipher, 0, result, salt.Length + nonce.Length + tag.Length, cipher.Length);
            return Convert.ToBase64String(result);
        }

        public static string Unprotect(string protectedText, string key)
        {
            byte[] data;
            try
            {
                data = Convert.FromBase64String(protectedText);
            }
            catch (FormatException ex)
            {
                throw new CryptographicException("The protected text is not in the expected form.", ex);
            }

            var nonceSize = AesGcm.NonceByteSizes.MaxSize;
            var tagSize = AesGcm.TagByteSizes.MaxSize;
            if (data.Length < SaltSize + nonceSize + tagSize)
                throw new CryptographicException("The protected text is not in the expected form.");

            var salt = data.AsSpan(0, SaltSize).ToArray();
            var nonce = data.AsSpan(SaltSize, nonceSize);
            var tag = data.AsSpan(SaltSize + nonceSize, tagSize);
            var cipher = data.AsSpan(SaltSize + nonceSize + tagSize);
            var plain = new byte[cipher.Length];

            using (var aes = new AesGcm(DeriveKey(key, salt), tagSize))
            {
                aes.Decrypt(nonce, cipher, tag, plain);
            }

            return Encoding.UTF8.GetString(plain);
        }

        private static byte[] DeriveKey(string key, byte[] salt) =>
            Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(key), salt, Iterations, HashAlgorithmName.SHA256, KeySize);
    }
}
