using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Update a list of user settings
    /// </summary>
    [Route("/settings/usersettings", "POST")]
    public class UserSettingViewUpdateRequest : IReturnVoid
    {
        /// <summary>
        /// name of the user setting
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The value of the user setting
        /// </summary>
        public string Value { get; set; }
    }
}
