/*
 * Requests the external reference codes of an invoice's lines, returned as a list of
 * Sage50InvoiceLineActivityDepartmentExternalReferenceVisualization items.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.Sage50;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Sage50
{
#pragma warning disable CS0618 // Type or member is obsolete
    // The {Id} route segment binds to Id, while LineId is not in the path and comes from the query
    // string or body. For example, GET .../invoice/42/line/externalreference?LineId=7 gives Id 42
    // and LineId 7. The CS0618 suppression covers only this attribute.
    [Route("/integration/sage50/invoice/{Id}/line/externalreference", "GET", Summary = "Get external references for each invoice line")]
#pragma warning restore CS0618 // Type or member is obsolete
    public class Sage50ActivityReferenceCodeRequest : IReturn<List<Sage50InvoiceLineActivityDepartmentExternalReferenceVisualization>>
    {
        /// <summary>
        /// Invoice id
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "Invoice id")]
        public int Id { get; set; }

        /// <summary>
        /// Invoice line id. If specified, only references for the given invoice line will be returned.
        /// </summary>
        [ApiMember(Name = nameof(LineId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Invoice line id")]
        public int? LineId { get; set; }
    }
}
