/*
 * Shows a setting's id, name and value for setup, with a flag derived from Overriden.
 */
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

public class UserSettingSetupVisualization
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Value { get; set; } 
    [Ignore]
    public bool Override => Overriden.HasValue;
    [IgnoreDataMember]
    public int? Overriden { get; set; }
    public int SettingId { get; set; }
}
