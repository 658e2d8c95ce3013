using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Get a visulization of a single row in the user setting defualt table.
    /// </summary>
    [Route("/settings/usersetting/setup/visualization/{Id}", Verbs = "GET", Summary = "Get a list of all default user settings for a company.")]
    public class UserSettingSetupVisualizationSingleRequest : IReturn<UserSettingSetupVisualization>
    {
        /// <summary>
        /// Id of the row to get visualization of.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the user setting to get.")]
        public int Id { get; set; }
    }
}
