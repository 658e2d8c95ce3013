using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Each manager map is keyed by CompanyId with a single ResourceId value. Because a dictionary
    /// allows one value per key, only one manager per role per company can be validated at a time.
    /// ClientId is required and non-nullable, so it is 0 if omitted. Every map may be null.
    /// </summary>
    [Route("/employees/companyaccess/validate", Verbs = "GET")]
    public class EmployeeCompanyValidateRequest : IReturn<EmployeeCompanyValidatedEmployees>
    {
        /// <summary>
        /// The selected client for validating
        /// </summary>
        [ApiMember(
            Name = "ClientId",
            Description = "The selected client for validating the resources",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "query")]
        public int ClientId { get; set; }
        
        /// <summary>
        /// Companies ids and finance managers that are being validated if they have the access.
        /// </summary>
        [ApiMember(
            Name = "CompanyFinanceManagerIds",
            IsRequired = false,
            Description = "Dictionary of the companies and the finance managers that are being validated. The dictionary stores the CompanyId as key and the ResourceId as value.",
            DataType = "Dictionary<int, int>",
            ParameterType = "query")]
        public Dictionary<int, int> CompanyFinanceManagerIds { get; set; }

        /// <summary>
        /// Companies ids and project managers that are being validated if they have the access.
        /// </summary>
        [ApiMember(
            Name = "CompanyProjectManagerIds",
            IsRequired = false,
            Description = "Dictionary of the companies and the project managers that are being validated. The dictionary stores the CompanyId as key and the ResourceId as value.",
            DataType = "Dictionary<int, int>",
            ParameterType = "query")]
        public Dictionary<int, int> CompanyProjectManagerIds { get; set; }

        /// <summary>
        /// Companies ids and job account managers that are being validated if they have the access.
        /// </summary>
        [ApiMember(
            Name = "CompanyJobAccountManagerIds",
            IsRequired = false,
            Description = "Dictionary of the companies and the job account managers that are being validated. The dictionary stores the CompanyId as key and the ResourceId as value.",
            DataType = "Dictionary<int, int>",
            ParameterType = "query")]
        public Dictionary<int, int> CompanyJobAccountManagerIds { get; set; }

        /// <summary>
        /// Companies ids and sales managers that are being validated if they have the access.
        /// </summary>
        [ApiMember(
            Name = "CompanySalesManagerIds",
            IsRequired = false,
            Description = "Dictionary of the companies and the sales managers that are being validated. The dictionary stores the CompanyId as key and the ResourceId as value.",
            DataType = "Dictionary<int, int>",
            ParameterType = "query")]
        public Dictionary<int, int> CompanySalesManagerIds { get; set; }
        /// <summary>
        /// Companies ids and production managers that are being validated if they have the access.
        /// </summary>
        [ApiMember(
            Name = "CompanyProductionManagerIds",
            IsRequired = false,
            Description = "Dictionary of the companies and the production managers that are being validated. The dictionary stores the CompanyId as key and the ResourceId as value.",
            DataType = "Dictionary<int, int>",
            ParameterType = "query")]
        public Dictionary<int, int> CompanyProductionManagerIds { get; set; }
    }
}
