using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// GET filter over costing codes. Every filter is optional; a null nullable flag lets the
    /// service apply the default stated on that flag.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/filter", "GET", Summary = "Returns costing codes based on filter.")]
    public class CostingCodesFilterRequest : IReturn<IList<CostingCode>>, IGet
    {
        /// <summary>
        /// Provided filter for client access 
        /// </summary>
        [ApiMember(
            Name = "ClientAccess",
            Description = "Provided filter for client access",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string ClientAccess { get; set; }

        /// <summary>
        /// Provided filter for company access 
        /// </summary>
        [ApiMember(
            Name = "CompanyAccess",
            Description = "Provided filter for company access",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string CompanyAccess { get; set; }

        /// <summary>
        /// Provided filter for expense type access 
        /// </summary>
        [ApiMember(
            Name = "ExpenseTypeAccess",
            Description = "Provided filter for expense type access",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string ExpenseTypeAccess { get; set; }

        /// <summary>
        /// If true, inactive codes will not be returned. Default true.
        /// </summary>
        [ApiMember(
            Name = "HideInactive",
            Description = "If true, inactive codes will not be returned. Default true.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? HideInactive { get; set; }

        /// <summary>
        /// If true, level two codes will not be returned. Default false.
        /// </summary>
        [ApiMember(
            Name = "HideLevelTwo",
            Description = "If true, level two codes will not be returned. Default false.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? HideLevelTwo { get; set; }
    }
}
