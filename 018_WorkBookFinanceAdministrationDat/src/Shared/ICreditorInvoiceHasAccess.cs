using ServiceStack.OrmLite;

namespace WorkBook.FinanceAdministration.DataAccess.Shared;

/// <summary>
/// Builds access-restricted queries for creditor invoices.
/// </summary>
public interface ICreditorInvoiceHasAccess<T>
{
    /// <summary>
    /// Construct an SqlExpression based on if the user has access and return it
    /// </summary>
    /// <param name="resourceId">resource id otherwise fallback to the users default resource id</param>
    /// <param name="updatelock">is the a update/delete or read query</param>
    SqlExpression<T> GetCreditorInvoiceSqlExpression(int? resourceId = null, bool updatelock = false);
}
