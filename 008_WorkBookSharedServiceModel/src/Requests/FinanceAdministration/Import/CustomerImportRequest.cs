using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import
{
    /// <summary>
    /// The CustomerImportRequest class.
    /// </summary>
    [Route("/finance/import/customer/{Id}", Verbs = "GET", Summary = "")]
    public class CustomerImportRequest : IReturn<CustomerImport>
    {
        /// <summary>
        /// The Identifier of the import record
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The CustomerImportsRequest class.
    /// </summary>
    [Route("/finance/import/customers", Verbs = "GET", Summary = "")]
    public class CustomerImportsRequest : IReturn<List<CustomerImport>>
    {
        /// <summary>
        /// The Identifier of the company
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Id of the company")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// The CustomerImportPatchRequest class.
    /// </summary>
    [Route("/finance/import/customer", Verbs = "PATCH", Summary = "")]
    public class CustomerImportPatchRequest : IReturn<CustomerImport>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", IsRequired = true, ParameterType = "Query", Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The CustomerImportDeleteRequest class.
    /// </summary>
    [Route("/finance/import/customer/{Id}", Verbs = "DELETE", Summary = "")]
    public class CustomerImportDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Identifier of the import
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Id of the import record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The CustomerImportRunRequest class.
    /// </summary>
    [Route("/finance/import/customer/run", Verbs = "POST", Summary = "")]
    public class CustomerImportRunRequest : IReturn<bool>
    {
        /// <summary>
        /// The Identifier of the import
        /// </summary>
        [ApiMember(Name = "ImportId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Id of the import")]
        public int ImportId { get; set; }
    }
}
