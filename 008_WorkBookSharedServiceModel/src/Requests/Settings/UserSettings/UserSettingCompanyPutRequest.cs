using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Insert a single company wide default user setting
    /// </summary>
    [Route("/settings/usersetting/setup/company/{CompanyId}/setting/{SettingId}", Verbs = "PUT", Summary = "Insert a single company wide default user setting")]
    public class UserSettingCompanyPutRequest : IReturn<UserSettingSetupVisualization>
    {
        /// <summary>
        /// Company Id which user settings is restricted to. Can be null to set a company wide default user setting.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Company for which to add the default setting. If null the setting will be global and override existing settings.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Setting Id to create user setting for.
        /// </summary>
        [ApiMember(Name = "SettingId", DataType = "integer", Format = "int32", IsRequired = true, Description = "User setting definition for the user setting.")]
        public int SettingId { get; set; }
    }
}
