/*
 * Stores setting values per resource in the ResSetting table, keeping each value as text whatever
 * the setting.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("ResSetting")]
public class ResourceSetting
{
    [PrimaryKey]
    [Alias("ResId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }

    /// <summary>
    /// ResourceId, SettingId and the identity Id all carry PrimaryKey.
    /// </summary>
    [PrimaryKey]
    [GeneratedTypeOverride("wb.CompanyVariableType")]
    public CompanyVariableEnum SettingId { get; set; }

    [Alias("SettingValue")]
    public string Value { get; set; }

    [AutoIncrement]
    [PrimaryKey]
    [Alias("RowId")]
    public int Id { get; set; }
}
