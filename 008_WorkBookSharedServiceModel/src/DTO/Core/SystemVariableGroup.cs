/*
 * Holds an id and an optional description for a system variable group. It is marked
 * DatabaseTable(false).
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[DatabaseTable(false)]
public class SystemVariableGroup
{
    public int Id { get; set; }
    /// <summary>
    /// DB: Description
    /// </summary>
    public string? Description { get; set; }
}
