/*
 * Pairs a user setting definition with a company in the UserSettingOverride table, each pair
 * identified by its own generated id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

[Alias("UserSettingOverride")]
public class UserSettingOverrideDTO
{
    [AutoIncrement]
    [PrimaryKey]
    public int Id { get; set; }
    
    [ForeignKeyInformation(typeof(UserSettingDefinitionDTO), "Id")]
    public int SettingId { get; set; }

    [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
    public int CompanyId { get; set; }
}
