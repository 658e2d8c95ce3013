/*
 * Describes an account in a secondary chart of accounts for the API; each property's ApiMember
 * attribute gives its documented name, data type and format and marks it required in
 * ServiceStack's generated metadata.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseTable(false)]
    public class SecondaryChartAccountDTO
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the secondary chart account.")]
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "AccountCode", DataType = "string", IsRequired = true, Description = "The code of an account")]
        public string AccountCode { get; set; }

        [ApiMember(Name = "AccountName", DataType = "string", IsRequired = true, Description = "The name of an account")]
        public string AccountName { get; set; }

        /// <summary>
        /// Documented as 0 for operating and 1 for balance; other values pass through unchecked
        /// because the property is a plain int.
        /// </summary>
        [ApiMember(Name = "AccountType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type of an account. 0 for Operating, 1 for balance")]
        public int AccountType { get; set; }
    }
}
