/*
 * Link rows in SysVariablerTags that tie a system variable to a tag id. Each row has its own
 * auto-incremented RecordId key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Alias("SysVariablerTags")]
public class SystemVariableTags
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RecordId")]
    public int Id { get; set; }

    /// <summary>
    /// Maps to VarId. The value is typed as SystemVariableEnum, with the type override name
    /// wb.SystemVariableType.
    /// </summary>
    [GeneratedTypeOverride("wb.SystemVariableType")]
    [Alias("VarId")]
    public SystemVariableEnum VariableId { get; set; }

    public int TagId { get; set; }
}
