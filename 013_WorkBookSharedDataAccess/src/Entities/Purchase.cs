using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A supplier of purchase orders (<see cref="PurchaseOrder.SupplierId"/>): its name and MAS supplier and salesperson ids.
    /// </summary>
    [Alias("Purchases")]
    public class Purchase
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        public string SageMASSupplierID { get; set; }

        public string SageMASSalespersonId { get; set; }
    }
}
