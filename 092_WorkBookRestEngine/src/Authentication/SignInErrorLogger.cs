/*
 * Emails a warning when several employees share one domain login. It asks the database for the
 * recipient resource ids and looks up their email addresses. It then sends the names, one per
 * line, using subject and body texts from the message provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Utility;

namespace WorkBook.RestEngine.Authentication
{
    internal class SignInErrorLogger: ISignInErrorLogger
    {
        private readonly IDbConnector dbConnector;
        private readonly IMessageProvider messageProvider;
        private readonly IApplicationSettings applicationSettings;

        public SignInErrorLogger(IDbConnector dbConnector, IMessageProvider messageProvider, IApplicationSettings applicationSettings)
        {
            this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
            this.messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
            this.applicationSettings = applicationSettings ?? throw new ArgumentNullException(nameof(applicationSettings));
        }

        public async Task LogMultipleUsersWithSameDomainLoginName(IReadOnlyCollection<string> employeeNames)
        {
            // The scalar function returns resource ids joined by semicolons; entries that do not
            // parse are skipped, so "12;;abc;7" yields 12 and 7.
            var resourceIdsStr = await dbConnector.Db.ScalarAsync<string>("" + "select Dbo.GetWarningNoticationResourceList()");
            var resourceIds = new List<int>();
            foreach (var item in resourceIdsStr.Split(';'))
            {
                if (int.TryParse(item, out int id))
                {
                    resourceIds.Add(id);
                }
            }
            // Resources without an email are dropped, so the recipient list may end up empty.
            var to = (await dbConnector.Db.WBSelectByIdsAsync<Shared.ServiceModel.DTO.Resources.Resource>(resourceIds))
                                          .Where(x => x.Email != null)
                                          .Select(x => x.Email);

            var loginInfoEmailSubject = messageProvider.GetMessage(MessageEnum.LoginInfo_Email_Subject);
            // The names are joined with line breaks into the single value passed to the body
            // message.
            var loginInfoEmailBody = messageProvider.GetMessage(MessageEnum.LoginInfo_Email_Body, values: new string[] { string.Join(Environment.NewLine, employeeNames) });

            // The mail helper gets the database connection string and applicationSettings.Get as
            // its setting accessor.
            await WorkBook.Utility.Utilities.SendMail(
                toAddress: to.ToArray(),
                subject: loginInfoEmailSubject,
                bodyMessage: loginInfoEmailBody,
                connectionString: dbConnector.Db.ConnectionString,
                getSettingAccessor: applicationSettings.Get);
        }
    }
}
