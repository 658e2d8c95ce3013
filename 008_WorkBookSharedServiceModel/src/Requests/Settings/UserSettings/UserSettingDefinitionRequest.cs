using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Get user setting definition list
    /// </summary>
    [Route("/settings/usersetting/definition/", Verbs = "GET", Summary = "Get a list of all user setting definitions.")]
    public class UserSettingDefinitionRequest : IReturn<List<UserSettingDefinitionDTO>>
    {
        /// <summary>
        /// Only select active or inactive rows.
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = false, Description = "If defined, only select records whose active state match the value.")]
        public bool? IsHidden { get; set; }
    }
}
