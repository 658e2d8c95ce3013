using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// get a grid view of user settings
    /// </summary>
    [Route("/settings/usersettings", "GET")]
    public class UserSettingViewRequest : IReturn<List<UserSettingViewDTO>>
    {
        /// <summary>
        /// Name of the user setting
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Value of the user setting
        /// </summary>
        public string Value { get; set; }
    }
}
