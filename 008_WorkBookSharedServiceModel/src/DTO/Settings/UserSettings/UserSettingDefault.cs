/*
 * Stores a default value for one setting per reference type and reference id, and is the body of
 * the PUT route that adds such a default.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

[Route("/settings/usersetting/default", "PUT", Summary = "add a default user settings.")]
public class UserSettingDefault
{
    [PrimaryKey] [AutoIncrement] public int Id { get; set; }
    [PrimaryKey] public int ReferenceType { get; set; }
    [PrimaryKey] public int ReferenceId { get; set; }
    [PrimaryKey] public int SettingId { get; set; }
    /// <summary>
    /// Kept as text whatever kind of value the setting holds.
    /// </summary>
    public string Value { get; set; }
}
