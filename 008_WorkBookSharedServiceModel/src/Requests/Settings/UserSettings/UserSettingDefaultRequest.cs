using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Gets a specific user setting default. Based on the id of the user setting default.
    /// </summary>
    [Route("/settings/usersetting/default/{Id}", Verbs = "GET", Summary = "Gets a single default user settings based on Id")]
    public class UserSettingDefaultRequest : IReturn<UserSettingDefault>
    {
        /// <summary>
        /// The ID of the user setting default
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id to delete.")]
        public int Id { get; set; }
    }
}
