/*
 * Defines ServiceStack request DTOs for external references and for the setups they belong to. An
 * external reference maps a WorkBook record id to a key in another system. Each DTO's Route
 * attribute binds it to a path and verb, and its IReturn type fixes the response. Setups can be
 * read by id, listed, filtered to ids, listed as used, patched, deleted and used to validate a
 * key. References can be filtered, read, listed, changed through one POST, patched and deleted.
 * Two abstract bases share the filter fields, so each list request accepts the same query as its
 * id-filter twin.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Shared filter for the setup list and id-filter requests. Both members are nullable or
    /// reference types, so either can be left out of a request.
    /// </summary>
    public abstract class ExternalReferenceSetupBaseRequest
    {
        public int? ReferenceType { get; set; }
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// The {Id} segment of the route fills Id. ParameterType in ApiMember only shapes the generated
    /// API docs.
    /// </summary>
    [Route("/core/externalreference/setup/{Id}", Verbs = "GET", Summary = "Return external reference setup")]
    public class ExternalReferenceSetupRequest : IReturn<ExternalReferenceSetup>
    {
        [ApiMember(Description = "Id of the external reference setup.", ParameterType = "query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Takes the same filter fields as the id-filter request below, but returns full setups instead
    /// of ids.
    /// </summary>
    [Route("/core/externalreference/setups", Verbs = "GET", Summary = "Return a list of external reference setups")]
    public class ExternalReferencesSetupRequest : ExternalReferenceSetupBaseRequest, IReturn<List<ExternalReferenceSetup>>
    {
    }

    /// <summary>
    /// The literal "filter" segment outranks the {Id} placeholder of the GET setup route in
    /// ServiceStack's route matching, so "filter" is never read as an id.
    /// </summary>
    [Route("/core/externalreference/setup/filter", Verbs = "GET", Summary = "Return ids of external reference setups based on filter")]
    public class ExternalReferencesSetupFilterRequest : ExternalReferenceSetupBaseRequest, IReturn<List<int>>
    {
    }

    /// <summary>
    /// Carries no input, so the set of used setups is decided entirely on the server side.
    /// </summary>
    [Route("/core/externalreference/setup/used", Verbs = "GET", Summary = "Return ids of used external reference setups")]
    public class ExternalReferenceUsedSetupRequest : IReturn<List<int>>
    {
    }

    /// <summary>
    /// The route has no {Id} and the DTO has only Patch, so any key naming the setup must travel
    /// inside the dictionary.
    /// </summary>
    [Route("/core/externalreference/setup", Verbs = "PATCH", Summary = "Update external reference setup")]
    public class ExternalReferenceSetupPatchRequest : IReturn<ExternalReferenceSetup>
    {
        /// <summary>
        /// Keys are field names, and values arrive as strings whatever the field's type.
        /// </summary>
        [ApiMember(Description = "Patch Fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/core/externalreference/setup/{Id}", Verbs = "DELETE", Summary = "Deletes external reference setup")]
    public class ExternalReferenceDeleteSetupRequest : IReturn<bool>
    {
        [ApiMember(Description = "Id of the external reference setup you wish to delete.", ParameterType = "query")]
        public int Id { get; set; }
        /// <summary>
        /// A non-nullable bool that binds as false when omitted. Per its description, deleting a
        /// setup already in use needs this set to true.
        /// </summary>
        [ApiMember(Description = "Used to accept to delete setups that are already being in use.", ParameterType = "query")]
        public bool Accept { get; set; }
    }

    /// <summary>
    /// IReturnVoid gives clients no response body. Per the summary, success or the named exception
    /// is what signals the outcome.
    /// </summary>
    [Route("/core/externalreference/setup/validate", "POST", Summary = "Validate the external key against the regex setup. Returns true when valid, throws WorkbookMessageException on failure.")]
    public class ValidateExternalKeyRegexRequest : IReturnVoid
    {
        [ApiMember(Description = "The external key to validate against regex setup.", ParameterType = "body")]
        public string ExternalKey { get; set; }

        /// <summary>
        /// Selects the setup whose regex the key is checked against.
        /// </summary>
        [ApiMember(Description = "Id of the external reference setup.", ParameterType = "body")]
        public int ExternalReferenceSetupId { get; set; }
    }

    /// <summary>
    /// Shared filter for the reference list and id-filter requests. A lookup can go by reference
    /// ids, by internal record ids, or by external keys.
    /// </summary>
    public abstract class ExternalReferenceBaseRequest
    {
        [ApiMember(Description = "Used for getting external references based on ids.", ParameterType = "query")]
        public List<int> Ids { get; set; }
        [ApiMember(Description = "Reference type of the external reference you like to get. See enum 1087", ParameterType = "query")]
        public int? ReferenceType { get; set; }
        /// <summary>
        /// InternalIds and ExternalIds work in opposite directions: one goes from WorkBook ids to
        /// external keys, the other from external keys back to ids.
        /// </summary>
        [ApiMember(Description = "Ids of records you like to get external referece keys for in WorkBook.", ParameterType = "query")]
        public List<int> InternalIds { get; set; }
        [ApiMember(Description = "External keys of records you like to get id keys in WorkBook.", ParameterType = "query")]
        public List<string> ExternalIds { get; set; }
    }

    /// <summary>
    /// The literal "filter" segment takes precedence over the {Id} placeholder of the
    /// single-reference GET route.
    /// </summary>
    [Route("/core/externalreference/filter", Verbs = "GET", Summary = "Return ids of external reference based on filter")]
    public class ExternalReferenceFilterRequest : ExternalReferenceBaseRequest, IReturn<List<int>>
    {
    }

    [Route("/core/externalreference/{Id}", Verbs = "GET", Summary = "Return external reference")]
    public class ExternalReferenceRequest : IReturn<ExternalReference>
    {
        [ApiMember(Description = "Id of external reference.", ParameterType = "query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same filter as the id-filter request, but returns full references instead of ids.
    /// </summary>
    [Route("/core/externalreferences", Verbs = "GET", Summary = "Return a list of external references")]
    public class ExternalReferencesRequest : ExternalReferenceBaseRequest, IReturn<List<ExternalReference>>
    {
    }

    /// <summary>
    /// Per its summary, one POST covers insert, update and delete. The DTO itself has no flag that
    /// chooses among them.
    /// </summary>
    [Route("/core/externalreference", Verbs = "POST", Summary = "Used for handling of insert/update/deletion of external reference")]
    public class ExternalReferenceChangeRequest : IReturn<ExternalReference>
    {
        /// <summary>
        /// Nullable, and per its description used only for update or delete, so a null Id means no
        /// existing reference is named.
        /// </summary>
        [ApiMember(Description = "Id of external reference (used for update/delete)", ParameterType = "body")]
        public int? Id { get; set; }
        [ApiMember(Description = "Id of external reference setup reference belongs to.", ParameterType = "body")]
        public int ExternalReferenceSetupId { get; set; }
        [ApiMember(Description = "Id of the record reference is pointing to in WorkBook.", ParameterType = "body")]
        public int InternalId { get; set; }
        [ApiMember(Description = "External key refering to other system the reference is pointing to.", ParameterType = "body")]
        public string ExternalKey { get; set; }
    }

    /// <summary>
    /// As with the setup patch, the route has no {Id}, so the target reference must be named inside
    /// Patch.
    /// </summary>
    [Route("/core/externalreference", Verbs = "PATCH", Summary = "Update external reference")]
    public class ExternalReferencePatchRequest : IReturn<ExternalReference>
    {
        [ApiMember(Description = "Patch Fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Unlike the setup delete, this request has no Accept flag.
    /// </summary>
    [Route("/core/externalreference/{Id}", Verbs = "DELETE", Summary = "Deletes external reference")]
    public class ExternalReferenceDeleteRequest : IReturn<bool>
    {
        [ApiMember(Description = "Id of external reference you like to delete.", ParameterType = "query")]
        public int Id { get; set; }
    }
}
