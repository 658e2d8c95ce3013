using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;


namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    /// <summary>
    /// Microsoft sign-in state for one resource's calendar sync.
    /// </summary>
    public class CalendarSyncSetting
    {
        /// <summary>
        /// CalendarSyncId
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The Resource the Sync belong to
        /// </summary>
        public int ResourceId { get; set; }

        /// <summary>
        /// The current acccess token from the authentication backend.
        /// </summary>
        public string MicrosoftAuthenticationAccessToken { get; set; }

        /// <summary>
        /// The refresh token for the (accessToken)
        /// </summary>
        public string MicrosoftAuthenticationRefreshToken { get; set; }

        /// <summary>
        /// The Expiry date for the token found in MicrosoftAuthenticationAccessToken
        /// </summary>
        public DateTime? MicrosoftAuthenticationAccessExpiryDate { get; set; }

        /// <summary>
        /// Last update
        /// </summary>
        public DateTime? MicrosoftAuthenticationUpdateDate { get; set; }

        /// <summary>
        /// Flag if the authentication is working or not
        /// </summary>
        public bool MicrosoftAuthenticationInvalidated { get; set; }
    }

}
