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
        Pbkdf2Fast,
        // 092 AuthenticationService: stored method 1 -> PBKDF2 (the column is cast to this enum, so 1 = Pbkdf2Fast);
        // any other -> BCrypt, a value of its own.
        PBKDF2 = Pbkdf2Fast,
        BCrypt = 2
    }
}
