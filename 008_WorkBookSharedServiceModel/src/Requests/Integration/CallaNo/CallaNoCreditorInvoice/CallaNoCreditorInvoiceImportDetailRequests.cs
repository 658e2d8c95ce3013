using System.Collections.Generic;

using ServiceStack;
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice
{
    /// <summary>
    /// Request to remove a GaleForceMedia creditor invoice import.
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport/delete", "DELETE", Summary = "Remove GaleForceMedia creditor invoice import")]
    [Route("/integration/callano/import/creditorinvoiceimport/delete", "DELETE", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Remove GaleForceMedia creditor invoice import")]
    public class CallaNoCreditorInvoiceImportDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Gets the GaleForceMedia creditor invoice import id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "The GaleForceMedia creditor invoice import id.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for the GaleForceMedia creditor invoice import detail.
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport/detail", "GET", Summary = "Get GaleForceMedia creditor invoice import detail.")]
    [Route("/integration/callano/import/creditorinvoiceimport/detail", "GET", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Get GaleForceMedia creditor invoice import detail.")]
    public class CallaNoCreditorInvoiceImportDetailRequest : IReturn<CallaNoCreditorInvoiceImportDetail>
    {
        /// <summary>
        /// Gets id of the CallaNoCreditorInvoiceImport.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "The id of the creditor invoice import header/file.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to retrieve CallaNo creditor invoice import detail ids.
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport/detail/filter", "GET", Summary = "Retrieve GaleForceMedia creditor invoice import detail ids of the given imports.")]
    [Route("/integration/callano/import/creditorinvoiceimport/detail/filter", "GET", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Retrieve GaleForceMedia creditor invoice import detail ids of the given imports.")]
    public class CallaNoCreditorInvoiceImportDetailIdsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Gets ids of CallaNoCreditorInvoice.
        /// </summary>
        [ApiMember(Name = "CallaNoCreditorInvoiceIds", IsRequired = true, DataType = "array", ParameterType = "Body", Description = "Ids of the CallaNoCreditorInvoice to get details of.")]
        public List<int> CallaNoCreditorInvoiceIds { get; set; }
    }
}
