using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Filter parameters for SalesTaxCodes
    /// </summary>
    public abstract class SalesTaxCodesFilterParams
    {
        /// <summary>
        /// Active true or false else all
        /// </summary>
        [ApiMember(Name = "Active", Description = "Active sales taxes, default to true if not set", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? Active { get; set; }

        /// <summary>
        /// Filter on tax code method
        /// </summary>
        [ApiMember(Name = "TaxMethod", Description = "Tax Code Method. 1 = US, 2 = CAN & 3 = EU. All if not set", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TaxMethod { get; set; }

        /// <summary>
        /// Filter on county
        /// </summary>
        [ApiMember(Name = "CountyId", Description = "Tax codes based on county for Tax Code Method 1 and 2.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CountyId { get; set; }

        /// <summary>
        /// Lookup tax method from company.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Looks up the TaxMethod on the company. This will overule TaxMethod", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "query")]
        public int? CompanyId { get; set; }

       /// <summary>
       /// Filter on if TaxCode should have rates.
       /// </summary>
        [ApiMember(Name = "HasRates", Description = "Filter on if TaxCode has rates", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? HasRates { get; set; }

        /// <summary>
        /// LevelNumber
        /// </summary>
        [ApiMember(Name = "LevelNumber", Description = "LevelNumber of tax 1-3", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? LevelNumber { get; set; }

        /// <summary>
        /// ParentTaxCodeId
        /// </summary>
        [ApiMember(Name = "ParentTaxCodeId", Description = "TaxCodeId of parent ", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ParentTaxCodeId { get; set; }

        /// <summary>
        /// Get tax codes for state
        /// </summary>
        [ApiMember(Name = "StateId", Description = "Returns tax codes for given state", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? StateId { get; set; }
        
        /// <summary>
        /// Get tax codes for state tax
        /// </summary>
        [ApiMember(Name = "StateTaxId", Description = "Returns tax codes for given state taxcode", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? StateTaxId { get; set; }

        /// <summary>
        /// Get for specific TaxCodeIds
        /// </summary>
        [ApiMember(Description = "Filter on specific TaxCodeIds", IsRequired = false, DataType = "array", ParameterType = "body")]
        public List<int> TaxCodeIds { get; set; }
    }
}
