using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Runs the selected checks and returns the configurations found invalid. Each Validate flag is
    /// nullable; a null flag takes the default in its own description. SkipInactive also changes
    /// what ValidateUsage checks. With no Validate flag set, all documented defaults are false.
    /// </summary>
    [Route("/settings/costingcodes/validate", "GET", Summary = "Returns a list of invalid configurations")]
    public class CostingCodesValidationRequest : IReturn<IList<CostingCodeValidation>>, IGet
    {
        /// <summary>
        /// Provided filter for clients
        /// </summary>
        [ApiMember(
            Name = "ClientFilter",
            Description = "Provided filter for clients",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string ClientFilter { get; set; }

        /// <summary>
        /// Provided filter for companines
        /// </summary>
        [ApiMember(
            Name = "CompanyFilter",
            Description = "Provided filter for companines",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string CompanyFilter { get; set; }

        /// <summary>
        /// Provided filter for expense types
        /// </summary>
        [ApiMember(
            Name = "ExpenseTypeFilter",
            Description = "Provided filter for expense types",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string ExpenseTypeFilter { get; set; }

        /// <summary>
        /// If validation should include inactive codes or not. Default true.
        /// </summary>
        [ApiMember(
            Name = "SkipInactive",
            Description = "If validation should include inactive codes or not. Default true.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? SkipInactive { get; set; }

        /// <summary>
        /// If true, validation will include client access checks. Default false.
        /// </summary>
        [ApiMember(
            Name = "ValidateClientAccess",
            Description = "If true, validation will include client access checks. Default false.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? ValidateClientAccess { get; set; }

        /// <summary>
        /// If true, validation will include company access checks. Default false.
        /// </summary>
        [ApiMember(
            Name = "ValidateCompanyAccess",
            Description = "If true, validation will include company access checks. Default false.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? ValidateCompanyAccess { get; set; }

        /// <summary>
        /// If true, validation will include code setup, including improper access setup. Default false.
        /// </summary>
        [ApiMember(
            Name = "ValidateCodeSetup",
            Description = "If true, validation will include code setup, including improper access setup. Default false.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? ValidateCodeSetup { get; set; }

        /// <summary>
        /// If true, validation will include if codes on jobs and tasks exists and can be used. Includes check on active codes, if skipInactive is enabled. Default false.
        /// </summary>
        [ApiMember(
            Name = "ValidateUsage",
            Description = "If true, validation will include if codes on jobs and tasks exists and can be used. Includes check on active codes, if skipInactive is enabled. Default false.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? ValidateUsage { get; set; }

        /// <summary>
        /// If true, validation will include expense entry. Default false.
        /// </summary>
        [ApiMember(
            Name = "ValidateExpenseEntry",
            Description = "If true, validation will include expense entry. Default false.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? ValidateExpenseEntry { get; set; }
    }
}
