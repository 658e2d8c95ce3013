using System;
using System.Data;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Extensions.Database;
using WorkBook.RestEngine.Properties;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using ServiceStack.Web;

#nullable enable

namespace WorkBook.RestEngine.Db
{
/// <summary>
/// Creates the Db and SecondaryDb connections lazily, once per instance, and disposes only those
/// two. The base connection is owned elsewhere.
/// </summary>
public partial class DbConnector : IDbConnectorWithTransactionInfo
{
private IDbConnection? _tmpDb;
private IDbConnection? _secondaryTmpDb;
private readonly IRequestProvider _requestProvider;
private readonly Lazy<IDbConnection> _baseDb;
private readonly IConnectionStringProvider _configurationProvider;

public DbConnector(IRequestProvider requestProvider, Func<IDbConnection> baseDb, IConnectionStringProvider configurationProvider)
{
_requestProvider = requestProvider;
_baseDb = new Lazy<IDbConnection>(baseDb);
_configurationProvider = configurationProvider;
}

/// <summary>
/// Cached after first use, so later changes to request items do not switch databases.
/// </summary>
public IDbConnection Db => _tmpDb ?? (_tmpDb = _createNewDbFactory());

public IDbConnection SecondaryDb => _secondaryTmpDb ?? (_secondaryTmpDb = _createNewDbFactory(true));

public IDbConnection PrimaryDb => PrepareConnection(_baseDb.Value);

public bool AnyTransactionOngoing(out IDbTransaction? ongoingDbTransaction)
{
// Counts a transaction as ongoing only while it still has a connection. Reading Db here can create
// the connection.
if(Db is OrmLiteConnection db && db.Transaction is { Connection: { }} transaction)
{
ongoingDbTransaction = transaction;
return true;
}
ongoingDbTransaction = null;
return false;
}

public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing)
{
if (disposing)
{
if (_tmpDb != null && !IsReusedConnection(_tmpDb))
{
_tmpDb.Dispose();
}
if (_secondaryTmpDb != null)
{
_secondaryTmpDb.Dispose();
}
}
}

private IDbConnection _createNewDbFactory(bool trySecondary = false)
{
if (_getDb != null)
{
return CreateFromConnectionFunctions(trySecondary);
}
var currentRequest = GetRequest(_requestProvider);

// A connection stored by the request under "ReUseConnection" is returned as-is, without timeout
// preparation, yet Dispose still disposes it.
if(currentRequest != null && currentRequest.Items.TryGetValue("ReUseConnection", out object? reUseConnection) && reUseConnection is IDbConnection reUseConnectionInRequest)
{
return reUseConnectionInRequest;
}

// Falls back to the primary base connection when no secondary connection string is configured or
// requested.
return PrepareConnection(CreateSecondaryConnection(trySecondary, currentRequest) ?? _baseDb.Value);
}

private static IRequest? GetRequest(IRequestProvider requestProvider)
{
var request = requestProvider.Request;
// A null request outside debug builds is allowed, and the request flags are then ignored.
if (request == null && new EnvironmentSettings().IsDebugBuild)
{
// This exception only occurs in debug environments (local, test. ut) to make sure
// that we never use singleton services with Gets(),Set() inside their constructors
// If this exception is encoutered while testing in local/test/ut, remove all the
// db calls from the service constructors, they are NOT connected to the Request
// at server startup and they will reuse the same connetion for all requests.
// Instead, always resolve the dependencies lazily.
throw new ConnectionResolvedInServiceCtorException();
}
return request;
}

private IDbConnection? CreateSecondaryConnection(bool trySecondary, IRequest? currentRequest)
{
string? secondaryConnectionString = _configurationProvider.GetSecondaryConnectionString();
// The secondary database is used only when a connection string exists and either SecondaryDb was
// asked for or the request is flagged "UseSecondaryDb".
if (!string.IsNullOrEmpty(secondaryConnectionString) && (trySecondary || (currentRequest != null && currentRequest.Items.ContainsKey("UseSecondaryDb"))))
{
return DatabaseExtension.CreateSecondaryDbConnection(secondaryConnectionString!);
}
return null;
}

private IDbConnection PrepareConnection(IDbConnection db)
{
// A "DatabaseTimeout" item that is not an int sets CommandTimeout to null.
if (_requestProvider.Request != null && _requestProvider.Request.Items.ContainsKey("DatabaseTimeout"))
{
((OrmLiteConnection) db).CommandTimeout = _requestProvider.Request.Items["DatabaseTimeout"] as int?;
}
// Sets the dbconnection to autoclose after the request has executed
((OrmLiteConnection) db).AutoDisposeConnection = true;
return db;
}
}
}
