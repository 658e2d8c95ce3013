namespace WorkBook.FinanceAdministration.DataAccess
{
    /// <summary>
    /// The finance administration's client (debtor) view (FA_ClientView) with the columns 062's open sales invoices
    /// notification reads: the client and the resource responsible for it.
    /// </summary>
    public class FA_ClientView
    {
        public int ClientId { get; set; }

        public int? ResponsibleResourceId { get; set; }
    }
}
