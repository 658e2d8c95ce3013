/*
 * Maps rows of JobWithMissingDimensions and renames its JobID, DimNum and DimDtlId columns to
 * readable properties. No primary key is declared. ForeignKeyInformation ties JobId to Job, and
 * ties the nullable DimensionDetailId to DimensionDetail.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization
{
  using ServiceStack.DataAnnotations;
  using WorkBook.Shared.ServiceModel.Attributes;
  using WorkBook.Shared.ServiceModel.DTO.Job;
  using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

  [Alias("JobWithMissingDimensions")]
  public class MissingJobDimensionsVisualization
  {
    [Alias("JobID"), ForeignKeyInformation(typeof(Job), "Id")]
    public int JobId { get; set; }
    public int ProjectManagerId { get; set; }
    [Alias("DimNum")]
    public int DimensionNumber { get; set; }
    [Alias("DimDtlId"), ForeignKeyInformation(typeof(DimensionDetail), "Id")]
    public int? DimensionDetailId { get; set; }
  }
}
