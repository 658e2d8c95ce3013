/*
 * Hashes passwords and checks a supplied password against a stored hashed or plain-text value.
 * Each check returns whether the password was accepted, together with an updated hash.
 * PasswordHashingMethod lists two PBKDF2 variants.
 */
namespace WorkBook.RestEngine.Authentication;

public interface IPasswordHasher
{
	HashedPassword HashPassword(string password);
	HashedPassword UnsafeHashPasswordWithSha256(string password);
	(bool passwordAccepted, HashedPassword updatedHash) VerifyHashedPassword(HashedPassword hashedPassword, string providedPassword);
	(bool passwordAccepted, HashedPassword updatedHash) VerifyPlainTextPassword(string storedPassword, string providedPassword);
}

public enum PasswordHashingMethod
{
	Pbkdf2Slow,
	Pbkdf2Fast
}
