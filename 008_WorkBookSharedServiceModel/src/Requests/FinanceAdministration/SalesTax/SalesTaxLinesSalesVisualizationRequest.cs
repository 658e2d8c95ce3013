using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a requests for visualizing lines as sales.
    /// </summary>
    [Route("/finance/salestax/linesales/preview", "GET", Summary = "Get preview of sales tax line sales")]
    public class SalesTaxLinesSalesVisualizationRequest : IReturn<List<SalesTaxLinesAdvanceVisualization>>
    {
        /// <summary>
        /// Tax code
        /// </summary>
        [ApiMember(Name = "TaxCodeId", Description = "Id of tax code", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int TaxCodeId { get; set; }

        /// <summary>
        /// Used to determine sales tax rate.
        /// </summary>
        [ApiMember(Name = "Date", Description = "Date from when preview should apply from", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Activity Id
        /// </summary>
        [ApiMember(Name = "ActivityId", Description = "If of activity", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Total amount
        /// </summary>
        [ApiMember(Name = "NetAmount", Description = "Sum to tatal tax", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public decimal NetAmount { get; set; }

        /// <summary>
        /// Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// OSS type
        /// </summary>
        [ApiMember(Name = "UseType", Description = "Id of Enum num 674", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int UseType { get; set; }

        /// <summary>
        /// Type of tax calculation
        /// </summary>
        [ApiMember(Name = "Type", Description = "Type of tax calculation 0 - sales, 1 - expenses", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int Type { get; set; }
    }
}
