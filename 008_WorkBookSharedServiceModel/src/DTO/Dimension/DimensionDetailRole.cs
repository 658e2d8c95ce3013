/*
 * Defines named dimension roles and their assignments. DimensionRole has routes to add (PUT),
 * update (POST) and delete by path Id. DimensionDetailRole links a role, by DimensionRoleId, to a
 * dimension number and optionally to a resource and a dimension detail.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.DTO.Dimension {
  /// <summary>
  /// In the DELETE route ServiceStack fills Id from the {Id} path segment; the PUT and POST routes
  /// take it from the request.
  /// </summary>
  [Route("/Dimension/role/{Id}", Verbs = "DELETE", Summary = "Delete a Dimension Role")]
  [Route("/Dimension/role", Verbs = "PUT", Summary = "Add a new Dimension Role")]
  [Route("/Dimension/role", Verbs = "POST", Summary = "Updates Dimension Role")]
  public class DimensionRole {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("RoleName")]
    public string Name { get; set; }
  }

  [Route("/Dimension/Detail/role", Verbs = "PUT", Summary = "Add a new Dimension Detail Role")]
  [Route("/Dimension/Detail/role", Verbs = "POST", Summary = "Updates Dimension Detail Role")]
  public class DimensionDetailRole {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("DimNum")]
    public int DimensionNumber { get; set; }

    [ForeignKeyInformation(typeof(DimensionRole), nameof(DimensionRole.Id), null)]
    public int DimensionRoleId { get; set; }

    /// <summary>
    /// ResourceId and DimensionDetailId are both nullable, so an assignment can name either, both
    /// or neither.
    /// </summary>
    [ForeignKeyInformation(typeof(Resources.Resource), nameof(Resources.Resource.Id), null)]
    public int? ResourceId { get; set; }

    [Alias("DimDtlId")]
    [ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id), null)]
    public int? DimensionDetailId { get; set; }
  }
}
