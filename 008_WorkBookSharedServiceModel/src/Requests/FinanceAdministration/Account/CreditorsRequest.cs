/*
 * GET request DTO, exported to OpenAPI, that lists creditors as FinancialPartner records. Every
 * filter is optional, and CompanyId is documented to fall back to the querying user's company.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [OpenApiExport]
    [Route("/finance/accounts/creditors", "GET", Summary = "Get all creditors.")]
    public class CreditorsRequest : IReturn<List<FinancialPartner>>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Filter by company id, defaults to the querying user's company id.", IsRequired = false, ParameterType = "body")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Restricts the result to creditors with no linked supplier. SupplierId works the other
        /// way and picks the creditors of one supplier.
        /// </summary>
        [ApiMember(Name = "NotLinked", DataType = "boolean", Description = "Creditors which are not linked to any supplier.", IsRequired = false, ParameterType = "body")]
        public bool? NotLinked { get; set; }

        [ApiMember(Name = "SupplierId", DataType = "integer", Format = "int32", Description = "Supplier Id to get creditors for.", IsRequired = false, ParameterType = "body")]
        public int? SupplierId { get; set; }
        
        /// <summary>
        /// Nullable bool; it binds as null when omitted, which is distinct from false.
        /// </summary>
        [ApiMember(Name = "Blocked", DataType = "boolean", Description = "Filter by Blocked creditors.", IsRequired = false, ParameterType = "body")]
        public bool? Blocked { get; set; }

        [ApiMember(Name = "EmployeeCreditor", DataType = "boolean", Description = "Only show employee creditors? Null means that it will not filter on this, false means it will not show employee creditors, and true means that it will only show employee creditors.", IsRequired = false, ParameterType = "body")]
        public bool? EmployeeCreditor { get; set; }

        /// <summary>
        /// Narrows the result to the listed creditor ids. Being a List&lt;int&gt;, it can be null
        /// as well as empty.
        /// </summary>
        [ApiMember(Description = "Filter creditors by ids", ParameterType = "body")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// Skips the finance access check on the creditors' companies; 087's CreditorService honours it only for
        /// in-process requests.
        /// </summary>
        public bool BypassCompanyCheck { get; set; }
    }
}
