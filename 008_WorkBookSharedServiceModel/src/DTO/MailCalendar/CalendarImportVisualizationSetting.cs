/*
 * Carries a resource's calendar import settings for display, with no table attributes. It repeats
 * the fields of CalendarImportResource and adds a domain login plus Google and Azure sign-in
 * details: refresh tokens, account emails, token flags, ready flags and old signed-in flags.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    public class CalendarImportVisualizationSetting
    {
        public int Id { get; set; }
        /// <summary>
        /// DomainLogin has no counterpart in CalendarImportResource, so it must be filled from
        /// elsewhere.
        /// </summary>
        public string DomainLogin { get; set; }
        public string Username { get; set; }
        public String Password { get; set; }
        public DateTime? LastSync { get; set; }
        public int? ImportType { get; set; }
        public int? SyncAction { get; set; }
        public bool LastSyncSuccessful { get; set; }
        public string ServerURL { get; set; }
        public int? ServerVersion { get; set; }
        public bool ImportAbsence { get; set; }
        public decimal? TimeZoneOffset { get; set; }
        public int? FailedLoginAttemps { get; set; }
        public string GoogleCalendarRefreshToken { get; set; }
        public bool GoogleCalendarToken { get; set; }
        public string AzureCalendarRefreshToken { get; set; }
        public bool AzureCalendarToken { get; set; }
        /// <summary>
        /// Nullable, so null means no Azure token update date is present.
        /// </summary>
        public DateTime? AzureCalendarTokenUpdateDate { get; set; }
        public bool AzureAuthenticationInvalidated { get; set; }
        public string GoogleAccountEmail { get; set; }
        public string AzureAccountEmail { get; set; }
        public bool GoogleReady { get; set; }
        public bool AzureReady { get; set; }
        public bool OldAzureSignedIn { get; set; }
        public bool OldGoogleSignedIn { get; set; }
        public bool Active { get; set; }
        public short TypeId { get; set; }
    }
}
