using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import
{
    /// <summary>
    /// The PayTermImportRequest class.
    /// </summary>
    [Route("/finance/import/payterm/{Id}", Verbs = "GET", Summary = "")]
    public class PayTermImportRequest : IReturn<PayTermImport>
    {
        /// <summary>
        /// The Identifier of the import record
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The PayTermImportsRequest class.
    /// </summary>
    [Route("/finance/import/payterms", Verbs = "GET", Summary = "")]
    public class PayTermImportsRequest : IReturn<List<PayTermImport>>
    {
    }

    /// <summary>
    /// The PayTermImportPatchRequest class.
    /// </summary>
    [Route("/finance/import/payterm", Verbs = "PATCH", Summary = "")]
    public class PayTermImportPatchRequest : IReturn<PayTermImport>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", IsRequired = true, ParameterType = "Query", Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The PayTermImportDeleteRequest class.
    /// </summary>
    [Route("/finance/import/payterm/{Id}", Verbs = "DELETE", Summary = "")]
    public class PayTermImportDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Identifier of the import
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The PayTermImportRunRequest class.
    /// </summary>
    [Route("/finance/import/payterm/run", Verbs = "POST", Summary = "")]
    public class PayTermImportRunRequest : IReturn<bool>
    {
        /// <summary>
        /// The Identifier of the import
        /// </summary>
        [ApiMember(Name = "ImportId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Id of the import")]
        public int ImportId { get; set; }
    }
}
