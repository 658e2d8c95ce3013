using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// Exported to the OpenAPI documentation, so changes to the ApiMember metadata below change the
    /// published contract.
    /// </summary>
    [OpenApiExport]
    [RetryOnDeadlock]
    [Alias("ArpAccGrp")]
    public class AccountGroup
    {
        /// <summary>
        /// PK value of the Account Group
        /// </summary>
        [Alias("ArpAccGrpId")]
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the account group.")]
        public int Id { get; set; }
        /// <summary>
        /// Company Reference Id of the Account Group
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id")]
        [Alias("CompId")]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Account Group Code
        /// </summary>
        [Alias("ArpAccGrpCd")]
        [ApiMember(Name = "AccountGroupCode", DataType = "string", IsRequired = true, Description = "The code of the account group.")]
        public string AccountGroupCode { get; set; }
        /// <summary>
        /// Account Group Title
        /// </summary>
        [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "The title of the account group.")]
        public string Title { get; set; }
        /// <summary>
        /// Optional FK for a debitor account
        /// </summary>
        [Alias("DebtorAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        [ApiMember(Name = "DebtorAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated debtor account.")]
        public int? DebtorAccountId { get; set; }
        /// <summary>
        /// Optional FK for a creditor account
        /// </summary>
        [Alias("CreditorAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        [ApiMember(Name = "CreditorAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated creditor account.")]
        public int? CreditorAccountId { get; set; }
        /// <summary>
        /// Temporary Reference Id the Account Group
        /// </summary>
        [Alias("TmpId")]
        [ApiMember(Name = "TemporaryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated temporary identifier.")]
        public int? TemporaryId { get; set; }
        /// <summary>
        /// External Code of the Account Group
        /// </summary>
        [Alias("ExtCode")]
        [ApiMember(Name = "ExternalCode", DataType = "string", IsRequired = false, Description = "The associated external code.")]
        public string ExternalCode { get; set; }
        /// <summary>
        /// Revenue Account Group Reference Id
        /// </summary>
        [Alias("RevenueAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        [ApiMember(Name = "RevenueAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated revenue account.")]
        public int? RevenueAccountId { get; set; }
    }
}
