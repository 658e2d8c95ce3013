using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;

#nullable enable

namespace WorkBook.RestEngine.Db
{
/// <summary>
/// A connector that can tell whether a transaction is open on its connection (DbConnector). The
/// transaction members of IDbConnector follow from that: a transaction is opened on Db (or joined
/// when one is already open), and an action that must wait for the commit is queued on the open
/// transaction, or run at once when there is none.
/// </summary>
public interface IDbConnectorWithTransactionInfo : IDbConnector
{
bool AnyTransactionOngoing(out IDbTransaction? ongoingDbTransaction);

bool IDbConnector.IsInTransaction => AnyTransactionOngoing(out _);

Task<TResult> IDbConnector.CreateTransactionAsync<TResult>(Func<Task<TResult>> action)
{
return WBTransaction.CreateTransactionAsync(Db, action);
}

void IDbConnector.ExecuteNowOrAfterTransactionCommits(Action action)
{
if (AnyTransactionOngoing(out var transaction))
{
new Task(action).ExecuteInBackgroundAfterCommit(transaction!);
return;
}

action();
}
}
}
