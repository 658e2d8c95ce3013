/*
 * Maps only the failed calendar-login counter of the Ress table, keyed by the RessID column, for
 * OrmLite.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
  [Alias("Ress")]
  public class CalendarImportSettingsModel
  {
    [Alias("RessID"), PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int CalendarImportFailedLoginAttemptCount { get; set; }
  }
}
