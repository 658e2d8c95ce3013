using System;
using System.Data;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;

#nullable enable

namespace WorkBook.RestEngine.Db
{
/// <summary>
/// The constructor that ConnectionReuser.BuildDbConnector and DbConnectorFactory call: the connection for Db (primary or
/// secondary, chosen by the caller), the primary one, the secondary one (null when none is registered; SecondaryDb then
/// falls back to the primary one) and a connector published by ConnectionReuser.ReuseConnection whose live connection
/// Db shares (and does not dispose).
/// </summary>
public partial class DbConnector
{
private readonly Func<IDbConnection>? _getDb;
private readonly Func<IDbConnection>? _getSecondaryDb;
private readonly IDbConnector? _reuseConnector;

public DbConnector(Func<IDbConnection> getDb, Func<IDbConnection> getPrimaryDb, Func<IDbConnection>? getSecondaryDb, IDbConnector? reuseConnector)
{
_getDb = getDb ?? throw new ArgumentNullException(nameof(getDb));
_baseDb = new Lazy<IDbConnection>(getPrimaryDb ?? throw new ArgumentNullException(nameof(getPrimaryDb)));
_getSecondaryDb = getSecondaryDb;
_reuseConnector = reuseConnector;
_requestProvider = NoRequest.Instance;
_configurationProvider = null!;
}

private IDbConnection CreateFromConnectionFunctions(bool trySecondary)
{
if (trySecondary)
{
return PrepareConnection(_getSecondaryDb != null ? _getSecondaryDb() : _baseDb.Value);
}
if (_reuseConnector != null)
{
return _reuseConnector.Db;
}
return PrepareConnection(_getDb!());
}

private bool IsReusedConnection(IDbConnection db) => _reuseConnector != null && ReferenceEquals(db, _reuseConnector.Db);

/// <summary>The request flags are read by the caller that chose the connections, so this connector sees no request.</summary>
private sealed class NoRequest : IRequestProvider
{
public static readonly NoRequest Instance = new NoRequest();
public IRequest Request => null!;
}
}
}
