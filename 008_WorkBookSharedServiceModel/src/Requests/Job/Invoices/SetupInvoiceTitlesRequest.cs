/*
 * Request classes for the setup invoice title templates: fetch one by id, list them by invoice
 * type and language, patch one, and delete several. The PATCH and DELETE share the path
 * /job/invoice/title, so ServiceStack picks between them only by HTTP verb.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/virtualization/title/{Id}", "GET", Summary = "Get a specific setup invoice title (Based on Id)")]
    public class SetupInvoiceTitleRequest : IReturn<SetupInvoiceTitleVisualization>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Id of the setup invoice title", IsRequired = true, ParameterType = "Path", Name = "Id")]
        public int Id { get; set; }
    }

    [Route("/job/invoice/virtualization/titles", "GET", Summary = "Get a list of setup invoice titles")]
    public class SetupInvoiceTitlesRequest : IReturn<List<SetupInvoiceTitleVisualization>>
    {
        /// <summary>
        /// Nullable, so omitting it leaves the property null rather than zero.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The type of the invoice you wish to get a list of titles for", IsRequired = false, ParameterType = "query", Name = "InvoiceTypeId")]
        public int? InvoiceTypeId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", Description = "The language of the invoice", IsRequired = true, ParameterType = "query", Name = "LanguageCodeId")]
        public int? LanguageCodeId { get; set; }
    }

    [Route("/job/invoice/title", "PATCH", Summary = "Updates a invoice title template from the setup")]
    public class SetupInvoiceTitlePatchRequest : IReturn<SetupInvoiceTitleVisualization>
    {
        /// <summary>
        /// Field-name-to-value pairs; no id travels in the path or in any other member.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/job/invoice/title", "DELETE", Summary = "Delete a list of setup invoice title")]
    public class SetupInvoiceTitleDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// ServiceStack binds a comma-separated query value such as ?Ids=3,7 into this array.
        /// </summary>
        [ApiMember(DataType = "Int[]", Description = "List of invoice title templates ID's to delete", IsRequired = true, ParameterType = "query", Name = "Ids")]
        public int[] Ids { get; set; }
    }
}
