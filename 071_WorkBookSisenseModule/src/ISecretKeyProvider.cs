/*
 * Supplies the secret key that signs the tokens issued for Sisense.
 */
namespace WorkBook.Sisense.Module
{
    public interface ISecretKeyProvider
    {
        string SecretKey { get; }
    }
}
