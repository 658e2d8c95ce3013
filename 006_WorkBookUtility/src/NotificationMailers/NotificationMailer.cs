/*
 * Holds shared helpers for the notification mailers. One builds a stored, login-required link to a
 * page; the other decides whether one recipient should get a mail about one comment. Both open and
 * dispose their own connection from the factory, so they can be called while a caller still holds
 * another open connection. The decision is a chain of early returns that ends in true only if no
 * rule blocks the mail, and each personal rule reads an employee setting through IsSettingEnabled.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Utility.DataAccess;

namespace WorkBook.Utility.NotificationMailers
{
    public static class NotificationMailer
    {
        /// <summary>
        /// Returns null when system value "911" is empty. Otherwise it inserts an
        /// ApplicationLinkDto with a new GUID, the page id, the user, login required, and the given
        /// parameters as name and value rows. It then returns the site with a trailing slash,
        /// followed by "#" and the GUID. The link expires at expirationDate if one is given, and
        /// otherwise fourteen days after the current UTC time.
        /// </summary>
        public static async Task<string> CreateV9Link(int pageId, int userId, Dictionary<string, string> Parameters, OrmLiteConnectionFactory connectionFactory, DateTime? expirationDate = null)
        {            
            if (connectionFactory is null)
                throw new ArgumentNullException(nameof(connectionFactory));

            using (var dbConnection = connectionFactory.OpenDbConnection())
            {
                var sysValQuerier = new SysValQuerier(dbConnection);
                var applicationLinkRepository = new ApplicationLinkRepository(dbConnection);

                var v9Site = await sysValQuerier.GetSysValAsync("911").ConfigureAwait(false);
                if (string.IsNullOrEmpty(v9Site))
                    return null;
                if (!v9Site.EndsWith("/"))
                    v9Site += "/";

                var link = new ApplicationLinkDto()
                {
                    StructureId = pageId,
                    ExpirationDate = expirationDate ?? DateTime.UtcNow.AddDays(14),
                    Guid = Guid.NewGuid(),
                    UserId = userId,
                    Flags = 0,
                    RequireLogin = true,
                    Parameters = Parameters.Select(p => new ApplicationLinkParameterDto
                    {
                        Name = p.Key,
                        Value = p.Value
                    }).ToList()
                };
                // The link row is stored before its GUID is returned, since the returned address
                // carries only the site and the GUID.
                await applicationLinkRepository.InsertAsync(link).ConfigureAwait(false);
                return v9Site + "#" + link.Guid.ToString();
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails returns false. The order is: a
        /// usable address, the never setting, then for a non-null comment the mention and privacy
        /// rules, then vacation, then online state. A null comment skips the mention and privacy
        /// rules and limits the vacation check to today.
        /// </summary>
        public static async Task<bool> ShouldEmailBeSend(ConversationResourceDto conversationResource, ConversationCommentDto comment, OrmLiteConnectionFactory connectionFactory)
        {
            if (connectionFactory == null)
                throw new ArgumentNullException(nameof(connectionFactory));

            using (var dbConnection = connectionFactory.OpenDbConnection())
            {
                var employeeSettingsQuerier = new EmployeeSettingsQuerier(dbConnection);
                var loginSessionsQeurier = new LoginSessionsQuerier(dbConnection);
                var resourceVacationsQuerier = new ResourceVacationsQuerier(dbConnection);

                // An address counts as usable only if it is non-blank and contains '@'; nothing
                // more is checked.
                if (string.IsNullOrWhiteSpace(conversationResource.Resource.Email) || !conversationResource.Resource.Email.Contains('@'))
                    return false;

                var neverSend = await employeeSettingsQuerier.GetEmployeeSettingAsync(conversationResource.ResourceId, "TaskTicketNotificationNever").ConfigureAwait(false);
                if (IsSettingEnabled(neverSend))
                    return false;

                if (comment != null)
                {
                    var splitChars = new string[] { "\r\n", "\r", "\n", " ", ",", ".", "\t", ";", "(", ")", System.Environment.NewLine };
                    // Mentions are found by lowercasing the comment, splitting it on whitespace
                    // and punctuation, keeping tokens that begin with "@", and deleting every "@".
                    // Example: "Ping @ABC, please" gives "abc", which matches initials "ABC". The
                    // query is lazy and is enumerated only if the mention setting is on.
                    var words = comment.CommentPlainText.ToLower().Split(splitChars, StringSplitOptions.None).Where(x => x.StartsWith("@")).Select(x => x.Replace("@", ""));
                    var onlyIfMentionedSetting = await employeeSettingsQuerier.GetEmployeeSettingAsync(conversationResource.ResourceId, "TaskTicketNotificationOnlyIfMentioned").ConfigureAwait(false);
                    if (IsSettingEnabled(onlyIfMentionedSetting))
                    {
                        // Hvis medarbejderen har fravalgt notifikations-mails når der ikke omtales medarbejderen
                        if (!words.Any(y => y == conversationResource.Resource.Initials.ToLower()))
                            return false;
                    }

                    // For a private comment, a contact without the dispensation flag is refused
                    // first. Any other recipient is refused only when their own only-non-private
                    // setting is on.
                    if (comment.IsPrivate)
                    {
                        // Hvis ressourcen er kontaktperson og feltet "Ressource har dispensation til private dokumenter og loggede interne kommunikationer" ikke er afkrydset, så er der ikke adgang til kommentaren
                        if (conversationResource.Resource.Type == ResourceType.Contacts && !conversationResource.AccessToPrivateComments)
                            return false;
                        var onlyNonPrivateSetting = await employeeSettingsQuerier.GetEmployeeSettingAsync(conversationResource.ResourceId, "TaskTicketNotificationOnlyNonPrivate").ConfigureAwait(false);
                        if (IsSettingEnabled(onlyNonPrivateSetting))
                            return false;
                    }
                }

                // With the vacation setting on, a vacation covering today or the comment's
                // creation date, both cut to the date, blocks the mail.
                if (IsSettingEnabled(await employeeSettingsQuerier.GetEmployeeSettingAsync(conversationResource.ResourceId, "ConversationNoNotificationOnVacation").ConfigureAwait(false)))
                {
                    var dates = comment == null
                        ? new[] { DateTime.Now.Date }
                        : new[] { DateTime.Now.Date, comment.CreateDate.Date };
                    if (await resourceVacationsQuerier.HasVacationsAsync(conversationResource.ResourceId, dates).ConfigureAwait(false))
                        return false;
                }

                // The recipient is skipped when they have had a session in the last minute and
                // their EmailNotificationOnline setting is "true". If they are online but that
                // setting is off, or if they are offline, the mail is sent.
                var isOnline = await loginSessionsQeurier.HasActiveSessionAsync(conversationResource.ResourceId).ConfigureAwait(false);
                if (isOnline)
                    isOnline = IsSettingEnabled(await employeeSettingsQuerier.GetEmployeeSettingAsync(conversationResource.ResourceId, "EmailNotificationOnline").ConfigureAwait(false));
                if (isOnline)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Compares with "true" ignoring case. Null, empty or any other text, such as "1" or "yes",
        /// gives false.
        /// </summary>
        internal static bool IsSettingEnabled(string settingValue)
        {
            return StringComparer.InvariantCultureIgnoreCase.Equals(settingValue, "true");
        }
    }
}
