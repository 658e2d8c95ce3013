/*
 * Defines the request payloads for adding and removing a device's push notification token, both on
 * one route and told apart only by HTTP verb. Each of the two routed DTOs declares a bool response
 * through IReturn. Every token field is optional, so a caller fills in whichever platform field
 * applies. The notification payload at the end has no route and no response type, so it is only
 * reached by code that builds it directly.
 */
#region

using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Mobile;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.Mobile
{

    [Route("/mobile/token", Verbs = "PUT", Summary = "Inserts a notification token for mobile usage")]
    public class InsertMobileTokenRequest : IReturn<bool>
    {
        [ApiMember(Name = "FirebaseToken", DataType = "string", IsRequired = false, Description = "The firebase token if the user is using android.", ParameterType = "Body")]
        public string FirebaseToken { get; set; }

        [ApiMember(Name = "iOSToken", DataType = "string", IsRequired = false, Description = "The iOS token if the user is using iOS.", ParameterType = "Body")]
        public string iOSToken { get; set; }

        [ApiMember(Name = "DeviceInfo", DataType = "string", IsRequired = false, Description = "The device of the user.", ParameterType = "Body")]
        public string DeviceInfo { get; set; }
    }

    /// <summary>
    /// Unlike the PUT payload, this one has no DeviceInfo, so the delete request names a token only
    /// by its value.
    /// </summary>
    [Route("/mobile/token", Verbs = "DELETE", Summary = "Deletes a notification token for the current user")]
    public class DeleteMobileTokenRequest : IReturn<bool>
    {
        [ApiMember(Name = "FirebaseToken", DataType = "string", IsRequired = false, Description = "The firebase token if the user is using android.", ParameterType = "Body")]
        public string FirebaseToken { get; set; }

        [ApiMember(Name = "iOSToken", DataType = "string", IsRequired = false, Description = "The iOS token if the user is using iOS.", ParameterType = "Body")]
        public string iOSToken { get; set; }
    }

    [DatabaseTable(false)]
#pragma warning disable SA1649
    public class SendMobileNotificationsRequest
#pragma warning restore SA1649
    {
        /// <summary>
        /// The receivers are a list while the sender, conversation and reference are single values,
        /// so one message can go to several resources at once.
        /// </summary>
        public List<int> ReceiverResourceIds { get; set; }
        public int FromResourceId { get; set; }
        public int ConversationId { get; set; }
        public int ReferenceId { get; set; }
        public int ReferenceType { get; set; }
        public string Message { get; set; }
    }

}
