/*
 * Holds a token string and its expiry date, read-only from outside. Instances come only from
 * Create because the constructor is private, and neither value is checked.
 */
using System;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public class Token
    {
        public string Value { get; private set; }
        public DateTime TokenExpirationDate { get; private set; }

        private Token(string value, DateTime tokenExpirationDate)
        {
            Value = value;
            TokenExpirationDate = tokenExpirationDate;
        }

        public static Token Create(string value, DateTime tokenExpirationDate)
        {
            return new Token(value, tokenExpirationDate);
        }
    }
}
