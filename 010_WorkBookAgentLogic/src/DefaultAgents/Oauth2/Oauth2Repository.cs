/*
 * Builds the values an IMAP client needs to sign in with OAuth2, reading them from the OAuth2
 * tables through a new data context on each call. The resource-id lookup takes an active user
 * setting for that resource whose settings record lists the Email scope. The
 * email-plus-settings-id lookup finds the settings record by scope in SQL and then branches on its
 * provider. The Microsoft branch needs only the provider's Email scope row. The Google branch
 * needs the user's stored setting and its refresh token. Both lookups end in
 * CreateImapConnectionProperties, and a missing row at any step returns Result.Error.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Data.Linq;

using ServiceStack;
using ServiceStack.Text;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
    internal class Oauth2Repository:IOauth2Repository
    {
        private readonly string connectionString;

        public Oauth2Repository(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public Result<ImapConnectionProperties> GetImapConnectionProperties(int resourceId)
        {
            // The context is disposed when the method returns. All navigation through userSetting,
            // including the lazy reads done inside CreateImapConnectionProperties, therefore
            // happens before that point.
            using var dbContext = new Oauth2ConnectionClassesDataContext( new SqlConnection(connectionString));

            // The Where clause is translated to SQL. AsEnumerable moves the rest into memory,
            // because HasScope parses JSON in C#. The first matching row in the order the database
            // returns them is the one used.
            var userSetting = dbContext.Oauth2UserSettings.Where(x => x.ResourceId == resourceId && x.Active && x.Oauth2ProviderScope.Oauth2WorkBookScope.Id == 1).AsEnumerable().FirstOrDefault(x => x.Oauth2Setting.HasScope(WorkBook.Utility.Abstractions.OAuth.WorkBookScope.Email));

            if (userSetting is null)
                return Result.Error<ImapConnectionProperties>();

            // The refresh token comes from the user row, unlike the Microsoft branch, which passes
            // none.
            return CreateImapConnectionProperties(userSetting.Oauth2Setting, userSetting.Oauth2ProviderScope, userSetting.Oauth2User.AccountEmail, userSetting.Oauth2User.RefreshToken);
        }

        public Result<ImapConnectionProperties> GetImapConnectionProperties(string email, int settingsId)
        {
            using var dbContext = new Oauth2ConnectionClassesDataContext(new SqlConnection(connectionString));

            // GetByScope runs raw SQL and returns an IEnumerable, so the Id filter here is applied
            // in memory over the rows that query returns.
            var settings = dbContext.Oauth2Settings.GetByScope(WorkBook.Utility.Abstractions.OAuth.WorkBookScope.Email).FirstOrDefault(x => x.Id == settingsId);

            if (settings is null)
                return Result.Error<ImapConnectionProperties>();

            // ProviderId is compared with the integer values of the OAuth2Provider enum. Any other
            // provider id returns an error result.
            switch (settings.ProviderId)
            {
                case (int)WorkBook.Utility.Abstractions.OAuth.OAuth2Provider.Microsoft:
                    return CreateMSConnectionProperties(email, dbContext, settings);
                case (int)WorkBook.Utility.Abstractions.OAuth.OAuth2Provider.Google:
                    return CreateGoogleConnectionProperties(email, settingsId, dbContext);
                default:
                    return Result.Error<ImapConnectionProperties>();
            }
        }

        private Result<ImapConnectionProperties> CreateGoogleConnectionProperties(string email, int settingsId, Oauth2ConnectionClassesDataContext dbContext)
        {
            // All five conditions are translated into one SQL query, and the first matching user
            // setting is taken. The email must equal the stored AccountEmail exactly as SQL
            // compares it.
            var userSettings = dbContext.Oauth2UserSettings.FirstOrDefault(x => x.Oauth2User.AccountEmail == email && 
                                                                                x.Oauth2SettingsId == settingsId && 
                                                                                x.Oauth2ProviderScope.WorkBookScopeId == (int)WorkBook.Utility.Abstractions.OAuth.WorkBookScope.Email &&
                                                                                x.Active == true &&
                                                                                x.Oauth2ProviderScope.Oauth2Provider.Id == (int)WorkBook.Utility.Abstractions.OAuth.OAuth2Provider.Google);
            if (userSettings is null)
                return Result.Error<ImapConnectionProperties>();
            return CreateImapConnectionProperties(userSettings.Oauth2Setting, userSettings.Oauth2ProviderScope, email, userSettings.Oauth2User.RefreshToken);
        }

        private Result<ImapConnectionProperties> CreateMSConnectionProperties(string email, Oauth2ConnectionClassesDataContext dbContext, Oauth2Setting settings)
        {
            // Only the provider-wide row for the Email scope is looked up. No user row is read, so
            // the email is passed on as given and the refresh token stays null.
            var providerScope = dbContext.Oauth2ProviderScopes.FirstOrDefault(x => x.Oauth2Provider.Id == (int)WorkBook.Utility.Abstractions.OAuth.OAuth2Provider.Microsoft &&
                                                                                  x.Oauth2WorkBookScope.Id == (int)WorkBook.Utility.Abstractions.OAuth.WorkBookScope.Email);
            if (providerScope is null)
                return Result.Error<ImapConnectionProperties>();

            return CreateImapConnectionProperties(settings, providerScope, email);
        }

        private ImapConnectionProperties CreateImapConnectionProperties(Oauth2Setting settings, 
                                                                        Oauth2ProviderScope providerScope, 
                                                                        string email, 
                                                                        string? refreshToken = null)
        {
            // ServiceStack's FromJson reads the JSON in Parameters into the private class below.
            // Only ImapUrl and ImapPort are taken from it.
            var properties = providerScope.Parameters.FromJson<ImapProviderParams>();
            return new ImapConnectionProperties(settings.TenantId,
                                                settings.ClientId,
                                                settings.ClientSecret,
                                                properties.ImapUrl,
                                                properties.ImapPort,
                                                email, 
                                                providerScope.ResourceScopes,
                                                providerScope.Oauth2Provider.RedirectUrl,
                                                providerScope.Oauth2Provider.ProviderUrl,
                                                providerScope.ProviderScopes,
                                                (WorkBook.Utility.Abstractions.OAuth.OAuth2Provider)providerScope.ProviderId,
                                                refreshToken);
        }

        /// <summary>
        /// The JSON shape expected in Oauth2ProviderScope.Parameters. Any other fields in that JSON
        /// are not read.
        /// </summary>
        private class ImapProviderParams
        {
            public string ImapUrl { get; set; }
            public int ImapPort { get; set; }
        }
    }

    internal static class Oauth2SettingExtensions
    {
        /// <summary>
        /// Returns the settings rows whose WorkBookScopeIds array contains scopeId. ExecuteQuery
        /// turns the {0} placeholder into a SQL parameter, and the enum is passed as its int value.
        /// OPENJSON reads each element of $.scopeIds as an int, and EXISTS keeps a row when any
        /// element equals the parameter.
        /// </summary>
        public static IEnumerable<Oauth2Setting>  GetByScope(this Table<Oauth2Setting> oauth2Settings, WorkBook.Utility.Abstractions.OAuth.WorkBookScope scopeId)
        {
            var sql = @"
                SELECT *
                FROM Oauth2Settings
                WHERE EXISTS (
                    SELECT 1
                    FROM OPENJSON(WorkBookScopeIds, '$.scopeIds')
                    WITH (value int '$')
                    WHERE value = {0}
                )
                ";
            return oauth2Settings.Context.ExecuteQuery<Oauth2Setting>(sql, (int)scopeId);
        }

        /// <summary>
        /// In-memory counterpart of GetByScope. It reads the scopeIds array and checks whether it
        /// contains the enum value. For example, {"scopeIds":[2,5]} returns true for a scope whose
        /// int value is 5 and false for one whose value is 3.
        /// </summary>
        public static bool HasScope(this Oauth2Setting settings, WorkBook.Utility.Abstractions.OAuth.WorkBookScope scopeId)
        {
            var json = JsonObject.Parse(settings.WorkBookScopeIds)["scopeIds"];
            var scopeIds = json.FromJson<WorkBook.Utility.Abstractions.OAuth.WorkBookScope[]>();
            return scopeIds.Contains(scopeId);
        }
    }
}
