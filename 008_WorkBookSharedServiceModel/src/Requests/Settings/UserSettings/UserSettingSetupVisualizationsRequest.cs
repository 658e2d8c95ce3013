using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Gets visualization for user settings default.
    /// </summary>
    [Route("/settings/usersetting/setup/visualizations/company/{CompanyId}", Verbs = "GET", Summary = "Get a list of all default user settings for a company.")]
    public class UserSettingSetupVisualizationsRequest : IReturn<List<UserSettingSetupVisualization>>
    {
        /// <summary>
        /// Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Company for which to get default user settings.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Show hidden settings, default false.
        /// </summary>
        [ApiMember(Name = "ShowHidden", DataType = "boolean", IsRequired = false, Description = "Show hidden settings, default false.")]
        public bool? ShowHidden { get; set; }
    }
}
