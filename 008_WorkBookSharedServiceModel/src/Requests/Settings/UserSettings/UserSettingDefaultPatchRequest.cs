using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Changes custom settings for a user or group of users. Key value pair. The name of the setting is the key, the value is the value of the setting.
    /// </summary>
    [Route("/settings/usersetting/default", Verbs = "PATCH", Summary = "Updates a default user settings.")]
    public class UserSettingDefaultPatchRequest: IReturn<UserSettingDefault>
    {
        /// <summary>
        /// The object containing the settings to apply.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
