/*
 * Holds a stored password hash together with its salt and the method that made it; an empty salt
 * is stored as null, which makes IsSalted false.
 */
namespace WorkBook.RestEngine.Authentication
{
    public class HashedPassword
    {
        public HashedPassword(string hashedPassword, string salt, PasswordHashingMethod hashingMethod)
        {
            Hash = hashedPassword ?? throw new System.ArgumentNullException(nameof(hashedPassword));
            Salt = string.IsNullOrEmpty(salt) ? null : salt;
            HashingMethod = hashingMethod;
        }
        public string Hash { get; }
        public string Salt { get; }
        public bool IsSalted => Salt != null;
        public PasswordHashingMethod HashingMethod { get; }
    }
}
