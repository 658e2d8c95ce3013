using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Delete all user settings for a user.
    /// </summary>
    [Route("/settings/usersettings/reset", Verbs = "DELETE", Summary = "Deletes all user settings for the current user. Administrators can delete for other than themselfs")]
    public class UserSettingsDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The resource Id of the user. Defaults to the current user if not set
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource id of the user which user settings should be deleted. Will default to current user.")]
        public int? ResourceId { get; set; }
    }
}
