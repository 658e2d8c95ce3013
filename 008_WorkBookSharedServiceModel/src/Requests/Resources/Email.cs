// using WorkBook.Services.Authorisations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Browser; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Get

    /// <summary>
    /// It has no properties, so it carries no filter. The route lists no verbs, so ServiceStack
    /// matches it for any HTTP verb.
    /// </summary>
    [Route("/resource/emails", Summary = "Request to get all secondary emails")]
    public class SecondaryEmailsRequest : IReturn<List<ResourceSecondaryEmail>>
    {

    }

    /// <summary>
    /// The route names no verb, so any verb matches. The {Id} segment fills the Id property, which
    /// picks the resource whose emails are listed.
    /// </summary>
    [Route("/resource/{Id}/emails", Summary = "Request to get all secondary emails on a resource")]
    public class ResourceSecondaryEmailsRequest : IReturn<List<ResourceSecondaryEmail>>
    {
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "Id used to get all emails on a resource", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// One DTO serves two verbs on the same path, so the handler has to tell GET from DELETE by
    /// verb alone. Both reply with a ResourceSecondaryEmail.
    /// </summary>
    [Route("/resource/email/{Id}", Verbs = "GET", Summary = "Request to get a single secondary email")]
    [Route("/resource/email/{Id}", Verbs = "DELETE", Summary = "Request to delete a secondary email")]
    public class SecondaryEmailRequest : IReturn<ResourceSecondaryEmail>
    {
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "Id used to get a singe secondary email", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
    #endregion

    #region Patch

    [Route("/resource/secondaryemail", Verbs = "PATCH", Summary = "Patch request to update a single resource secondary email")]
    public class SecondaryEmailPatchRequest : IReturn<ResourceSecondaryEmail>
    {
        /// <summary>
        /// Patch maps field names to string values, so fields that are not strings also arrive here
        /// as text.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Query", IsRequired = true, DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }
    #endregion
}
