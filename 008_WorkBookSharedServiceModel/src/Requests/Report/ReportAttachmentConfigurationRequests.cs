/*
 * Defines the ServiceStack request contracts for report attachment configurations: list all, fetch
 * one, delete one naming a substitute, and patch one. Each class binds a route and a verb, and its
 * IReturn type fixes the response type that typed clients deserialize.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/report/attachment/configurations", Verbs =  AllowedVerbs.Get,
        Summary = "Gets all the attachment configurations in the system")]
    public class ReportAttachmentConfigurationsRequest : IReturn<List<ReportAttachmentConfiguration>>
    {
    }
    
    [Route("/report/attachment/configuration/{Id}", Verbs =  AllowedVerbs.Get,
        Summary = "Gets a single attachment configuration")]
    public class ReportAttachmentConfigurationRequest : IReturn<ReportAttachmentConfiguration>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Uses the same path as the single-fetch request above. ServiceStack picks this class only for
    /// DELETE, so each verb binds a different request type.
    /// </summary>
    [Route("/report/attachment/configuration/{Id}", Verbs =  AllowedVerbs.Delete,
        Summary = "Deletes a single report attachment")]
    public class DeleteReportAttachmentConfigurationRequest : IReturn<bool>
    {
        [ApiMember(Name = nameof(Id), Description = "Id of the configuration to delete")]
        public int Id { get; set; }
        /// <summary>
        /// Substitute is a non-nullable int, so it binds as 0 when the client omits it.
        /// </summary>
        [ApiMember(Name = nameof(Substitute), Description = "Id of the configuration that should replace the deleted configuration")]
        public int Substitute { get; set; }
    }

    /// <summary>
    /// The route has no {Id} segment, so nothing in the path names the configuration; only the
    /// Patch body is sent.
    /// </summary>
    [Route("/report/attachment/configuration", Verbs = AllowedVerbs.Patch,
        Summary = "Updates a single report attachment configuration with the changes")]
    public class PatchReportAttachmentConfigurationRequest : IReturn<ReportAttachmentConfiguration>
    {
        // Body should be a key/value pair of fields that should be updated
        public Dictionary<string, string> Patch { get; set; }
    }
}
