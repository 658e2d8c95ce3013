/*
 * Pairs a company, whose id and name are read from CompID and CompName, with one approval type and
 * role for dimension approvals.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
    public class DimensionApprovalVisualization
    {
        public int Id { get; set; }

        [Alias("CompID")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        public int ApprovalTypeId { get; set; }

        public int RoleId { get; set; }
    }
}
