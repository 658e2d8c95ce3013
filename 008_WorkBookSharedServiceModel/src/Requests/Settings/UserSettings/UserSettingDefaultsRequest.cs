using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Gets the list of default user settings. Meaning the settings set that are set for all users.
    /// </summary>
    [Route("/settings/usersetting/defaults", Verbs = "GET", Summary = "Gets a list of all the default user settings")]
    public class UserSettingDefaultsRequest : IReturn<List<UserSettingDefault>>
    {
        /// <summary>
        /// Reference type. can be any of the reference types.
        /// </summary>
        [ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = false, Description = "filter on reference type, reference type is based on enum 1028")]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// Reference id for the reference type. e.g when the type is Company, the id can be 1.
        /// </summary>
        [ApiMember(Name = "ReferenceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "filter on Reference Id, the selected Id from the reference type")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Id of the specific setting
        /// </summary>
        [ApiMember(Name = "SettingId", DataType = "integer", Format = "int32", IsRequired = false, Description = "filter on Setting Id")]
        public int? SettingId { get; set; }
        
    }
}
