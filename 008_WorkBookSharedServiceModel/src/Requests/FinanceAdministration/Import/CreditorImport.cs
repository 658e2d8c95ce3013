/*
 * Request DTOs for creditor import records. They fetch one record by path Id, list records with an
 * optional company filter, patch one from a dictionary, delete one by Id, and start an import run
 * by ImportId. The GET and DELETE DTOs share the {Id} path and differ only by verb.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import
{
    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
    using WorkBook.Shared.ServiceModel.Attributes;

    [Route("/finance/import/creditor/{Id}", "GET", Summary = "")]
    public class CreditorImportRequest : IReturn<DTO.FinanceAdministration.Import.CreditorImport>
    {
        /// <summary>
        /// Id of the import
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path",
                   Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// CompanyId is nullable, so leaving it out binds null, which stays distinct from an explicit
    /// 0.
    /// </summary>
    [Route("/finance/import/creditors", "GET", Summary = "")]
    public class CreditorImportsRequest : IReturn<List<DTO.FinanceAdministration.Import.CreditorImport>>
    {
        /// <summary>
        /// The company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query",
                   Description = "Id of the company")]
        public int? CompanyId { get; set; }
    }

    [Route("/finance/import/creditor", "PATCH", Summary = "")]
    public class CreditorImportPatchRequest : IReturn<DTO.FinanceAdministration.Import.CreditorImport>
    {
        /// <summary>
        /// Keys are field names and values their new text, and the DTO parses neither. There is no
        /// separate Id property, so any record identity can only travel inside the dictionary.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", IsRequired = true, ParameterType = "Query",
                   Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/finance/import/creditor/{Id}", "DELETE", Summary = "")]
    public class CreditorImportDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", 
			           Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// This path has the same shape as the {Id} routes, but it is registered for POST only, while
    /// those take GET and DELETE, so the verb tells them apart. ImportId is a non-nullable int and
    /// binds 0 when omitted.
    /// </summary>
    [Route("/finance/import/creditor/run", "POST", Summary = "")]
    public class CreditorImportRunRequest : IReturn<bool>
    {
        [ApiMember(Name = "ImportId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query",
                   Description = "Id of the import")]
        public int ImportId { get; set; }
    }
}
