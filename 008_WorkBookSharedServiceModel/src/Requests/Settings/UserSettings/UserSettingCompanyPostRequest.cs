using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Post request for updating or create attribute for a company default user setting.
    /// </summary>
    [Route("/settings/usersetting/setup/{Id}", Verbs = "POST", Summary = "Delete a single company wide default user setting")]
    public class UserSettingCompanyPostRequest : IReturn<UserSettingSetupVisualization>
    {
        /// <summary>
        /// Id of the company wide default user setting to update.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Record of item to update.")]
        public int Id { get; set; }

        /// <summary>
        /// User setting value to update.
        /// </summary>
        [ApiMember(Name = "Value", DataType = "string", IsRequired = false, Description = "New value.")]
        public string Value { get; set; }

        /// <summary>
        /// Override user settings with Default user setting.
        /// </summary>
        [ApiMember(Name = "Override", DataType = "boolean", IsRequired = false, Description = "Override user setting.")]
        public bool? Override { get; set; }
    }
}
