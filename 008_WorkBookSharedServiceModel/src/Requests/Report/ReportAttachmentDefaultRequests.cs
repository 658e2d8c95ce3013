/*
 * Defines the request contracts for report attachment defaults: one class serves both GET and
 * DELETE by id, another lists defaults with optional filters, and a third patches one default from
 * a string map.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Both routes bind the same class, so the handler must tell a fetch from a delete by the HTTP
    /// verb. IReturn declares a ReportAttachmentDefault for both.
    /// </summary>
    [Route("/report/attachment/default/{Id}", Verbs = AllowedVerbs.Get,
    Summary = "Gets a single report attachment default")]
    [Route("/report/attachment/default/{Id}", Verbs = AllowedVerbs.Delete,
        Summary = "Deletes a single report attachment default")]
    public class ReportAttachmentDefaultRequest : IReturn<ReportAttachmentDefault>
    {
        public int Id { get; set; }
    }

    [Route("/report/attachment/defaults", Verbs = AllowedVerbs.Get,
        Summary = "Gets all the report attachment defaults")]
    public class ReportAttachmentDefaultRequests : IReturn<List<ReportAttachmentDefault>>
    {
        /// <summary>
        /// All three filters are nullable, so a filter left out of the query string binds as null
        /// rather than 0.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Enum 950")]
        public int? ReferenceType { get; set; }
        public int? ReferenceId { get; set; }
        [ApiMember(Name = "AttachmentType", Description = "Enum 951")]
        public int? AttachmentType { get; set; }
    }

    [Route("/report/attachment/default", Verbs = AllowedVerbs.Patch,
        Summary = "Updates a report attachment default with the changes")]
    public class PatchReportAttachmentDefault : IReturn<ReportAttachmentDefault>
    {
        /// <summary>
        /// Field names and new values both travel as strings, so any typed value must be converted
        /// by whoever applies the patch.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
