using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Create new chart of account request
    /// </summary>
    [OpenApiExport]
    [Route("/finance/account/chartofaccount", "PUT",
        Summary = "Create new chart of account")]
    public class CreateNewChartOfAccountRequest : IReturn<FinanceAccount>
    {
        /// <summary>
        /// The id of the company you are currently logged in to 
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company id you are logged in",
            ParameterType = "body", IsRequired = true,  DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The account number
        /// </summary>
        [ApiMember(Name = "Number", Description = "The account number entered",
            ParameterType = "body", IsRequired = true, DataType = "string")]
        public string Number { get; set; }

        /// <summary>
        /// The account name
        /// </summary>
        [ApiMember(Name = "Name", Description = "The account name entered",
            ParameterType = "body", IsRequired = true, DataType = "string")]
        public string Name { get; set; }

        /// <summary>
        /// The account type
        /// </summary>
        [ApiMember(Name = "Type", Description = "The account Type entered",
            ParameterType = "body", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Type { get; set; }

        /// <summary>
        /// The super account Id selected from the dropdown menu
        /// </summary>
        [ApiMember(Name = "SummarizeFromAccountId", Description = "The account Id of the select account you want to summarize on",
            ParameterType = "body", IsRequired = true, DataType = "integer", Format = "int32")]
        public int SummarizeFromAccountId { get; set; }

        /// <summary>
        /// The line number
        /// </summary>
        [ApiMember(Name = "LineNumber", Description = "The line number entered",
            IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int LineNumber { get; set; }

        /// <summary>
        /// Create the finance account in all companies
        /// </summary>
        [ApiMember(Name = "CreateInAllCompanies", Description = "Create account in all companies",
            IsRequired = true, ParameterType = "body", DataType = "boolean")]
        public bool CreateInAllCompanies { get; set; }
    }
}
