using ServiceStack.Logging;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.Shared.DataAccess;


/// <summary>
/// Wraps an OrmLite transaction so commit triggers queued background tasks and disposal releases
/// the connection.
/// </summary>
public class WBTransaction : OrmLiteTransaction, IDbTransaction
{
    // Track whether Dispose has been called.
    private bool m_disposed = false;

    public WBTransaction(IDbTransaction dbTransaction) : this(null, dbTransaction)
    {
    }

    public WBTransaction(IOrmLiteDbConnection connection, IDbTransaction dbTransaction) : base(connection, dbTransaction) 
    {
    }

    public new static IDbTransaction UnwrapTransaction(IDbTransaction dbTransaction)
    {
        // If we give our OrmLiteTransaction to Dapper it will try to use it as an IDbTransaction, so it will end up calling
        // the OrmLiteTransaction's methods instead of the inner transaction's methods, which throws exceptions. We need to unwrap it.
        if (dbTransaction is OrmLiteTransaction ormLiteTransaction)
        {
            // Only one level of wrapping is removed.
            dbTransaction = ormLiteTransaction.DbTransaction;
        }
        return dbTransaction;
    }

    //Commit also should call ConcurrentQueue to execute code in queue
    public new void Commit()
    {
        // Queued tasks are started only after the base commit succeeds; if it throws they are
        // never run.
        base.Commit();

        //Commit has been called, call the Concurrent Queue for tasks
        this.OnCommited();
    }

    // Restore the connection when the transaction is disposed
    public new void Dispose()
    {
        // Calling Dispose twice is harmless because m_disposed guards the release work.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (!m_disposed)
        {
            if (disposing)
            {
                //Dispose of our connection
                this.RestoreReleaseConnectionAfterTransaction();
                // The connection is restored and returned before the base transaction is disposed.
                this.ReturnToPoolOrReleaseConnection();

                base.Dispose(true);
            }

            // Note disposing has been done.
            m_disposed = true;
        }
    }
}
