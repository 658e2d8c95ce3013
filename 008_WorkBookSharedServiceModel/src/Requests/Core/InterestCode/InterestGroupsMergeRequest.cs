namespace WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;

/// <summary>
/// Request to merge one interest group into another
/// </summary>
[Route("/core/interestgroups/merge", Verbs = "POST", Summary = "Merge 2 interest groups")]
public class InterestGroupsMergeRequest : IReturn<bool>
{
    /// <summary>
    /// The interest group to merge
    /// </summary>
    [ApiMember(DataType = "integer", ParameterType = "query", Name = "FromGroupId", IsRequired = true, Description = "Id of the interest group to merge from", Format = "int32")]
    public int FromGroupId { get; set; }

    /// <summary>
    /// The interest group to merge onto
    /// </summary>
    [ApiMember(DataType = "integer", ParameterType = "query", Name = "ToGroupId", IsRequired = true, Description = "Id of the interest group to merge to", Format = "int32")]
    public int ToGroupId { get; set; }
}
