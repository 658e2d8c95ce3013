using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{

    /// <summary>
    /// Get a list of resources which have been set up as account managers
    /// </summary>
    [Route("/resources/accountmanagers", HttpMethods.Get, Summary = "Get all account managers.")]

    public class AccountManagersRequest : IReturn<List<Resource>> { }

    /// <summary>
    /// Get a specific resource which is an account manager by its resource id.
    /// </summary>
    [Route("/resources/accountmanager/{Id}", HttpMethods.Get, Summary = "Get a resource which is a manager by the resource's resource id..")]
    public class AccountManagerRequest : IReturn<Resource>
    {
        /// <summary>
        /// The resource id of the resource you wish to get
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true,
            Description = "The resource id of the resource you wish to get.",
            ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get list of contacts for a resource
    /// </summary>
    [Route("/resource/{ResourceId}/contacts", HttpMethods.Get, Summary = "List all Contacts for a Resource")]
    public class ContactsForResourceRequest : IReturn<IEnumerable<ResourceContact>>
    {
        /// <summary>
        /// Resource Id for a resource to get contacts for
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, Description = "Get contacts that belongs to a specific resource", DataType = "integer", Format = "int32", ParameterType = "path")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Decides whether only active contacts or both active and inactive contacts should be fetched
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, Description = "Get only active contacts?", DataType = "boolean", ParameterType = "query")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Get single contact for an id
    /// </summary>
    [Route("/resource/contact/{Id}", HttpMethods.Get, Summary = "Get a single contact for a given id")]
    public class ResourceContactRequest : IReturn<ResourceContact>
    {
        /// <summary>
        /// Contact id of contact to fetch
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of a specific contact", DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
    /// <summary>
    /// The only request here marked OpenApiExport. PUT is used to insert a new contact.
    /// </summary>
    [OpenApiExport]
    [Route("/resource/contact", HttpMethods.Put)]
    public class InsertResourceContactRequest : IReturn<ResourceContact>
    {
        /// <summary>
        /// Name of the contact that will be inserted in database
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true,
            Description = "The new contacts name. Will throw an error if the user already exists",
            DataType = "string", ParameterType = "body")]
        public string Name { get; set; }
        /// <summary>
        /// Nullable. When null, the parent is the calling user, as the description states.
        /// </summary>
        [ApiMember(Name = "ParentResourceId", IsRequired = false,
            Description = "Parent resource of the Contact. If none is defined, fallback to the calling user",
            DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? ParentResourceId { get; set; }

        /// <summary>
        /// Email address that will be inserted in database
        /// </summary>
        [ApiMember(Name = "Email", IsRequired = false,
            Description = "E-mail address for the new contact", DataType = "string", ParameterType = "body")]
        public string Email { get; set; }
        /// <summary>
        /// Mobile number that will be inserted in database
        /// </summary>
        [ApiMember(Name = "CellPhone", IsRequired = false,
            Description = "Mobile number for the new contact",
            DataType = "string", ParameterType = "body")]
        public string CellPhone { get; set; }
        /// <summary>
        /// Phone1 that will be inserted in database
        /// </summary>
        [ApiMember(Name = "Phone1", IsRequired = false, Description = "Phone1 for the new contact",
            DataType = "string", ParameterType = "body")]
        public string Phone1 { get; set; }
        /// <summary>
        /// Title that will be inserted in database
        /// </summary>
        [ApiMember(Name = "Title", IsRequired = false, Description = "Title for the new contact",
            DataType = "string", ParameterType = "body")]
        public string Title { get; set; }

        /// <summary>
        /// Initials that will be inserted in database
        /// </summary>
        [ApiMember(Name = "Initials", IsRequired = false, Description = "Initials for the new contact.",
            DataType = "string", ParameterType = "body")]
        public string Initials { get; set; }

        /// <summary>
        /// Username that will be inserted in database
        /// </summary>
        [ApiMember(Name = "UserLogin", IsRequired = false,
            Description = "User login for the new contact",
            DataType = "string", ParameterType = "body")]
        public string UserLogin { get; set; }

        /// <summary>
        /// Nullable because leaving it out means true. A plain bool would default to false and turn
        /// the default around.
        /// </summary>
        [ApiMember(Name = "CreateUserLogin", IsRequired = false, Description = "Whether a user login should be created for the portal user. Defaults to true.",
            DataType = "boolean", ParameterType = "body")]
        public bool? CreateUserLogin { get; set; }
    }

    /// <summary>
    /// Delete a contact by a given id
    /// </summary>
    [Route("/resource/contact", HttpMethods.Delete)]
    public class DeleteResourceContactRequest : IReturn<bool>
    {
        /// <summary>
        /// Contact Id of the user to be deleted
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true,
            Description = "Id of a specific contact",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// IReturnVoid, so a client gets no body back.
    /// </summary>
    [Route("/resource/contact/deactivate", HttpMethods.Post)]
    public class DeactivateResourceContactRequest : IReturnVoid
    {
        /// <summary>
        /// Bound from the query string, not the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true,
            Description = "Id of a specific contact",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }

        /// <summary>
        /// Each reassignment target below is nullable. Only targets that are supplied have a
        /// contact id given for them.
        /// </summary>
        [ApiMember(Name = "OpenTicketsContactId", IsRequired = false,
             Description = "Id of a specific contact to move the deactivated contacts open tickets to",
             DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? OpenTicketsContactId { get; set; }

        /// <summary>
        /// Same rule as OpenTicketsContactId, applied to prospect activities.
        /// </summary>
        [ApiMember(Name = "OpenProspectActivitiesContactId", IsRequired = false,
             Description = "Id of a specific contact to move the deactivated contacts open prospect activities to",
             DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? OpenProspectActivitiesContactId { get; set; }

        /// <summary>
        /// Same rule as OpenTicketsContactId, applied to open jobs.
        /// </summary>
        [ApiMember(Name = "OpenJobsContactId", IsRequired = false,
             Description = "Id of a specific contact to move the deactivated contacts open jobs to",
             DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? OpenJobsContactId { get; set; }

        /// <summary>
        /// Same rule as OpenTicketsContactId, applied to open conversations.
        /// </summary>
        [ApiMember(Name = "OpenConversationsContactId", IsRequired = false,
             Description = "Id of a specific contact to move the deactivated contacts open conversations to",
             DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? OpenConversationsContactId { get; set; }

        /// <summary>
        /// Marked as required, yet it is a plain bool, so leaving it out binds as false.
        /// </summary>
        [ApiMember(Name = "UnsubscribeLists", IsRequired = true,
             Description = "Unsubscribe from mailing lists",
             DataType = "boolean", ParameterType = "query")]
        public bool UnsubscribeLists { get; set; }
    }


    /// <summary>
    /// PUT with both ids in the query string. The response is a ResourceContact.
    /// </summary>
    [Route("/resource/contact/merge", HttpMethods.Put)]
    public class MergeContactRequest : IReturn<ResourceContact>
    {
        /// <summary>
        /// The contact being merged, which is the source.
        /// </summary>
        [ApiMember(Name = "ContactId", IsRequired = true,
            Description = "Id of the contact you wish to merge.",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ContactId { get; set; }

        /// <summary>
        /// The contact merged into, which is the target. Swapping the two ids reverses the
        /// direction of the merge.
        /// </summary>
        [ApiMember(Name = "MergeContactId", IsRequired = true,
            Description = "Id of the contact you wish to merge to.",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int MergeContactId { get; set; }
    }

    /// <summary>
    /// Move a contact to a different resource
    /// </summary>
    [Route("/resource/contact/move", HttpMethods.Put)]
    public class MoveContactRequest : IReturn<Resource>
    {
        /// <summary>
        /// Id of the contact to move
        /// </summary>
        [ApiMember(Name = "ContactId", IsRequired = true,
            Description = "Id of the contact you wish to move.",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ContactId { get; set; }
        /// <summary>
        /// Id of the resource  you wish to move the contact to.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true,
            Description = "Id of the resource  you wish to move the contact to.",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Nullable. Null and false both leave activities unmoved, as far as the flag itself shows.
        /// </summary>
        [ApiMember(Name = "MoveContactActivities", IsRequired = false,
            Description = "Move contact activties aswell.",
            DataType = "boolean", ParameterType = "query")]
        public bool? MoveContactActivities { get; set; }
    }



    /// <summary>
    /// Resource Contacts Request including filter
    /// </summary>
    [Route("/resource/contacts", HttpMethods.Get, Summary = "Gets all contacts.")]
    public class ResourceContactsRequest : IReturn<List<ResourceContact>>
    {
        /// <summary>
        /// The contacts to return (091's ResourcesService.v3 reads them by these ids).
        /// </summary>
        public List<int> Ids { get; set; }

        /// <summary>
        /// A filter parameter which is used to return only active contacts
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean",
           Description = "Used to return only active contacts")]
        public bool? Active { get; set; }

        /// <summary>
        /// ParameterType is body while the route is GET. ServiceStack still binds it from the query
        /// string by name.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, Description = "Get contacts related to job id.",
            DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? JobId { get; set; }

        /// <summary>
        /// Fetch only contacts that were created from this date
        /// </summary>
        [ApiMember(Name = "CreateDateFrom", IsRequired = false, Description = "Contacts create from date",
            DataType = "string", Format = "date", ParameterType = "body")]
        public System.DateTime? CreateDateFrom { get; set; }

        /// <summary>
        /// Fetch only contacts that were created until this date
        /// </summary>
        [ApiMember(Name = "CreateDateTo", IsRequired = false, Description = "Contacts create to date",
            DataType = "string", Format = "date", ParameterType = "body")]
        public System.DateTime? CreateDateTo { get; set; }

        /// <summary>
        /// Fetch only contacts that were updated from this date
        /// </summary>
        [ApiMember(Name = "UpdateDateFrom", IsRequired = false, Description = "Contacts update from date",
            DataType = "string", Format = "date", ParameterType = "body")]
        public System.DateTime? UpdateDateFrom { get; set; }

        /// <summary>
        /// Fetch only contacts that were updated until this date
        /// </summary>
        [ApiMember(Name = "UpdateDateTo", IsRequired = false, Description = "Contacts update to date",
            DataType = "string", Format = "date", ParameterType = "body")]
        public System.DateTime? UpdateDateTo { get; set; }
    }

    /// <summary>
    /// Used to enable or disable a contact
    /// </summary>
    [Route("/resource/contact/enable", HttpMethods.Post)]
    public class ResourceContactEnableRequest : IReturn<ResourceContact>
    {
        /// <summary>
        /// Id of the contact
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            Description = "Id of the contact you wish to enable / disable.", ParameterType = "body")]
        public int Id { get; set; }

        /// <summary>
        /// Should we enable or disable the contact
        /// </summary>
        [ApiMember(Name = "Enable", IsRequired = true, DataType = "boolean",
            Description = "Enable or disable contact.", ParameterType = "body")]
        public bool Enable { get; set; }
    }
}
