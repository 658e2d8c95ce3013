/*
 * Maps each approval status, used as the key, to an HTML color string.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

[Alias("ApprovalColors")]
public class ApprovalColors
{
    [Alias("ApprovalStatus")]
    [PrimaryKey]
    public int Id { get; set; }

    public string HtmlColor { get; set; }
}
