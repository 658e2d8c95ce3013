/*
 * Defines the request contracts for report attachments: list the attachments for a type and id,
 * fetch or delete one by id, and patch one. Nullable reference checking is turned on for this
 * file.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
#nullable enable
namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/report/attachments", Verbs = AllowedVerbs.Get,
        Summary = "Gets all the report attachments for a type and id")]
    public class ReportAttachmentsRequest : IReturn<List<ReportAttachment>>
    {
        /// <summary>
        /// Type and TypeId are non-nullable ints, so the list request always carries both, and an
        /// omitted value reads as 0.
        /// </summary>
        [ApiMember(Name = "Type", Description = "Enum: 951")]
        public int Type { get; set; }
        public int TypeId { get; set; }
    }

    /// <summary>
    /// GET and DELETE share the path and the class, so the verb decides the action, and IReturn
    /// declares a single ReportAttachment for both.
    /// </summary>
    [Route("/report/attachment/{Id}", Verbs = AllowedVerbs.Get,
        Summary = "Gets a single report attachment by id")]
    [Route("/report/attachment/{Id}", Verbs = AllowedVerbs.Delete,
        Summary = "Deletes a single report attachment by id")]
    public class ReportAttachmentRequest : IReturn<ReportAttachment>
    {
        public int Id { get; set; }
    }

    [Route("/report/attachment", Verbs = AllowedVerbs.Patch,
        Summary = "Patches a single report attachment")]
    public class PatchReportAttachmentRequest : IReturn<ReportAttachment>
    {
        // Body should be a key/value pair of fields that should be updated
        public Dictionary<string, string> Patch { get; set; }
    }
}
