/*
 * Settings for the Sisense server address and the token signing key.
 */
namespace WorkBook.Sisense.Module
{
    public interface ISisenseConfig
    {
        string Address { get; }

        string SecretKey { get; }

        bool IsConfigured { get; }
    }
}
