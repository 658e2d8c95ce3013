/*
 * Declares requests to list, get, delete and patch resource profile subjects.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{

    #region typed

    [Route("/resource/subject", "GET")]
    public class SetupResourceProfileSubjectsRequest : IReturn<List<SetupResourceProfileSubject>>
    {
        [ApiMember(Name = "ResourceTypeId", ParameterType = "Query", Description = "Filters the subjects by whats possible to choose on that resource type", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceTypeId { get; set; }
        /// <summary>
        /// A second optional filter with no ApiMember; it stays null when omitted.
        /// </summary>
        public int? ProfileId { get; set; }
    }

    /// <summary>
    /// One Verbs string lists both GET and DELETE, and both reply with a list of subjects even when
    /// given a single Id.
    /// </summary>
    [Route("/resource/subject/{Id}", "GET, DELETE")]
    public class SetupResourceProfileSubjectRequest : IReturn<List<SetupResourceProfileSubject>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the id of the subject", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/resource/subject", "PATCH")]
    public class SetupResourceProfileSubjectPatchRequest : IReturn<DTO.Resources.SetupResourceProfileSubject>
    {
        /// <summary>
        /// Field names mapped to string values. The route has no {Id}, so the subject to patch has
        /// to be named in these entries.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
    #endregion
}
