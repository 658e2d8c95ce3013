/*
 * Maps an ArpGrp row, a per-company group that FinancialPartnerVisualization rows point to through
 * ArpGrpId. ApiMember attributes describe each property in the generated API metadata. Each
 * ApiMember Name matches its property name, and all five set IsRequired.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Enums; (namespace held by no part)
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [RetryOnDeadlock]
    [Alias("ArpGrp")]
    public class ReportingGroup
    {
        [Alias("ArpGrpId")]
        [PrimaryKey, AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the reporting group.")]
        public int Id { get; set; }

        /// <summary>
        /// Stored as ArpGrpNo but exposed as ArpGrpNumber. It is typed as a string, not an integer.
        /// </summary>
        [Alias("ArpGrpNo")]
        [ApiMember(Name = "ArpGrpNumber", DataType = "string", IsRequired = true, Description = "The number of the associated accounts receivable or payable group.")]
        public string ArpGrpNumber { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        [Alias("ArpGrpDesc")]
        [ApiMember(Name = "GroupDescription", DataType = "string", IsRequired = true, Description = "The description of the reporting group.")]
        public string GroupDescription { get; set; }

        /// <summary>
        /// Stored in ArpScope. The attribute ties it to wbEnum through HeaderId with the constant
        /// 492, the same pattern as AccGrpType.
        /// </summary>
        [Alias("ArpScope")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 492)]
        [ApiMember(Name = "Scope", DataType = "integer", Format = "int32", IsRequired = true, Description = "The scope of the reporting group.")]
        public int Scope { get; set; }
    }
}
