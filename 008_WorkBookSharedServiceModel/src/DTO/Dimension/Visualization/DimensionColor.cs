/*
 * Maps rows of DimensionIconAndColor, keyed by ParentNum, to an SVG icon string, a background
 * colour string and an optional dimension number reference.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization {
  [Alias("DimensionIconAndColor")]
  public class DimensionColor {
    [Alias("ParentNum")]
    [PrimaryKey]
    public int Id { get; set; }

    [Alias("SvgIcon")]
    public string Icon { get; set; }

    [Alias("BackColor")]
    public string Color { get; set; }

    [Alias("DimNumRef")]
    public int? DimensionNumberReference { get; set; }
  }
}
