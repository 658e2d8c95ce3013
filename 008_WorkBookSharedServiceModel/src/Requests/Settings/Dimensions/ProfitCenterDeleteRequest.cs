/*
 * Request DTO that deletes one profit center, named by the id in the route path, and gets a bool
 * back.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/profitcenter/{Id}", HttpMethods.Delete, Summary = "Deletes a profit center")]
public class ProfitCenterDeleteRequest : IReturn<bool>
{
	[ApiMember(Name = nameof(Id), Description = "The id of the profit center", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
	public int Id { get; set; }

    /// <summary>
    /// Active is documented as a required body field, so the DELETE carries a body as well as the
    /// path id.
    /// </summary>
    [ApiMember(Name = nameof(Active), Description = "Whether or not the profit center is active", ParameterType = "body", DataType = "boolean", IsRequired = true)]
    public bool Active { get; set; }
}
