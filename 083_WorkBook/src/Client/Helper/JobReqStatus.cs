namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Purchase order (job request) status ids, as the finance purchase order management filters and sets them. Written
    /// from its caller (PurchaseOrderManagement; no file holds it). The project manager's approval is 008's
    /// PurchaseOrderStatus.Approved, 40; the creditor approval that follows it is 50, the number the price quotes give
    /// their second approval (PriceQuoteStatus.ApprovedExternally), between Approved and Ordered (70).
    /// </summary>
    public enum JobReqStatus
    {
        PMApprovedPO = 40,
        CreditorApprovedPO = 50
    }
}
