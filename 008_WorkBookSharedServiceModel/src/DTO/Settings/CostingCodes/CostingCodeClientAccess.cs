/*
 * Each row ties one costing code to one client, referenced through Customer.Id, under its own
 * auto-incremented Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    public class CostingCodeClientAccess
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(CostingCode), nameof(CostingCode.Id))]
        public int CostingCodeId { get; set; }

        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        public int ClientId { get; set; }
    }
}
