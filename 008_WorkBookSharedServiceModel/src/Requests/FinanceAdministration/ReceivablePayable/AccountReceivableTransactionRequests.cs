/*
 * Declares request DTOs for accounts-receivable transactions. A public PATCH and an
 * in-process-only twin both carry a string dictionary of changes. There is also a GET by id, and
 * one DELETE shared by the debtor and creditor equalization routes.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable
{
    /// <summary>
    /// The route has no Id segment, so the transaction to change can only be identified inside the
    /// Patch dictionary, whose values are all strings.
    /// </summary>
    [Route("/finance/account/transaction", "PATCH", Summary = "Patch a finance account transaction")]
    public class AccountReceivableTransactionPatchRequest : IReturn<AccountReceivableTransactions>
    {
        [ApiMember(Name = "Patch", Description = "Update finance account transaction", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Has no route and is hidden from metadata. AccessTo InProcess lets it run only from inside
    /// the service host, for example through the service gateway, and never from an external HTTP
    /// client.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class AccountReceivableTransactionInternalPatchRequest : IReturn<AccountReceivableTransactions>
    {
        [ApiMember(Name = "Patch", Description = "Update finance account transaction", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The {Id} segment in the route binds to Id.
    /// </summary>
    [Route("/finance/account/transaction/{Id}", "GET", Summary = "get a single finance account transaction")]
    public class AccountReceivableTransactionRequest : IReturn<AccountReceivableTransactions>
    {
        [ApiMember(Description = "Id of the account transaction", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

  /// <summary>
  /// Both routes map to this one DTO, so debtor and creditor equalizations are deleted through the
  /// same request type. All three ids are nullable, so the DTO itself accepts any combination of
  /// them, including none.
  /// </summary>
  [Route("/finance/debtor/equalization", "DELETE")]
  [Route("/finance/creditor/equalization", "DELETE")]
  public class AccountReceivableAccountPayableEqualizationDeleteRequest : IReturn<bool>
  {
    [ApiMember(Description = "The Id of the record", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
    public int? Id { get; set; }

    [ApiMember(Description = "Parent id - can be the DebtorTransactionId or CreditorTransactionId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
    public int? ParentTransactionId { get; set; }

    [ApiMember(Description = "Child id, should be the opposite of ParentTransactionId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
    public int? ChildTransactionId { get; set; }
  }
}
