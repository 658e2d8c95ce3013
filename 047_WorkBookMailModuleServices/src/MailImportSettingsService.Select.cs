using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Mail.Module.Services
{
    /// <summary>
    /// The select of the mail import settings, written from its callers (both reads left-join the resource's
    /// Oauth2UserSettings): the resource's mail import columns (MailImportSettings on Ress) and ConnectedWithOauth2, true
    /// when the join found an OAuth 2.0 sign-in of the resource.
    /// </summary>
    public partial class MailImportSettingsService
    {
        private SqlExpression<MailImportSettingsView> SelectMailImportSettings(SqlExpression<MailImportSettingsView> sqlExpression)
        {
            var dialect = Db.GetDialectProvider();
            var settings = typeof(MailImportSettings).GetModelDefinition();
            var settingsTable = dialect.GetQuotedTableName(settings);
            var columns = settings.FieldDefinitions.Select(x => settingsTable + "." + dialect.GetQuotedColumnName(x.FieldName));
            var oauth2Id = dialect.GetQuotedTableName(typeof(Oauth2UserSettings).GetModelDefinition()) + "." + dialect.GetQuotedColumnName("Id");

            return sqlExpression.Select(string.Join(", ", columns)
                + ", CAST(CASE WHEN " + oauth2Id + " IS NULL THEN 0 ELSE 1 END AS bit) AS " + dialect.GetQuotedName(nameof(MailImportSettingsView.ConnectedWithOauth2)));
        }
    }
}
