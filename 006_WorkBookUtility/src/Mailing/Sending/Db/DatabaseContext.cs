using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.DataAccess;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// The IDataContext of the mail sending chain on one open connection, which it disposes. The
    /// system variables and message texts come from dbo.GetSysVal and dbo.GetMsgTxt, the environment
    /// from dbo.IsProductionDatabase, the domain check from the DomainVerification table (status 2 is
    /// the status DomainVerificationService sets when the TXT record matches), the warning from
    /// dbo.ConversationsAdd, and the OAuth2 connection from the active user token of the EmailSend
    /// scope with its settings, provider and account.
    /// </summary>
    internal class DatabaseContext : IDataContext
    {
        private const int VerifiedDomainStatus = 2;
        // The reference type the agents give their warning conversations (ConversationsAdd with RefType 7).
        private const int WarningConversationRefType = 7;

        private readonly IDbConnection _dbConnection;

        public DatabaseContext(IDbConnection dbConnection)
        {
            _dbConnection = dbConnection;
        }

        public bool IsProd => _dbConnection.Scalar<bool>("SELECT dbo.IsProductionDatabase()");

        public Task<string> GetSysVal(string nameOrNumber)
        {
            return new SysValQuerier(_dbConnection).GetSysValAsync(nameOrNumber);
        }

        public Task<string> GetMsgTxt(int messageId, int lcid)
        {
            return new MessageQuerier(_dbConnection).GetMessageTextAsync(messageId, lcid);
        }

        public async Task<bool> IsDomainVerified(string domain)
        {
            var param = new { Domain = domain, Status = VerifiedDomainStatus };
            var count = await _dbConnection.ScalarAsync<int>("SELECT COUNT(*) FROM [dbo].[DomainVerification] WHERE [Name] = @Domain AND [Status] = @Status", param).ConfigureAwait(false);
            return count > 0;
        }

        public async Task AddWarningConversation(string subject, string text)
        {
            var param = new
            {
                Comment = text,
                Subject = subject,
                WarningRefType = WarningConversationRefType,
                IsPrivate = false,
                IsDraft = false,
                IsAutoInserted = true,
                Add2ConversationIfExists = false,
                AuthorShowInInbox = true
            };
            await _dbConnection.ExecuteSqlAsync(
                "DECLARE @RefType int = @WarningRefType, @RefId int = NULL, @GroupId int = NULL, @ConversationId int = NULL, @ConvComId int = NULL; " +
                "EXEC [dbo].[ConversationsAdd] @UID = NULL, @Comment = @Comment, @RefType = @RefType OUTPUT, @RefId = @RefId OUTPUT, @GroupId = @GroupId OUTPUT, " +
                "@ConversationId = @ConversationId OUTPUT, @IsPrivate = @IsPrivate, @IsDraft = @IsDraft, @IsAutoInserted = @IsAutoInserted, " +
                "@Add2ConversationIfExists = @Add2ConversationIfExists, @AuthorShowInInbox = @AuthorShowInInbox, @ConvComId = @ConvComId OUTPUT; " +
                "INSERT INTO [dbo].[ConversationsSubject] ([ConversationId], [SubjectText]) VALUES (@ConversationId, @Subject);",
                param).ConfigureAwait(false);
        }

        public async Task<OAuth2RequestOptions> GetOAuth2RequestOptionsForSendingEmailAsync()
        {
            var param = new { ScopeId = (int)WorkBookScope.EmailSend };
            var options = await _dbConnection.SqlListAsync<OAuth2RequestOptions>(
                "SELECT TOP 1 u.[AccountEmail] AS AccountName, u.[RefreshToken], ps.[ProviderScopes], s.[TenantId], s.[ClientId], s.[ClientSecret], p.[ProviderUrl], s.[ProviderId] AS Provider " +
                "FROM [dbo].[Oauth2UserSettings] us " +
                "JOIN [dbo].[Oauth2User] u ON u.[Id] = us.[Oauth2UserId] " +
                "JOIN [dbo].[Oauth2ProviderScope] ps ON ps.[Id] = us.[Oauth2ProviderScopeId] " +
                "JOIN [dbo].[Oauth2Settings] s ON s.[Id] = us.[Oauth2SettingsId] " +
                "JOIN [dbo].[Oauth2Provider] p ON p.[Id] = s.[ProviderId] " +
                "WHERE us.[Active] = 1 AND s.[Visible] = 1 AND ps.[WorkBookScopeId] = @ScopeId AND s.[ProviderId] = ps.[ProviderId] " +
                "ORDER BY us.[Id]",
                param).ConfigureAwait(false);
            return options.FirstOrDefault();
        }

        public void Dispose()
        {
            _dbConnection.Dispose();
        }
    }
}
