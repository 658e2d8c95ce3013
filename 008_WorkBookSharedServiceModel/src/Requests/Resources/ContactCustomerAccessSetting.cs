/*
 * ServiceStack request DTOs for sets of access rules that tie a contact to a customer. They cover
 * reading one set by id, by a job or task reference, or all sets for a resource in plain or
 * visualization form. They also cover patching and deleting a set, and bulk granting or removing
 * access to existing jobs under a rule set. Routes, verbs and summaries are declared with Route
 * attributes, and each response type comes from IReturn<T>. The types hold data only.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// The {Id} placeholder in the path binds to Id.
    /// </summary>
    [Route("/Resource/Contact/Customer/AccessSetting/{Id}", "GET", Summary = "Get a set of access rules for a contact")]
    public class ContactCustomerAccessSettingRequest : IReturn<ContactCustomerAccessSetting>
    {
        [ApiMember(Name = "Id",
            IsRequired = true,
            Description = "The id of the set of access rules.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// With no placeholder in the route, ResourceId arrives as an optional query value that stays
    /// null when absent.
    /// </summary>
    [Route("/Resource/Contact/Customers/AccessSetting", "GET", Summary = "Get all access rules for a contact")]
    public class ContactCustomersAccessSettingRequest : IReturn<List<ContactCustomerAccessSetting>>
    {
        [ApiMember(Name = "ResourceId",
            IsRequired = false,
            DataType = "Integer",
            Description = "The id of the resource.")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Neither value appears in the route template, so both Id and ReferenceType are supplied as
    /// query parameters. The metadata documents ReferenceType as 2 for a task and 5 for a job.
    /// </summary>
    [Route("/Resource/Contact/Customer/AccessSettingByReference", "GET", Summary = "Get access rules for a contact by job-/taskid")]
    public class ContactCustomerAccessSettingByReferenceRequest : IReturn<ContactCustomerAccessSetting>
    {
        [ApiMember(Name = "Id",
            IsRequired = true,
            Description = "The ReferenceId - JobId or TaskId.")]
        public int Id { get; set; }
        [ApiMember(Name = "ReferenceType",
            IsRequired = true,
            Description = "The ReferenceType - Task(2), Job(5).")]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// Same optional ResourceId filter as the plain listing. It returns IEnumerable of the
    /// visualization type instead of a List of settings.
    /// </summary>
    [Route("/Resource/Contact/Customers/Visualization/AccessSetting", "GET", Summary = "Get all access rules for a contact")]
    public class ContactCustomersAccessSettingVisualizationRequest : IReturn<IEnumerable<ContactCustomerAccessSettingVisualization>>
    {
        [ApiMember(Name = "ResourceId",
            IsRequired = false,
            DataType = "Integer",
            Description = "The id of the resource.")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// The field changes travel as a string-to-string map in the query, per the metadata, and the
    /// response is the resulting settings object.
    /// </summary>
    [Route("/Resource/Contact/Customer/AccessSetting", "PATCH", Summary = "Update a set of access rules for a contact")]
    public class ContactCustomersAccessSettingPatchRequest : IReturn<ContactCustomerAccessSetting>
    {
        [ApiMember(Name = "Patch",
            ParameterType = "query",
            Description = "Patch fields",
            DataType = "object",
            IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/Resource/Contact/Customer/AccessSetting/{Id}", "DELETE", Summary = "Delete a set of access rules for a contact")]
    public class ContactCustomersAccessSettingDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id",
            IsRequired = true,
            Description = "The id of the set of access rules.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The /grant suffix keeps this PUT separate from the plain {Id} routes. According to its
    /// summary it touches only the jobs the caller can already access.
    /// </summary>
    [Route("/Resource/Contact/Customer/AccessSetting/{Id}/grant", "PUT", Summary = "Grant access to all active public jobs for the client on the specified access rule. Only affects the jobs that the sender has access to.")]
    public class ContactCustomerGrantAccessExistingJobsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id",
            IsRequired = true,
            Description = "The id of the set of access rules to grant access to.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Shares the DELETE verb with the plain delete route above. The trailing /remove segment is
    /// what routes the request here rather than deleting the rule set itself.
    /// </summary>
    [Route("/Resource/Contact/Customer/AccessSetting/{Id}/remove", "DELETE", Summary = "Remove access to all public jobs for the client on the specified access rule. Only affects the jobs that the sender has access to.")]
    public class ContactCustomerRemoveAccessExistingJobsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id",
            IsRequired = true,
            Description = "The id of the set of access rules to remove access from.")]
        public int Id { get; set; }
    }
}
