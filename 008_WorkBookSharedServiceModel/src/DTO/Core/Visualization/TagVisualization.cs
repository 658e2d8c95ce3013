using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

/// <summary>
/// TagId is read-only and mirrors Id, so clients see both names with the same value. ReferenceType
/// and ReferenceId are aliased to TagRefDTO columns, so they come from a joined tag reference, not
/// from the Tag table.
/// </summary>
[Alias("Tag")]
public class TagVisualization : ShouldSerializeFields
{
    /// <summary>
    /// Gets or sets the id of a tag.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("TagId")]
    public int Id { get; set; }

    /// <summary>
    /// Gets the id of a tag.
    /// </summary>
    public int TagId => Id;

    /// <summary>
    /// Gets or sets the name of a tag.
    /// </summary>
    public string? TagName { get; set; }

    /// <summary>
    /// Gets or sets the description of a tag.
    /// </summary>
    public string? TagDescription { get; set; }

    /// <summary>
    /// Gets or sets a value whether or not a tag is active.
    /// </summary>
    [Alias("IsActive")]
    public bool Active { get; set; }

    /// <summary>
    /// Gets or sets CreateResId
    /// C# only property.
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
    public int? CreateResourceId { get; set; }

    /// <summary>
    /// Gets or sets UpdateResId
    /// C# only property.
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
    public int? UpdateResourceId { get; set; }

    /// <summary>
    /// Gets or sets the name of the resource that has created a tag.
    /// </summary>
    public string CreateResourceName { get; set; }

    /// <summary>
    /// Gets or sets the name of the resource that has updated a tag.
    /// </summary>
    public string UpdateResourceName { get; set; }

    /// <summary>
    /// Gets or sets CreateDate
    /// C# only property.
    /// </summary>
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// Gets or sets UpdateDate
    /// C# only property.
    /// </summary>
    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// Gets or sets HTMLColor
    /// </summary>
    [Alias("HTMLColor")]
    public string? Color { get; set; }

    // C# only, does not exist as property in workbook.
    [Alias("TagRefDTOReferenceType")]
    public int ReferenceType { get; set; }

    // C# only, does not exist as property in workbook.
    [Alias("TagRefDTOReferenceId")]
    public int ReferenceId { get; set; }

    /// <summary>
    /// The shown code gives this flag no column alias and no other use.
    /// </summary>
    public bool Internal { get; set; }
}
