using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Filter parameters for SalesTaxCodeAccounts
    /// </summary>
    public abstract class SalesTaxCodeAccountParams
    {
        /// <summary>
        /// Get for specific TaxCodeIds
        /// </summary>
        [ApiMember(Description = "Show only SalesTax accounts for specific TaxCodes", IsRequired = false, DataType = "array", ParameterType = "Body")]
        public List<int> TaxCodeIds { get; set; }

        /// <summary>
        /// Get for specific TaxCodeId
        /// </summary>
        [Obsolete("Use TaxCodeIds instead.")]
        [ApiMember(Description = "Show only SalesTax accounts with this SalesTaxCode", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? TaxCodeId { get; set; }

        /// <summary>
        /// Get for specific CompanyId
        /// </summary>
        [ApiMember(Description = "Show only SalesTax accounts with this company", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Allow null values
        /// </summary>
        [ApiMember(Description = "Get null values if true", IsRequired = false, DataType = "boolean", ParameterType = "Query")]
        public bool? AllowNulls { get; set; }
    }
}
