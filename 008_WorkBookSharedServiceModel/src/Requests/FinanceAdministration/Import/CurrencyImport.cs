/*
 * Request DTOs for currency import records, with the same set of operations as the creditor
 * imports. Get and delete take Id from the path, the list takes an optional CompanyId, patch takes
 * a dictionary, and run is a POST carrying ImportId. Each DTO's IReturn type fixes what a typed
 * client deserializes.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import
{
    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
    using WorkBook.Shared.ServiceModel.Attributes;

    [Route("/finance/import/currency/{Id}", "GET", Summary = "")]
    public class CurrencyImportRequest : IReturn<DTO.FinanceAdministration.Import.CurrencyImport>
    {
        /// <summary>
        /// Id of the import
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path",
                   Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// CompanyId is nullable, so an omitted filter arrives as null rather than 0.
    /// </summary>
    [Route("/finance/import/currencies", "GET", Summary = "")]
    public class CurrencyImportsRequest : IReturn<List<DTO.FinanceAdministration.Import.CurrencyImport>>
    {
        /// <summary>
        /// The company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query",
                   Description = "Id of the company")]
        public int? CompanyId { get; set; }
    }

    [Route("/finance/import/currency", "PATCH", Summary = "")]
    public class CurrencyImportPatchRequest : IReturn<DTO.FinanceAdministration.Import.CurrencyImport>
    {
        /// <summary>
        /// Only a string dictionary is carried, with no Id property beside it, so the record being
        /// changed can only be identified through the dictionary's contents.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", IsRequired = true, ParameterType = "Query",
                   Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/finance/import/currency/{Id}", "DELETE", Summary = "")]
    public class CurrencyImportDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", 
			           Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Only POST is registered on this path, which keeps it apart from the GET and DELETE {Id}
    /// routes of the same shape. An omitted ImportId binds as 0, since the property is not
    /// nullable.
    /// </summary>
    [Route("/finance/import/currency/run", "POST", Summary = "")]
    public class CurrencyImportRunRequest : IReturn<bool>
    {
        [ApiMember(Name = "ImportId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query",
                   Description = "Id of the import")]
        public int ImportId { get; set; }
    }
}
