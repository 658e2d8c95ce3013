/*
 * Contract for turning a Sisense user into a signed token string.
 */
namespace WorkBook.Sisense.Module
{
    public interface IJWTGenerator
    {
        string CreateJWT(ISisenseUser sisenseUser);
    }
}
