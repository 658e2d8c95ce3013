using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Delete request for a company default user setting.
    /// </summary>
    [Route("/settings/usersetting/setup/{Id}", Verbs = "DELETE", Summary = "Delete a single company wide default user setting")]
    public class UserSettingCompanyDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the company wide default user setting to delete.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Record of item to delete.")]
        public int Id { get; set; }
    }
}
