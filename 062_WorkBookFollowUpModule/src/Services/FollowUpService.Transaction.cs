using System.Data;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Db;

namespace WorkBook.FollowUp.Module.Services
{
    /// <summary>
    /// Members the purchase order approval (FollowUpService.2.cs) reads and no file declares, written from their
    /// callers: the transaction it commits, the ASP.NET Core request it takes its cancellation token from, and
    /// whether it runs as an in-process (internal) request, as 2.cs's internal approve request checks it.
    /// </summary>
    public partial class FollowUpService : IHasTransaction
    {
        private Microsoft.AspNetCore.Http.HttpRequest HttpRequest => Request?.OriginalRequest as Microsoft.AspNetCore.Http.HttpRequest;

        private bool _isInternalRequest => Request.IsInProcessRequest();

        void IHasTransaction.CommitTransaction()
        {
            if (_dbConnector is IDbConnectorWithTransactionInfo connector && connector.AnyTransactionOngoing(out IDbTransaction transaction))
                transaction.Commit();
        }
    }
}
