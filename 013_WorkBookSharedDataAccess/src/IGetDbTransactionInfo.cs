using System.Data;

namespace WorkBook.Shared.DataAccess;

/// <summary>
/// A service that can get transaction info if a transaction is ongoing.
/// </summary>
public interface IGetDbTransactionInfo
{
    /// <summary>
    /// Gets whether a transaction is ongoing at the moment and if true, populates the out parameter with it.
    /// </summary>
    /// <param name="ongoingDbTransaction">The ongoing transaction, or null if no transaction in ongoing.</param>
    ///<returns>Whether a transaction is being currently done.</returns>
    bool AnyTransactionOngoing(out IDbTransaction? ongoingDbTransaction);
}
