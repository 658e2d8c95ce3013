// Stand-in for ServiceStack's AesUtils, RsaUtils and RsaKeyPair (ServiceStack.Client; no registry serves ServiceStack).
using System;
using System.Security.Cryptography;
using System.Text;

namespace ServiceStack
{
    /// <summary>AES-256 in CBC mode with PKCS7 padding; cipher text travels as Base64.</summary>
    public static class AesUtils
    {
        public const int KeySize = 256;
        public const int BlockSize = 128;

        public static void CreateKeyAndIv(out byte[] cryptKey, out byte[] iv)
        {
            using var aes = CreateSymmetricAlgorithm();
            cryptKey = aes.Key;
            iv = aes.IV;
        }

        public static string Encrypt(string text, byte[] cryptKey, byte[] iv)
        {
            var encrypted = Encrypt(Encoding.UTF8.GetBytes(text), cryptKey, iv);
            return Convert.ToBase64String(encrypted);
        }

        public static byte[] Encrypt(byte[] bytesToEncrypt, byte[] cryptKey, byte[] iv)
        {
            using var aes = CreateSymmetricAlgorithm();
            aes.Key = cryptKey;
            aes.IV = iv;
            using var encryptor = aes.CreateEncryptor();
            return encryptor.TransformFinalBlock(bytesToEncrypt, 0, bytesToEncrypt.Length);
        }

        public static string Decrypt(string encryptedBase64, byte[] cryptKey, byte[] iv)
        {
            var bytes = Decrypt(Convert.FromBase64String(encryptedBase64), cryptKey, iv);
            return Encoding.UTF8.GetString(bytes);
        }

        public static byte[] Decrypt(byte[] encryptedBytes, byte[] cryptKey, byte[] iv)
        {
            using var aes = CreateSymmetricAlgorithm();
            aes.Key = cryptKey;
            aes.IV = iv;
            using var decryptor = aes.CreateDecryptor();
            return decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
        }

        private static Aes CreateSymmetricAlgorithm()
        {
            var aes = Aes.Create();
            aes.KeySize = KeySize;
            aes.BlockSize = BlockSize;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }

    /// <summary>An RSA key pair as XML (or PEM) key strings.</summary>
    public class RsaKeyPair
    {
        public string PublicKey { get; set; }
        public string PrivateKey { get; set; }
    }

    /// <summary>RSA with OAEP (SHA-1) padding; cipher text travels as Base64.</summary>
    public static class RsaUtils
    {
        public static int KeyLength = 2048;

        public static RsaKeyPair CreatePublicAndPrivateKeyPair(int keyLength = 0)
        {
            using var rsa = RSA.Create(keyLength > 0 ? keyLength : KeyLength);
            return new RsaKeyPair
            {
                PublicKey = rsa.ToXmlString(includePrivateParameters: false),
                PrivateKey = rsa.ToXmlString(includePrivateParameters: true),
            };
        }

        public static string Encrypt(string text, string publicKey)
        {
            using var rsa = FromKey(publicKey);
            var encrypted = rsa.Encrypt(Encoding.UTF8.GetBytes(text), RSAEncryptionPadding.OaepSHA1);
            return Convert.ToBase64String(encrypted);
        }

        /// <summary>The key's own length decides the cipher; the stated length is the caller's expectation of it.</summary>
        public static string Encrypt(string text, string publicKey, RsaKeyLengths keyLength) => Encrypt(text, publicKey);

        public static string Decrypt(string encryptedBase64, string privateKey)
        {
            using var rsa = FromKey(privateKey);
            var decrypted = rsa.Decrypt(Convert.FromBase64String(encryptedBase64), RSAEncryptionPadding.OaepSHA1);
            return Encoding.UTF8.GetString(decrypted);
        }

        private static RSA FromKey(string key)
        {
            var rsa = RSA.Create();
            if (key.TrimStart().StartsWith("-----", StringComparison.Ordinal))
                rsa.ImportFromPem(key);
            else
                rsa.FromXmlString(key);
            return rsa;
        }
    }
}
