/*
 * Wraps another connector so that all access goes to its primary connection. Db returns PrimaryDb,
 * and SecondaryDb throws InvalidOperationException. Transaction state, transactional execution and
 * disposal pass straight through to the wrapped connector.
 */
using System;
using System.Data;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Db
{
public class PrimaryDbConnector : IDbConnector
{
private readonly IDbConnector connector;

public PrimaryDbConnector(IDbConnector connector)
{
this.connector = connector ?? throw new ArgumentNullException(nameof(connector));
}

public IDbConnection Db => PrimaryDb;

public IDbConnection SecondaryDb => throw new InvalidOperationException($"Secondary db shall not be accessed");

public IDbConnection PrimaryDb => connector.PrimaryDb;

public bool IsInTransaction => connector.IsInTransaction;

public System.Threading.Tasks.Task<TResult> CreateTransactionAsync<TResult>(Func<System.Threading.Tasks.Task<TResult>> action) => connector.CreateTransactionAsync(action);

public void ExecuteNowOrAfterTransactionCommits(Action action) => connector.ExecuteNowOrAfterTransactionCommits(action);

/// <summary>
/// Disposing this wrapper also disposes the wrapped connector, so the wrapper governs that
/// instance's lifetime.
/// </summary>
public void Dispose()
{
connector.Dispose();
}
}
}
