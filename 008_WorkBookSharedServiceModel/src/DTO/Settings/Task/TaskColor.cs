/*
 * Defines a task color in SysTaskColor and is the body for creating, updating and deleting on
 * /settings/color. An empty companion type is the request for the route that resorts duplicate
 * sort indexes. The color is held as separate alpha, red, green and blue parts, a color number and
 * its bytes, plus an ARGB string and an HTML color string; only the string forms, name, id and
 * sort index are serialized.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Task;

[Route("/settings/color", "PUT", Summary = "Creates a TaskColor")]
[Route("/settings/color", "POST", Summary = "Update a TaskColor")]
[Route("/settings/color", "DELETE", Summary = "Remove a TaskColor object")]
[Alias("SysTaskColor")]
public class TaskColor
{
    [PrimaryKey]
    [Alias("ColorId")]
    [ApiMember(Name = "Id",DataType = "integer",Format = "int32",IsRequired = true, Description = "The identifier of the task color.")]
    public int Id { get; set; }

    [Alias("ColorName")]
    [ApiMember(Name = "Name", DataType="string", Format="string", IsRequired = true, Description = "The name of the task color.")]
    public string Name { get; set; }

    /// <summary>
    /// [IgnoreDataMember] keeps this and the other channel, number and byte values out of
    /// serialized payloads, while their columns are still mapped because no [Ignore] is present.
    /// </summary>
    [IgnoreDataMember]
    [ApiMember(Name = "BarColourAlpha", DataType="integer", Format="int32", IsRequired = false, Description = "The associated alpha bar color.")]
    public int? BarColourAlpha { get; set; }

    [IgnoreDataMember]
    [ApiMember(Name = "BarColourRed", DataType="integer", Format="int32", IsRequired = false, Description = "The associated red bar color.")]
    public int? BarColourRed { get; set; }

    [IgnoreDataMember]
    [ApiMember(Name = "BarColourGreen", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated green bar color.")]
    public int? BarColourGreen { get; set; }

    [IgnoreDataMember]
    [ApiMember(Name = "BarColourBlue", DataType="integer", Format = "int32", IsRequired = false, Description = "The associated blue bar color.")]
    public int? BarColourBlue { get; set; }

    [ApiMember(Name = "BarARGB", DataType="string", Format="string", IsRequired = false, Description = "The associated ARGB bar.")]
    public string BarARGB { get; set; }

    [ApiMember(Name = "SortIndex", DataType="integer", Format="int32", IsRequired = false, Description = "The associated sort index.")]
    public int? SortIndex { get; set; }

    [IgnoreDataMember]
    [ApiMember(Name = "ColorNo", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated color number.")]
    public int? ColorNo { get; set; }

    [ApiMember(Name = "HTMLColor", DataType="string", Format="string", IsRequired = false, Description = "The associated HTML color.")]
    public string HTMLColor { get; set; }

    [IgnoreDataMember]
    [ApiMember(Name = "ColorNoHex", DataType="string", Format = "byte", IsRequired = false, Description = "The associated hex color number.")]
    public byte[] ColorNoHex { get; set; }
}

[Route("/settings/color/sort", "POST", Summary = "Resort duplicate indexes")]
[DatabaseTable(false)]
public class TaskColorSortDuplicate
{
}
