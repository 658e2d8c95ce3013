namespace WorkBook.Shared.ServiceModel.DTO.Settings.Products
{
    using ServiceStack.DataAnnotations;


    /// <summary>
    /// A warehouse (the default warehouse of a material, whose columns a report file name may name).
    /// </summary>
    [Alias("Warehouse")]
    public class Warehouse
    {
        [PrimaryKey]
        [Alias("WarehouseId")]
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
