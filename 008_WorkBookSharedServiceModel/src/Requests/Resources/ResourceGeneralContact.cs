using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Returns ResourceContact list filtered on ResourceId
    /// </summary>
    [Route("/resource/{ResourceId}/generalcontacts", Verbs = "GET", Summary = "List all Contacts for a Resource")]
    public class GeneralContactsForResourceRequest : IReturn<List<ResourceContact>>
    {
        /// <summary>
        /// The resource id.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, Description = "Get contacts that belongs to a specific resource", DataType = "integer", ParameterType = "path", Format = "int32")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Gets a specific resource contact for a corresponding Id.
    /// </summary>
    [Route("/resource/generalcontact/{Id}", Verbs = "GET", Summary = "Get a single contact for a given id")]
    public class ResourceGeneralContactRequest : IReturn<ResourceContact>
    {
        /// <summary>
        /// Id of contact.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of a specific contact", DataType = "integer", ParameterType = "path", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Insert a new Contact
    /// </summary>
    [OpenApiExport]
    [Route("/resource/generalcontact", Verbs = "PUT")]
    public class InsertGeneralResourceContactRequest : IReturn<Resource>
    {
        /// <summary>
        /// Name of the resource.
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, Description = "The new contacts name. Will throw an error if the user already exists", DataType = "string", ParameterType = "body")]
        public string Name { get; set; }

        /// <summary>
        /// Email address of the resource.
        /// </summary>
        [ApiMember(Name = "Email", IsRequired = false, Description = "The new contacts email.", DataType = "string", ParameterType = "body")]
        public string Email { get; set; }

        /// <summary>
        /// Resource initials
        /// </summary>
        [ApiMember(Name = "Initials", IsRequired = false, Description = "Contact initials", DataType = "string", ParameterType = "body")]
        public string Initials { get; set; }

        /// <summary>
        /// Overwrite duplicate resources?
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicate", IsRequired = false, DataType = "boolean", Description = "Overwrite duplicate resources?", ParameterType = "body")]
        public bool? IgnoreDuplicate { get; set; }
    }

    /// <summary>
    /// Gets all contacts.
    /// </summary>
    [Route("/resource/generalcontacts", "GET", Summary = "Gets all contacts.", Verbs = "GET")]
    public class ResourceGeneralContactsRequest : IReturn<List<ResourceContact>>
    {
    }
}
