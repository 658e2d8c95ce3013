/*
 * Request DTOs for a contact's additional data. One lists contacts with optional filters, one
 * fetches a single contact by id from the path, and one applies a patch map. Each maps to a
 * ServiceStack route and returns the Contact DTO or a list of it.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [Route("/resource/contacts/additional", "GET", Summary = "List all contacts - Additional data")]
    public class ContactsRequest : IReturn<List<Contact>>
    {
        /// <summary>
        /// All three filters are nullable, so parameters left out of the query remain null. A
        /// handler can then distinguish "not given" from 0 or false.
        /// </summary>
        [ApiMember(Name = "ResourceId",
            IsRequired = false,
            Description = "Get contacts that belongs to a specific resource",
            DataType = "integer",
            Format = "int32",
            ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "Active",
            IsRequired = false,
            Description = "Get only active contacts?",
            DataType = "boolean",
            ParameterType = "query")]
        public bool? Active { get; set; }

        [ApiMember(Name = "ApplicationAccessRoleId",
            IsRequired = false,
            Description = "Filters by ApplicationAccessRoleId",
            DataType = "integer",
            Format = "int32",
            ParameterType = "query")]
        public int? ApplicationAccessRoleId { get; set; }
    }

    [Route("/resource/contact/{Id}/additional", "GET", Summary = "Get a single contacts additional data for a given id")]
    public class ContactRequest : IReturn<Contact>
    {
        /// <summary>
        /// Bound from the {Id} segment of the path.
        /// </summary>
        [ApiMember(Name = "Id",
            IsRequired = true,
            Description = "Id of a specific contact",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// No id in the route, so the entries of the Patch dictionary are the whole input to the
    /// update.
    /// </summary>
    [Route("/resource/contact/additional", "PATCH", Summary = "Update a contacts additional data")]
    public class UpdateContactRequest : IReturn<Contact>
    {
        [ApiMember(Name = "Patch",
            ParameterType = "query",
            Description = "Patch fields",
            DataType = "object",
            IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
