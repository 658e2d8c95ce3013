/*
 * Reads one setting value per user from UserSettingView, keyed by user id and setting id together,
 * with a flag for locked values.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

[Alias("UserSettingView")]
public class UserSettingViewDTO
{
    [PrimaryKey] 
    public int UserId { get; set; }
    [PrimaryKey] 
    public int SettingId { get; set; }
    public string Name { get; set; }
    public string Value { get; set; }
    public bool IsLocked { get; set; }
}
