/*
 * Each row ties one costing code to one company under its own auto-incremented Id, in the same
 * shape as CostingCodeClientAccess.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    public class CostingCodeCompanyAccess
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(CostingCode), nameof(CostingCode.Id))]
        public int CostingCodeId { get; set; }

        [ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id))]
        public int CompanyId { get; set; }
    }
}
