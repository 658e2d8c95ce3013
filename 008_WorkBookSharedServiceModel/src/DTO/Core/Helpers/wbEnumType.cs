namespace WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

/// <summary>
/// wbEnum header ids, as [ForeignKeyInformation(..., enumType: ...)] names them. The values are the
/// header ids the shared DTOs give for the same columns (CreditorInvoice VouchType 23 and VouchStat 206,
/// FinanceAccount AccType 101, PurchaseOrder ReqStat 18).
/// </summary>
public enum wbEnumType
{
    None = 0,
    PurchaseRequisitionState = 18,
    CreditorInvoiceType = 23,
    FinanceAccountType = 101,
    CreditorInvoiceVoucherStatus = 206
}
