/*
 * Checks the JWT that the Sisense generator builds from a fixed secret and a fixed clock. The
 * token is split into its three dot-separated parts, the payload claims are decoded and compared,
 * and the signature is recomputed with HMAC-SHA256 over the header and payload text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using WorkBook.Sisense.Module;
using Xunit;

namespace WorkBook.Tests.Sisense
{
    public class SisenseJwtTests
    {
        private sealed class FixedKey : ISecretKeyProvider
        {
            public string SecretKey => "unit-test-secret";
        }

        private static byte[] FromBase64Url(string part)
        {
            var s = part.Replace('-', '+').Replace('_', '/');
            // Base64url drops padding, so '=' is added up to the next multiple of four. A
            // 22-character part gets 2, and a 24-character part gets (4 − 0) % 4 = 0.
            return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
        }

        [Fact]
        public void The_dashboard_token_carries_the_user_and_issue_time_and_is_signed_with_the_secret()
        {
            var generator = new JWTGenerator(new FixedKey(), () => new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc));

            var token = generator.CreateJWT(new SisenseUser("ann@example.com", new[] { "Sales", "Finance" }));

            var parts = token.Split('.');
            Assert.Equal(3, parts.Length);
            using var payload = JsonDocument.Parse(FromBase64Url(parts[1]));
            // The clock value given to the generator, expressed as whole Unix seconds.
            Assert.Equal(1704067200, payload.RootElement.GetProperty("iat").GetInt64());
            Assert.Equal("ann@example.com", payload.RootElement.GetProperty("sub").GetString());
            Assert.Equal("ann@example.com", payload.RootElement.GetProperty("email").GetString());
            Assert.Equal(2, payload.RootElement.GetProperty("groups").GetArrayLength());

            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("unit-test-secret"));
            var expected = hmac.ComputeHash(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]));
            Assert.Equal(expected, FromBase64Url(parts[2]));
        }
    }
}
