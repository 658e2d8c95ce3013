using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.ServiceModel.DTO.Invoices
{
    /// <summary>
    /// One invoice type as the table function GetJobInvoiceTypeList gives it (TypeId, TypeDescr). The invoice
    /// service reads the type's id as Id (new invoice) and as Value (duplicate invoice).
    /// </summary>
    public class JobInvoiceTypesVisualization
    {
        [Alias("TypeId")]
        public int Id { get; set; }

        [Ignore]
        public int Value => Id;

        [Alias("TypeDescr")]
        public string Description { get; set; }
    }
}
