/*
 * Maps calendar import settings onto the table named Ress, with each property aliased to one of
 * its columns, so this class reads and writes a slice of those rows by RessId rather than a table
 * of its own. It covers the login, the last sync time and outcome, the server address and version,
 * the time zone offset, the failed login count, and the resource's active flag and type. Renaming
 * a property is harmless, but changing an alias changes which column is read.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("Ress")]
    public class CalendarImportResource
    {
        /// <summary>
        /// There is no PrimaryKey attribute here, so OrmLite's convention for a property named Id
        /// makes it the key, read from RessId.
        /// </summary>
        [Alias("RessId")]
        public int Id { get; set; }

        [Alias("CalendarImportUser")]
        public string Username { get; set; }

        [Alias("CalendarImportPassword")]
        public String Password { get; set; }

        [Alias("CalendarImportLastSync")]
        public DateTime? LastSync { get; set; }

        [Alias("CalenderImportLastSyncSuccessful")]
        public bool LastSyncSuccessful { get; set; }

        /// <summary>
        /// Each wbEnum reference passes its own number along with HeaderId, so keep that number
        /// when copying or moving the attribute.
        /// </summary>
        [Alias("CalendarImportType")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 762)]
        public int? ImportType { get; set; }

        [Alias("CalendarImportSyncAction")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 763)]
        public int? SyncAction { get; set; }

        [Alias("CalenderSyncServerURL")]
        public string ServerURL { get; set; }

        [Alias("CalendarSyncServerVersion")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 612)]
        public int? ServerVersion { get; set; }

        [Alias("CalendarImportAbsence")]
        public bool ImportAbsence { get; set; }

        [Alias("CalendarImportTimeZoneOffset")]
        public decimal? TimeZoneOffset { get; set; }

        [Alias("CalendarImportFailedLoginAttemptCount")]
        public int? FailedLoginAttemps { get; set; }

        [Alias("RessAktiv")]
        public bool Active { get; set; }

        [Alias("RessTypeID")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 111)]
        public short TypeId { get; set; }
    }
}
