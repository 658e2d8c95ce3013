/*
 * Shape over the DimensionValuesView view that gives each dimension value its detail name and
 * optional company, plus a string Id built from three of its fields.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization {
  [Alias("DimensionValuesView")]
  public class DimensionValueVisualization {
    /// <summary>
    /// Computed on every read and excluded from OrmLite mapping by [Ignore]. String concatenation
    /// turns a null CompanyId into nothing: company 3, dimension 2 and detail 15 give "3_2_15", and
    /// no company gives "_2_15".
    /// </summary>
    [Ignore]
    [ApiMember(
      Name = "Id",
      DataType = "string", IsRequired = false,
      Description = "The identifier of the visualization for the dimension value. To form this identifier, combine the company Id, the dimension number, and the dimension detail Id."
    )]
    public string Id => CompanyId + "_" + DimensionNumber + "_" + DimensionDetailId;

    [Alias("DimNum")]
    [ApiMember(
      Name = "DimensionNumber",
      DataType = "integer", Format = "int32", IsRequired = true,
      Description = "The number of the dimension."
    )]
    public int DimensionNumber { get; set; }

    [Alias("DimDtlId")]
    [ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id), null)]
    [ApiMember(
      Name = "DimensionDetailId",
      DataType = "integer", Format = "int32", IsRequired = true,
      Description = "The identifier of the associated dimension detail."
    )]
    public int DimensionDetailId { get; set; }

    [Alias("DimDtlName")]
    [ApiMember(
      Name = "DimensionDetailName",
      DataType = "string", IsRequired = false,
      Description = "The name of the associated dimension detail."
    )]
    public string DimensionDetailName { get; set; }

    [Alias("CompId")]
    [ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id), null)]
    [ApiMember(
      Name = "CompanyId",
      DataType = "integer", Format = "int32", IsRequired = false,
      Description = "The identifier of the associated company."
    )]
    public int? CompanyId { get; set; }
  }

}
