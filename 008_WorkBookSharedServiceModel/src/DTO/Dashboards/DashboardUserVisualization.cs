/*
 * A bare id and reference-type pair with no OrmLite attributes, so it has no table or key mapping.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Dashboards
{
  using WorkBook.Shared.ServiceModel.Attributes;
  using WorkBook.Shared.ServiceModel.DTO.Core;

  public class DashboardUserVisualization
  {
    public int Id { get; set; }

    public int ReferenceType { get; set; }
  }
}
