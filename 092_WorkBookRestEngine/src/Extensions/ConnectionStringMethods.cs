/*
 * Builds SQL Server connection settings and OrmLite connection factories for the API.
 * CreateConnectionStringBuilder tags the application name and forces English. It raises the
 * connect timeout and pool size only when they still hold the library defaults.
 * GetDatabaseConnectionFactory feeds that string into an OrmLite factory that closes the unwrapped
 * connection whenever an OrmLite connection is disposed.
 */
using Microsoft.Data.SqlClient;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System;
using System.Text;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.Extensions
{
public static class ConnectionStringMethods
{
private const int DefaultConnectTimeout = 15;
private const int CustomConnectTimeout = 30;
private const int DefaultMaxPoolSize = 100;
private const int CustomMaxPoolSize = 500;
public static SqlConnectionStringBuilder CreateConnectionStringBuilder(string connectionString, string applicationName)
{
if(string.IsNullOrEmpty(connectionString))
{
throw new ArgumentException($"'{nameof(connectionString)}' cannot be null or empty.", nameof(connectionString));
}

var builder = new SqlConnectionStringBuilder(connectionString);

// Example: applicationName "Jobs" yields "WorkBook API|Jobs", while a null or empty name leaves
// "WorkBook API".
StringBuilder applicationNameBuilder = new StringBuilder("WorkBook API");
if (!string.IsNullOrEmpty(applicationName))
{
applicationNameBuilder.Append("|");
applicationNameBuilder.Append(applicationName);
}

builder.ApplicationName = applicationNameBuilder.ToString();

// Only a value equal to the default is replaced, so an explicit Connect Timeout=15 is also raised
// to 30, while any other value is kept.
if (builder.ConnectTimeout == DefaultConnectTimeout)
{
builder.ConnectTimeout = CustomConnectTimeout;
}

if (builder.MaxPoolSize == DefaultMaxPoolSize)
{
builder.MaxPoolSize = CustomMaxPoolSize;
}

// Set LANGUAGE to us_english to match the language used in SQL Server
builder.CurrentLanguage = "English";

return builder;
}

public static OrmLiteConnectionFactory CreateConnectionFactory(string connectionString, bool setGlobalDialectProvider)
{
return new OrmLiteConnectionFactory(
connectionString,
OrmLiteConfig.DialectProvider,
setGlobalDialectProvider) {
ConnectionFilter = x => x,
AutoDisposeConnection = true
};
}

public static IDbConnectionFactory GetDatabaseConnectionFactory(string connectionString, string applicationName = null)
{
var connectionBuilder = CreateConnectionStringBuilder(connectionString, applicationName);
var connectionFactory = CreateConnectionFactory(connectionBuilder.ConnectionString.ToString(), true);

connectionFactory.OnDispose += connection => {
var dbConnection = WBTransaction.UnwrapConnection(connection);
if (dbConnection?.State == System.Data.ConnectionState.Open)
{
dbConnection.Close();
}
};

return connectionFactory;
}
}
}
