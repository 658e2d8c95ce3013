/*
 * Builds a signed JWT from a Sisense user's email and group names. Each call stamps the time from
 * the injected clock as seconds since 1970 and adds a fresh GUID as the token id. It then encodes
 * the claims with the secret key, which is read once in the constructor.
 */
using System;
using System.Collections.Generic;
using JWT;
using JWT.Algorithms;
using JWT.Serializers;

namespace WorkBook.Sisense.Module
{
    public class JWTGenerator : IJWTGenerator
    {
        private readonly IJwtEncoder _jwtEncoder;
        private readonly string _secretKey;
        private readonly Func<DateTime> _dateTimeProvider;

        public JWTGenerator(ISecretKeyProvider secretKeyProvider, Func<DateTime> dateTimeProvider)
        {
            // The default encoder signs with HMAC SHA-256, serializes with Json.NET and encodes
            // with base64url.
            _jwtEncoder = new JwtEncoder(new HMACSHA256Algorithm(), new JsonNetSerializer(), new JwtBase64UrlEncoder());
            _dateTimeProvider = dateTimeProvider;
            _secretKey = secretKeyProvider.SecretKey;
        }

        public JWTGenerator(IJwtEncoder jwtEncoder, ISecretKeyProvider secretKeyProvider, Func<DateTime> dateTimeProvider)
        {
            _jwtEncoder = jwtEncoder;
            _secretKey = secretKeyProvider.SecretKey;
            _dateTimeProvider = dateTimeProvider;
        }

        public string CreateJWT(ISisenseUser sisenseUser)
        {
            // Subtracting the 1970 epoch gives elapsed time, so a clock reading of 1970-01-01
            // 00:01:40 yields an iat of 100; this matches the standard claim only when the clock
            // returns UTC.
            var epoch = _dateTimeProvider() - new DateTime(1970, 1, 1);
            var iat = (int) epoch.TotalSeconds;
            var payLoad = new Dictionary<string, object> {
                {"iat", iat},
                {"sub", sisenseUser.Email },
                {"jti", Guid.NewGuid()},
                {"groups", sisenseUser.Groups},
                {"email", sisenseUser.Email},
            };
            
            return _jwtEncoder.Encode(payLoad, _secretKey);
        }
    }
}
