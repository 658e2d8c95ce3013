namespace WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;

/// <summary>
/// Requset to delete a interest group
/// </summary>
[Route("/core/interestgroup/{Id}", Verbs = "DELETE", Summary = "Deletes a specific interest code group, and all interest codes under it")]
public class InterestGroupDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// Id of the interest group to delete
    /// </summary>
    [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Id of the interest code to get", Format = "int32")]
    public int Id { get; set; }

    /// <summary>
    /// Delete the group (including the interest codes beneeth it) even if it is in use
    /// </summary>
    [ApiMember(DataType = "boolean", Name = "DeleteIfUsed", IsRequired = false, Description = "Whether or not the interest code should be deleted, if it is in use. The request will fail if it used, and this parameter is not set to true.")]
    public bool DeleteIfUsed { get; set; }
}
