/*
 * Holds an access token and a refresh token, each as a value with an expiry date. Instances are
 * built only through Create, and no property can be changed afterwards.
 */
using System;

namespace WorkBook.Utility.Abstractions.OAuth {
	public class TokenData {
		public Token AccessToken { get; private set; }
		public Token RefreshToken { get; private set; }

		private TokenData() { }

		public static TokenData Create(string accessToken, string refreshToken, DateTime tokenExpirationDate, DateTimeOffset refreshTokenExpiration) {
			return new TokenData {
				AccessToken = Token.Create(accessToken, tokenExpirationDate),
				RefreshToken = Token.Create(refreshToken, refreshTokenExpiration.UtcDateTime),
			};
		}
	}
	public class Token {
		private Token(string value, DateTime tokenExpirationDate) {
			Value = value;
			TokenExpirationDate = tokenExpirationDate;
		}
		public static Token Create(string value, DateTime tokenExpirationDate) {
			return new Token(value, tokenExpirationDate);
		}
		public string Value { get; private set; }
		public DateTime TokenExpirationDate { get; private set; }
	}
}
