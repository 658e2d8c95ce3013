using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings
{
    /// <summary>
    /// Sets the TalratorBalanceOffset for a user
    /// </summary>
    [Route("/settings/usersetting/wipbalance", Verbs = "PATCH", Summary = "Overrides the TalratorBalanceOffset user setting for a specific user")]
    public class UserTalratorBalanceOffsetSettingInternalRequest : IReturnVoid
    {
        /// <summary>
        /// The user id to update settings for.
        /// </summary>
        [ApiMember(Name = "UserId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The User Id of the user you want to override the setting of.")]
        public List<int> UserIds { get; set; }

        /// <summary>
        /// The setting value
        /// </summary>
        [ApiMember(Name = "Value", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The value of the TALRATORBalanceDateOffset setting")]
        public int Value { get; set; }

        /// <summary>
        /// The company id to check for finance access.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The company id that needs to be checked for finance access")]
        public int CompanyId { get; set; }
    }
}
