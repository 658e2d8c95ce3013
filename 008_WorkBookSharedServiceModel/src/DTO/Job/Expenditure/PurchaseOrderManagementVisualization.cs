namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// The purchase order management view that 074's JobExpenditureService selects purchase orders from (by IdPurchaseOrder)
    /// into ExpendituresPurchaseOrderVisualization. No file shows the view; its name is the class name and it carries only
    /// the column the code filters on.
    /// </summary>
    public class PurchaseOrderManagementVisualization
    {
        public int IdPurchaseOrder { get; set; }
    }
}
