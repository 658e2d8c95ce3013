namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface IPasswordHasher
    {
        HashedPassword HashPassword(string password);

        /// <summary>
        /// Named unsafe on purpose; prefer HashPassword for storing new passwords.
        /// </summary>
        HashedPassword UnsafeHashPasswordWithSha256(string password);

        (bool PasswordMatches, HashedPassword? NewHashedPassword) VerifyHashedPassword(HashedPassword hashedPassword, string providedPassword);

        (bool PasswordMatches, HashedPassword? NewHashedPassword) VerifyPlainTextPassword(string storedPassword, string providedPassword);
    }

    public enum PasswordHashingMethod
    {
        Pbkdf2Slow,
        Pbkdf2Fast
    }
}
