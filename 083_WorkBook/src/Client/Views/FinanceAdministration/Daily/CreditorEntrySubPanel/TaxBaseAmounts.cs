namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    /// <summary>
    /// What a voucher line's sales tax is calculated from (VendInvDtl.BasedOnAmount), written from its caller,
    /// VendInvDetailsSalesTaxEditDlg (no file of the first commit holds it). The values are the ones the creditor invoice
    /// service stores: 0 when the line's net amount was edited, 1 when its total amount was.
    /// </summary>
    public enum TaxBaseAmounts
    {
        NetAmount = 0,
        TotalAmount = 1
    }
}
