/*
 * Supplies two database connection strings, a primary one and a secondary one.
 */
using WorkBook.Utility;

namespace WorkBook.RestEngine.Configuration;

public interface IConnectionStringProvider
{
    string GetPrimaryConnectionString();
    string GetSecondaryConnectionString();
}
