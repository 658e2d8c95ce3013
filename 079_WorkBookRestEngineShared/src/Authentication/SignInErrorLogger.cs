/*
 * Sends a warning email when one domain login matches several employees. Recipient resource ids
 * come as a semicolon-separated string from a database function; they are resolved to resources
 * and reduced to those that have an email address. The subject, and the body that lists the
 * employee names one per line, are built from message templates in the system default language.
 * They go to the mailer together with the address list, the connection string and the settings
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility.Abstractions;

namespace WorkBook.RestEngine.Shared.Authentication
{
    internal class SignInErrorLogger : ISignInErrorLogger
    {
        private readonly IMailer mailer;
        private readonly IApplicationSettings applicationSettings;
        private readonly IDbConnector dbConnector;
        private readonly IMessageQuerier messageQuerier;
        /// <summary>
        /// One LCID is used for both subject and body, so every recipient gets the same language.
        /// </summary>
        private readonly int systemDefaultLcid;

        /// <summary>
        /// Every dependency except the LCID is null-checked here.
        /// </summary>
        public SignInErrorLogger(
            IMailer mailer,
            IDbConnector dbConnector,
            IMessageQuerier messageQuerier,
            IApplicationSettings applicationSettings,
            int systemDefaultLcid)
        {
            this.mailer = mailer ?? throw new ArgumentNullException(nameof(mailer));
            this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
            this.messageQuerier = messageQuerier ?? throw new ArgumentNullException(nameof(messageQuerier));
            this.applicationSettings = applicationSettings ?? throw new ArgumentNullException(nameof(applicationSettings));
            this.systemDefaultLcid = systemDefaultLcid;
        }

        public async Task LogMultipleUsersWithSameDomainLoginName(IReadOnlyCollection<string> employeeNames)
        {
            // Get Broadcast list
            var resourceIdsRaw = await dbConnector.Db.ScalarAsync<string>("select Dbo.GetWarningNoticationResourceList()");

            // Entries that do not parse as integers are skipped, so "12;abc;;7" gives the ids 12
            // and 7.
            var resourceIds = new List<int>();
            foreach (var item in resourceIdsRaw.Split(';'))
            {
                if (int.TryParse(item, out var resourceId))
                {
                    resourceIds.Add(resourceId);
                }
            }

            // Resolve resources, skipping these with null email addresses
            var toAddresses = (await dbConnector.Db.WBSelectByIdsAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(resourceIds)).Where(x => x.Email != null).Select(x => x.Email);

            var subject = messageQuerier.GetMessage(MessageEnum.MultipleUsersWithSameDomainLoginName_Subject, systemDefaultLcid);

            // The employee names are joined one per line into a single argument, which is filled
            // into the message template when it is translated through messageQuerier.GetMessage.
            var message = new TranslatableMessage(
                    MessageEnum.MultipleUsersWithSameDomainLoginName_Message,
                    systemDefaultLcid,
                    string.Join(Environment.NewLine, employeeNames))
                .Translate(messageQuerier.GetMessage);

            // The filtered address query is enumerated only here, by ToArray.
            await mailer.SendMail(
                toAddresses.ToArray(),
                subject,
                message.Message,
                dbConnector.Db.ConnectionString,
                applicationSettings.Get);
        }
    }
}
