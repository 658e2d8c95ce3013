/*
 * Creates and checks password hashes in three stored forms: salted PBKDF2 hashes kept as Base64,
 * unsalted SHA-256 hashes kept as hex, and plain text. Create reads two iteration counts and an
 * auto-update flag from application settings, and always makes the fast PBKDF2 method the default
 * for new hashes. VerifyHashedPassword routes on HashedPassword.IsSalted: unsalted records go
 * through SHA-256, and salted ones are derived again with the iteration count tied to their stored
 * method. Both verify methods return a pair; its second value is either a fresh default-method
 * hash for the caller to store, or null when there is nothing to store.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using WorkBook.RestEngine.Shared.Configuration;

namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// Immutable record of a stored hash, its salt and the method that produced it.
    /// </summary>
    public class HashedPassword
    {
        public HashedPassword(string hashedPassword, string salt, PasswordHashingMethod hashingMethod)
        {
            Hash = hashedPassword ?? throw new ArgumentNullException(nameof(hashedPassword));
            // An empty salt becomes null, so IsSalted is false for both null and "" and such
            // records are verified as SHA-256 hex.
            Salt = string.IsNullOrEmpty(salt) ? null : salt;
            HashingMethod = hashingMethod;
        }

        public string Hash { get; }

        public string Salt { get; }

        public bool IsSalted => Salt != null;

        public PasswordHashingMethod HashingMethod { get; }
    }

    public class PasswordHasher : IPasswordHasher
    {
        private readonly RandomNumberGenerator _rng;
        private readonly PasswordHashingMethod _defaultHashingMethod;
        /// <summary>
        /// When true, a successful check of a salted hash made with a non-default method also
        /// returns a new hash for the caller to store.
        /// </summary>
        private readonly bool _autoUpdatePassword;

        /// <summary>
        /// Iteration count for Pbkdf2Fast hashes; every other method uses _hashingIterationsSlow,
        /// as GetPbkdf2Iterations decides.
        /// </summary>
        private readonly int _hashingIterationsFast;
        private readonly int _hashingIterationsSlow;

        /// <summary>
        /// Private, so instances come only from Create, which parses the settings first.
        /// </summary>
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
        /// All three settings must parse as integers or an ArgumentException is thrown. Auto-update
        /// is on only for the value 1, so "0" and "2" both turn it off. Iteration counts are not
        /// range-checked here, and Rfc2898DeriveBytes throws when it is given a count below 1.
        /// </summary>
        public static PasswordHasher Create(IApplicationSettings applicationSettings)
        {
            var hasOldIterations =
                int.TryParse(
                    applicationSettings.Get(ApplicationSettingsNameEnum.PasswordOldHashingIterations),
                    out var hashingIterationsSlow);
            var hasNewIterations =
                int.TryParse(
                    applicationSettings.Get(ApplicationSettingsNameEnum.PasswordHashingIterations),
                    out var hashingIterationsFast);
            var hasAutoUpdate =
                int.TryParse(
                    applicationSettings.Get(ApplicationSettingsNameEnum.PasswordAutoUpdate),
                    out var autoUpdateInteger);
            if (!hasOldIterations)
            {
                throw new ArgumentException("Invalid setting for PasswordOldHashingIterations", nameof(hashingIterationsSlow));
            }

            if (!hasNewIterations)
            {
                throw new ArgumentException("Invalid setting for PasswordHashingIterations", nameof(hashingIterationsFast));
            }

            if (!hasAutoUpdate)
            {
                throw new ArgumentException("Invalid web.config setup for PasswordAutoUpdate", "autoUpdatePassword");
            }

            return new PasswordHasher(
                PasswordHashingMethod.Pbkdf2Fast, hashingIterationsFast, hashingIterationsSlow, autoUpdateInteger == 1);
        }

        /// <summary>
        /// A new 16-byte random salt on each call means the same password hashed twice gives
        /// different results. The salt is stored as Base64 text, and the 24 derived bytes as 32
        /// Base64 characters.
        /// </summary>
        public HashedPassword HashPassword(string password)
        {
            var salt = GenerateSalt();
            var hashedPasswordNew = GetPbkdf2Bytes(password, salt, GetPbkdf2DefaultIterations());
            return new HashedPassword(Convert.ToBase64String(hashedPasswordNew), salt, _defaultHashingMethod);
        }

        /// <summary>
        /// Produces an unsalted lowercase hex SHA-256 digest. Because the salt is null,
        /// VerifyHashedPassword checks it on the SHA-256 path, which does not read the recorded
        /// method and returns no new hash.
        /// </summary>
        public HashedPassword UnsafeHashPasswordWithSha256(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("'password' cannot be null or empty.", nameof(password));
            }

            using (var sha256 = new SHA256Managed())
            {
                var hashedPassword = sha256.ComputeHash(Encoding.UTF8.GetBytes(password));
                return new HashedPassword(ToHex(hashedPassword), null, PasswordHashingMethod.Pbkdf2Slow);
            }
        }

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

            // Unsalted records never reach PBKDF2 and never yield a new hash, even with
            // auto-update on.
            if (!hashedPassword.IsSalted)
            {
                return VerifySha256HashedPassword(hashedPassword.Hash, providedPassword);
            }

            // Convert.FromBase64String throws FormatException if a salted record's hash is not
            // valid Base64.
            var hashedPasswordBytes = Convert.FromBase64String(hashedPassword.Hash);

            // Iterations come from the record's own method rather than the default, so hashes made
            // under either method still verify.
            var iterations = GetPbkdf2Iterations(hashedPassword.HashingMethod);
            var hashedProvidedPasswordBytes = GetPbkdf2Bytes(providedPassword, hashedPassword.Salt, iterations);
            var passwordVerified = SlowEquals(hashedPasswordBytes, hashedProvidedPasswordBytes);

            // Example: a Pbkdf2Slow record that verifies while auto-update is on yields a new
            // Pbkdf2Fast hash with a fresh salt. A failed check, or a record already on the
            // default method, yields null.
            var newHashedPassword = passwordVerified && _autoUpdatePassword && hashedPassword.HashingMethod != _defaultHashingMethod
                ? HashPassword(providedPassword)
                : null;

            return (passwordVerified, newHashedPassword);
        }

        /// <summary>
        /// Compares the raw UTF-8 bytes of both strings, so case and character form must match
        /// exactly. On success it returns a salted default-method hash whatever the auto-update
        /// setting is.
        /// </summary>
        public (bool, HashedPassword) VerifyPlainTextPassword(string storedPassword, string providedPassword)
        {
            var passwordVerified = SlowEquals(Encoding.UTF8.GetBytes(storedPassword), Encoding.UTF8.GetBytes(providedPassword));

            return (passwordVerified, passwordVerified ? HashPassword(providedPassword) : null);
        }

        private static byte[] GetPbkdf2Bytes(string password, string salt, int hashingIterations)
        {
            // The salt's Base64 text is itself encoded as UTF-8 rather than decoded. So 16 random
            // bytes become a 24-character string, and that gives 24 salt bytes; decoding it
            // instead would change every derived hash.
            var saltBytes = Encoding.UTF8.GetBytes(salt);
            using (var derivedBytes = new Rfc2898DeriveBytes(password, saltBytes, hashingIterations))
            {
                // This Rfc2898DeriveBytes constructor uses HMAC-SHA1. The 24-byte output length
                // must stay fixed, or newly derived bytes will never compare equal to stored ones.
                return derivedBytes.GetBytes(Pbkdf2Config.HashByteSize);
            }
        }

        private static class Pbkdf2Config
        {
            public const int SaltByteSize = 16;
            public const int HashByteSize = 24;
        }

        /// <summary>
        /// https://github.com/defuse/password-hashing/blob/master/PasswordStorage.cs#L41
        /// Compares two byte arrays in length-constant time. This comparison
        /// method is used so that password hashes cannot be extracted from
        /// on-line systems using a timing attack and then attacked off-line.
        /// </summary>
        /// <param name="a">The first byte array.</param>
        /// <param name="b">The second byte array.</param>
        /// <returns>True if both byte arrays are equal. False otherwise.</returns>
        private static bool SlowEquals(byte[] a, byte[] b)
        {
            // Starting diff with the XOR of the two lengths makes arrays of different lengths,
            // such as 24 and 20 bytes, unequal even though the loop covers only the shorter one.
            var diff = (uint)a.Length ^ (uint)b.Length;
            for (var i = 0; i < a.Length && i < b.Length; i++)
            {
                diff |= (uint)(a[i] ^ b[i]);
            }
            return diff == 0;
        }

        private static (bool, HashedPassword) VerifySha256HashedPassword(string storedHash, string providedPassword)
        {
            using (var sha256 = new SHA256Managed())
            {
                var hashedPassword = sha256.ComputeHash(Encoding.UTF8.GetBytes(providedPassword ?? ""));

                // The case-insensitive comparison lets stored uppercase hex match the lowercase
                // output of ToHex.
                return (string.Equals(storedHash, ToHex(hashedPassword), StringComparison.InvariantCultureIgnoreCase),
                    null);
            }
        }

        private static string ToHex(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(nameof(bytes));
            }
            // Each byte becomes two lowercase characters, high nibble first: 0xAF (175) gives
            // 175/16 = 10, which is 'a', and 175%16 = 15, which is 'f'. An empty array yields an
            // empty string.
            int length = bytes.Length * 2;
            char[] value = new char[length];

            // index2 advances twice per pass, so the loop ends right after the last byte is
            // written.
            for (int index1 = 0, index2 = 0; index2 < length; ++index1)
            {
                byte num = bytes[index1];
                value[index2++] = "0123456789abcdef"[num / 16];
                value[index2++] = "0123456789abcdef"[num % 16];
            }

            return new string(value);
        }

        private string GenerateSalt()
        {
            var salt = new byte[Pbkdf2Config.SaltByteSize];
            // Draws from the single generator created in the constructor, which every salt this
            // instance makes shares.
            _rng.GetBytes(salt);
            return Convert.ToBase64String(salt);
        }

        private int GetPbkdf2Iterations(PasswordHashingMethod hashingMethod)
        {
            // Any method other than Pbkdf2Fast falls back to the slow iteration count.
            switch (hashingMethod)
            {
                case PasswordHashingMethod.Pbkdf2Fast:
                    return _hashingIterationsFast;
                default:
                    return _hashingIterationsSlow;
            }
        }

        private int GetPbkdf2DefaultIterations()
        {
            return GetPbkdf2Iterations(_defaultHashingMethod);
        }
    }
}
