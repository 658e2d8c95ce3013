namespace WorkBook.Shared.Constants;

/// <summary>
/// The kind of record an external reference setup points at (ExternalReferenceSetup.ReferenceType).
/// The numbers are the stored reference type ids, as 054's ExternalReferenceLogic validates them:
/// 0 job, 1 purchase order, 2 resource, 3 creditor, 4 debtor, 5 task, 6 price quote, 7 job invoice,
/// 8 creditor invoice. FinanceSupplier and FinanceCustomer are the names the finance search uses for
/// the creditor and debtor ids.
/// </summary>
public enum ExternalReferenceType
{
    Job = 0,
    PreOrder = 1,
    Resource = 2,
    ApCreditorId = 3,
    ArDebitorId = 4,
    Task = 5,
    JobPrice = 6,
    Invoice = 7,
    CreditorInvoice = 8,
    FinanceSupplier = ApCreditorId,
    FinanceCustomer = ArDebitorId
}
