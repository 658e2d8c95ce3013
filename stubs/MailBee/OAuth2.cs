// Stand-in for MailBee.NET's OAuth2 helper (no registry serves MailBee.NET).
using System;
using System.Text;

namespace MailBee
{
    /// <summary>Builds the SASL XOAUTH2 key from a user's address and an OAuth 2.0 access token.</summary>
    public class OAuth2
    {
        public OAuth2(string clientId, string clientSecret)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
        }

        public string ClientId { get; }
        public string ClientSecret { get; }

        public string GetXOAuthKey(string userEmail, string accessToken) => GetXOAuthKeyStatic(userEmail, accessToken);

        /// <summary>base64("user=" + user + ^A + "auth=Bearer " + token + ^A^A), as SASL XOAUTH2 sends it.</summary>
        public static string GetXOAuthKeyStatic(string userEmail, string accessToken)
        {
            var raw = "user=" + userEmail + "\u0001auth=Bearer " + accessToken + "\u0001\u0001";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(raw));
        }

        /// <summary>Reads the user and the access token back out of an XOAUTH2 key.</summary>
        internal static bool TryParseXOAuthKey(string key, out string userEmail, out string accessToken)
        {
            userEmail = null;
            accessToken = null;
            if (string.IsNullOrEmpty(key))
                return false;
            string raw;
            try
            {
                raw = Encoding.UTF8.GetString(Convert.FromBase64String(key));
            }
            catch (FormatException)
            {
                return false;
            }
            foreach (var part in raw.Split('\u0001'))
            {
                if (part.StartsWith("user=", StringComparison.Ordinal))
                    userEmail = part.Substring(5);
                else if (part.StartsWith("auth=Bearer ", StringComparison.Ordinal))
                    accessToken = part.Substring(12);
            }
            return userEmail != null && accessToken != null;
        }
    }
}
