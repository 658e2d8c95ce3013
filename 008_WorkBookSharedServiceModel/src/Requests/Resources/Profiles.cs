/*
 * Declares request DTOs for deleting, patching and merging resource profiles. Each class is a
 * plain ServiceStack message: the Route attribute maps a URL and verb to it, and IReturn names the
 * reply type that typed clients expect. Delete and merge reply with a bool, and the patch replies
 * with a ResourceProfile.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region delete 

    [Route("/resource/profile/{Id}", "DELETE")]
    public class ResourceProfileDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the Resource profile Id", IsRequired = true)]
        public int Id { get; set; }

        #region constructors
        public ResourceProfileDeleteRequest() { }

        #endregion
    }

    #endregion

    #region update

    [Route("/resource/profile", "PATCH")]
    public class ResourceProfileUpdateRequest : IReturn<DTO.Resources.ResourceProfile>
    {
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", ParameterType = "Query", Description = "The patch object for a resource profile", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion

    #region type merge

    /// <summary>
    /// The route template has no {FromId} or {ToId}, so both ids come from the POST body or query
    /// rather than the path.
    /// </summary>
    [Route("/resource/profile/merge", "POST")]
    public class ResourceProfileTypeMergeRequest : IReturn<bool>
    {
        [ApiMember(Name = "FromId", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the id of the profile to merge into", IsRequired = true)]
        public int FromId { get; set; }

        [ApiMember(Name = "ToId", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the id of the profile to merge with", IsRequired = true)]
        public int ToId { get; set; }
    }

    #endregion
}
