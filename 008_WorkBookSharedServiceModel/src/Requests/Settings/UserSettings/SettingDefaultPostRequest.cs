using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Inserts new user settings defaults.
    /// </summary>
    [Route("/settings/usersetting/default", Verbs = "POST", Summary = "add or update a default user settings.")]
    public class SettingDefaultPostRequest : IReturn<UserSettingDefault>
    {
        /// <summary>
        /// The reference type. Reference type is based on the enum 1028.
        /// </summary>
        [ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected reference type Id, based on enum 1028")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// The reference id for the reference type.
        /// </summary>
        [ApiMember(Name = "ReferenceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected Id from the reference type")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// The id of the setting.
        /// </summary>
        [ApiMember(Name = "SettingId", DataType = "integer", Format = "int32", IsRequired = true, Description = "the changed setting Id")]
        public int SettingId { get; set; }

        /// <summary>
        /// The value of the setting.
        /// </summary>
        [ApiMember(Name = "Value", DataType = "string", IsRequired = true, Description = "the value")]
        public string Value { get; set; }
    }
}
