using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Delete a single user setting
    /// </summary>
    [Route("/settings/usersetting", Verbs = "DELETE", Summary = "Delete a user setting")]
    public class UserSettingDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The name of the setting that needs to be deleted
        /// </summary>
        [ApiMember(Name = "Name", DataType = "String", IsRequired = true, Description = "Name of user setting")]
        public string Name { get; set; }
    }
}
