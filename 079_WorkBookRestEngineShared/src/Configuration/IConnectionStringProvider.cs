/*
 * Supplies a primary connection string and a secondary one.
 */
namespace WorkBook.RestEngine.Shared.Configuration
{
    public interface IConnectionStringProvider
    {
        string GetPrimaryConnectionString();

        string GetSecondaryConnectionString();
    }
}
