using System.Security.Cryptography;
using System.Text;

namespace WorkBook.RestEngine.Webhooks
{
    /// <summary>
    /// Signs a webhook body for its subscriber: the X-Hub-Signature header value "sha1=" followed by
    /// the lower-case hex HMAC-SHA1 of the body bytes, keyed with the subscription's secret (UTF-8).
    /// </summary>
    public static class HmacUtils
    {
        public const string SignatureAlgorithmPrefix = "sha1=";

        public static string CreateHmacSignature(byte[] body, string secret)
        {
            using var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret));
            var hash = hmac.ComputeHash(body ?? []);
            return SignatureAlgorithmPrefix + Convert.ToHexString(hash).ToLowerInvariant();
        }

        /// <summary>
        /// True when the signature is the one CreateHmacSignature gives for this body and secret
        /// (compared in constant time).
        /// </summary>
        public static bool VerifySignature(byte[] body, string signature, string secret)
        {
            if (string.IsNullOrEmpty(signature) || string.IsNullOrEmpty(secret))
                return false;

            var expected = Encoding.ASCII.GetBytes(CreateHmacSignature(body, secret));
            var actual = Encoding.ASCII.GetBytes(signature);
            return CryptographicOperations.FixedTimeEquals(expected, actual);
        }
    }
}
