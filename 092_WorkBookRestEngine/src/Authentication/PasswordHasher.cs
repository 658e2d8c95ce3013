/*
 * Hashes and verifies passwords with PBKDF2, using a random salt and one of two configured
 * iteration counts chosen by the stored hashing method. Create reads both iteration counts and the
 * auto-update flag from application settings, and HashPassword always produces a Pbkdf2Fast hash.
 * VerifyHashedPassword sends unsalted hashes to a SHA-256 hex comparison and salted ones to
 * PBKDF2. On a match it may return a fresh PBKDF2 hash for the caller to store.
 * VerifyPlainTextPassword compares against stored plain text and returns a new hash on every
 * match, and all comparisons go through SlowEquals.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using WorkBook.RestEngine.Configuration;

namespace WorkBook.RestEngine.Authentication
{
    public class PasswordHasher : IPasswordHasher
    {
        /// <summary>
        /// One generator is created per instance and reused for every salt that GenerateSalt draws.
        /// </summary>
        private readonly RandomNumberGenerator _rng;


        private readonly PasswordHashingMethod _defaultHashingMethod;
        private readonly bool _autoUpdatePassword;

        /// <summary>
        /// Iteration count for Pbkdf2Fast hashes; _hashingIterationsSlow applies to every other
        /// method, as GetPbkdf2Iterations shows.
        /// </summary>
        private readonly int _hashingIterationsFast;
        private readonly int _hashingIterationsSlow;

        private static class Pbkdf2Config
        {
            public const int SaltByteSize = 16;
            /// <summary>
            /// 24 derived bytes encode to a 32-character Base64 hash, and 16 salt bytes encode to a
            /// 24-character Base64 salt string.
            /// </summary>
            public const int HashByteSize = 24;
        }

        private PasswordHasher(
            PasswordHashingMethod defaultHashingMethod,
            int hashingIterationsFast,
            int hashingIterationsSlow,
            bool autoUpdatePassword)
        {
            _rng = RandomNumberGenerator.Create();
            _defaultHashingMethod = defaultHashingMethod;
            _hashingIterationsFast = hashingIterationsFast;
            _hashingIterationsSlow = hashingIterationsSlow;
            _autoUpdatePassword = autoUpdatePassword;
        }

        /// <summary>
        /// Throws ArgumentException when any of the three settings does not parse as an integer;
        /// auto-update is on only for the value 1, so "1" gives true while "0" or "2" give false.
        /// </summary>
        public static PasswordHasher Create(IApplicationSettings applicationSettings)
        {
            bool parseOldHashingIterations = int.TryParse(applicationSettings.Get(ApplicationSettingsNameEnum.PasswordOldHashingIterations), out int hashingIterationsSlow);
            bool parseHashingIterations = int.TryParse(applicationSettings.Get(ApplicationSettingsNameEnum.PasswordHashingIterations), out int hashingIterationsFast);
            bool parseAutoUpdate = int.TryParse(applicationSettings.Get(ApplicationSettingsNameEnum.PasswordAutoUpdate), out int autoUpdatePasswordInt);

            if (!parseOldHashingIterations)
            {
                throw new ArgumentException("Invalid setting for PasswordOldHashingIterations", nameof(hashingIterationsSlow));
            }

            if (!parseHashingIterations)
            {
                throw new ArgumentException("Invalid setting for PasswordHashingIterations", nameof(hashingIterationsFast));
            }

            if (!parseAutoUpdate)
            {
                throw new ArgumentException("Invalid web.config setup for PasswordAutoUpdate", "autoUpdatePassword");
            }

            return new PasswordHasher(PasswordHashingMethod.Pbkdf2Fast, hashingIterationsFast, hashingIterationsSlow, autoUpdatePasswordInt == 1);
        }

        #region Hash methods

        public HashedPassword HashPassword(string password)
        {
            // A new salt on each call means hashing the same password twice gives different Hash
            // values.
            string salt = GenerateSalt();
            return new HashedPassword(
                Convert.ToBase64String(GetPbkdf2Bytes(password, salt, GetPbkdf2DefaultIterations())),
                salt,
                _defaultHashingMethod);
        }

        /// <summary>
        /// Produces a lowercase hex SHA-256 digest with no salt, so VerifyHashedPassword treats the
        /// result as unsalted and checks it on the SHA-256 path whatever its HashingMethod says.
        /// </summary>
        public HashedPassword UnsafeHashPasswordWithSha256(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("'password' cannot be null or empty.", nameof(password));
            }

            using (var sha256 = new SHA256Managed())
            {
                return new HashedPassword(
                    ToHex(sha256.ComputeHash(Encoding.UTF8.GetBytes(password))),
                    null,
                    PasswordHashingMethod.Pbkdf2Slow);
            }
        }

        #endregion

        #region Verify methods

        /// <summary>
        /// Verify a password against a hashed password
        /// </summary>
        /// <param name="hashedPassword">The hashed password value to check against</param>
        /// <param name="providedPassword">The password supplied for verification</param>
        /// <returns>True if the hashed password matches the supplied password, otherwise False, together with a new hash when rehashing is necessary, otherwise null.</returns>
        public (bool, HashedPassword) VerifyHashedPassword(HashedPassword hashedPassword, string providedPassword)
        {
            if (hashedPassword == null)
            {
                throw new ArgumentNullException(nameof(hashedPassword));
            }

            if (providedPassword == null)
            {
                throw new ArgumentNullException(nameof(providedPassword));
            }

            // Unsalted hashes are compared as SHA-256 hex strings; on a match with auto-update on,
            // a new salted PBKDF2 hash is returned for the caller to persist.
            if (!hashedPassword.IsSalted)
            {
                (bool sha256Verified, _) = VerifySha256HashedPassword(hashedPassword.Hash, providedPassword);
                return (sha256Verified, sha256Verified && _autoUpdatePassword
                    ? HashPassword(providedPassword)
                    : null);
            }

            byte[] hashWithoutSaltBytes = Convert.FromBase64String(hashedPassword.Hash);
            // The stored method, not the default, picks the iteration count, so a Pbkdf2Slow hash
            // is re-derived with the slow count.
            int iterations = GetPbkdf2Iterations(hashedPassword.HashingMethod);
            byte[] providedHashBytes = GetPbkdf2Bytes(providedPassword, hashedPassword.Salt, iterations);
            bool passwordVerified = SlowEquals(hashWithoutSaltBytes, providedHashBytes);

            // A rehash is offered only when auto-update is on and the stored method differs from
            // the default, so a matching Pbkdf2Fast hash returns null as its second value.
            return (passwordVerified, passwordVerified && _autoUpdatePassword && hashedPassword.HashingMethod != _defaultHashingMethod
                ? HashPassword(providedPassword)
                : null);
        }

        /// <summary>
        /// Unlike the hashed path, a match here returns a new hash regardless of the auto-update
        /// setting.
        /// </summary>
        public (bool, HashedPassword) VerifyPlainTextPassword(string storedPassword, string providedPassword)
        {
            bool passwordVerified = SlowEquals(Encoding.UTF8.GetBytes(storedPassword), Encoding.UTF8.GetBytes(providedPassword));

            return (passwordVerified, passwordVerified
                ? HashPassword(providedPassword)
                : null);
        }

        private static byte[] GetPbkdf2Bytes(string password, string salt, int hashingIterations)
        {
            // The salt's UTF-8 text bytes, not its Base64-decoded bytes, feed the derivation, so
            // verification must pass the salt string exactly as HashPassword stored it.
            byte[] saltBytes = Encoding.UTF8.GetBytes(salt);
            using (var rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, saltBytes, hashingIterations))
            {
                return rfc2898DeriveBytes.GetBytes(Pbkdf2Config.HashByteSize);
            }
        }

        /// <summary>
        /// Compares two byte arrays for equality. The method is specifically written so that the loop is not optimized.
        /// </summary>
        private static bool SlowEquals(byte[] a, byte[] b)
        {
            // A length mismatch seeds a nonzero diff, and the loop ORs in each byte XOR over the
            // shorter length with no early exit; for [1,2] against [1,3], diff becomes 0|0|1 = 1
            // and the result is false.
            uint diff = (uint)a.Length ^ (uint)b.Length;
            for (int i = 0; i < a.Length && i < b.Length; i++)
            {
                diff |= (uint)a[i] ^ b[i];
            }
            return diff == 0;
        }

        private static (bool, HashedPassword) VerifySha256HashedPassword(string storedHash, string providedPassword)
        {
            using (var sha256 = new SHA256Managed())
            {
                byte[] providedBytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(providedPassword ?? string.Empty));
                bool verified = SlowEquals(
                    Encoding.UTF8.GetBytes((storedHash ?? string.Empty).ToLowerInvariant()),
                    Encoding.UTF8.GetBytes(ToHex(providedBytes)));
                return (verified, null);
            }
        }

        #endregion

        #region Utilities

        private static string ToHex(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(nameof(bytes));
            }

            int strLen = bytes.Length * 2;
            char[] c = new char[strLen];
            int l = 0, i = 0;

            // l walks the bytes and i the characters, two per byte: 175 gives 175/16 = 10, which
            // is 'a', and 175%16 = 15, which is 'f'.
            while (i < strLen)
            {
                byte b = bytes[l++];
                c[i++] = "0123456789abcdef"[b / 16];
                c[i++] = "0123456789abcdef"[b % 16];
            }

            return new string(c);
        }

        private string GenerateSalt()
        {
            byte[] buffer = new byte[Pbkdf2Config.SaltByteSize];
            _rng.GetBytes(buffer);
            return Convert.ToBase64String(buffer);
        }

        private int GetPbkdf2Iterations(PasswordHashingMethod hashingMethod)
        {
            // Any method other than Pbkdf2Fast uses the slow count.
            return hashingMethod switch
            {
                PasswordHashingMethod.Pbkdf2Fast => _hashingIterationsFast,
                _ => _hashingIterationsSlow,
            };
        }
        private int GetPbkdf2DefaultIterations() => GetPbkdf2Iterations(_defaultHashingMethod);
        #endregion
    }
}
