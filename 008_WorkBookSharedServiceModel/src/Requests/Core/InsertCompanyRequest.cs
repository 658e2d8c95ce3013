using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;


namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Inserts a new company. Can be added with ignority stupidity as well to copy meta data from a fiscal period
    /// </summary>
    [OpenApiExport]
    [Api("Create a new company.")]
    [Route("/core/company", Verbs = "PUT", Summary = "Create a new company.")]
    public class InsertCompanyRequest : IReturn<Company>
    {
        /// <summary>
        /// Company code, should be unique to the company
        /// </summary>
        [ApiMember(Name = "Initials", DataType = "string", IsRequired = true, Description = "The desired initials for the new company.", ParameterType = "body")]
        public string Initials { get; set; }

        /// <summary>
        /// The Name of the company
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The desired name for the new company.", ParameterType = "body")]
        public string Name { get; set; }

        /// <summary>
        /// Register if it's a customer or not
        /// </summary>
        [ApiMember(Name = "TypeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company type represented by a company type id.", ParameterType = "body")]
        public int TypeId { get; set; }

        /// <summary>
        /// BC5PUB.COMP.WK_STD_CUR_ID, Company performance currency
        /// </summary>
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company standard currency id.", ParameterType = "body")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The id of the company to copy from
        /// </summary>
        [ApiMember(Name = "CopyCompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Copy financial settings from company", ParameterType = "body")]
        public int? CopyCompanyId { get; set; }

        /// <summary>
        /// Copy current financial periods
        /// </summary>
        [ApiMember(Name = "CopyPeriods", DataType = "boolean", IsRequired = true, Description = "Copy financial periods", ParameterType = "body")]
        public bool CopyPeriods { get; set; }

        /// <summary>
        /// The id of the country (Geography) that the company is located within
        /// </summary>
        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company country id.", ParameterType = "body")]
        public int CountryId { get; set; }

        /// <summary>
        /// The id of the company Sales Tax Code
        /// </summary>
        [ApiMember(Name = "SalesTaxId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company tax id.", ParameterType = "body")]
        public int SalesTaxId { get; set; }

        /// <summary>
        /// The id of the Resource which is to be responsible for the company. 
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The resource / employee responsible for the company. Defaults to current user.", ParameterType = "body")]
        public int? ResponsibleResourceId { get; set; }

        /// <summary>
        /// The id of the CURRENCY OBJECT in Pollen
        /// </summary>
        [ApiMember(Name = "ConversionCurrencyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The currency used for company currency conversions.", ParameterType = "body")]
        public int ConversionCurrencyId { get; set; }

        /// <summary>
        /// The date the new fiscal year is to start from. Duplicate FiscalPeriods will be removed.
        /// </summary>
        [ApiMember(Name = "FiscalYearStart", DataType = "string", Format = "date-time", IsRequired = true, Description = "The start of the new company's fiscal year.", ParameterType = "body")]
        public DateTime? FiscalYearStart { get; set; }

        /// <summary>
        /// The date the new fiscal year is to end on.
        /// </summary>
        [ApiMember(Name = "FiscalYearEnd", DataType = "string", Format = "date-time", IsRequired = true, Description = "The end of the new company's fiscal year.", ParameterType = "body")]
        public DateTime? FiscalYearEnd { get; set; }

        /// <summary>
        /// Ignore duplication / stupidity check of company codes / names. Proceed with dangers.
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicate", DataType = "boolean", IsRequired = false, Description = "Whether to check for name duplication or not..", ParameterType = "body")]
        public bool? IgnoreDuplicate { get; set; }

        /// <summary>
        /// Default job permission.
        /// </summary>
        [ApiMember(Name = "DefaultJobCreationPermissionId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The default job creation permission.", ParameterType = "body")]
        public int? DefaultJobCreationPermissionId { get; set; }

        /// <summary>
        /// Default company job number method
        /// </summary>
        [ApiMember(Name = "DefaultJobNumberMethodId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The default job number method.", ParameterType = "body")]
        public int? DefaultJobNumberMethodId { get; set; }

        /// <summary>
        /// Job Number Start
        /// </summary>
        [ApiMember(Name = "JobNumberStart", DataType = "integer", Format = "int32", IsRequired = false, Description = "The first job number.", ParameterType = "body")]
        public int? JobNumberStart { get; set; }

        /// <summary>
        /// Job Number End
        /// </summary>
        [ApiMember(Name = "JobNumberEnd", DataType = "integer", Format = "int32", IsRequired = false, Description = "The last job number.", ParameterType = "body")]
        public int? JobNumberEnd { get; set; }
    }
}
