/*
 * Exposes authenticated endpoints that connect to a user's IMAP mailbox and report on it. One
 * endpoint returns the folder hierarchy as nested dictionaries; the others check that the
 * configured source folders can be opened and count their messages. Every endpoint first resolves
 * OAuth2 mail settings. Only when those are absent does it fall back to stored server, username
 * and password settings, which are validated before connecting. Connections come from
 * ConnectToImap, and callers dispose them through using blocks. Non-message exceptions are turned
 * into a generic "server not responding" message.
 */
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Security;
using ServiceStack;
using System.Data;
using System.Net.Mail;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Data.MailCalendar; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Utility.Mailing;
using WorkBook.Utility.Oauth2Connection.Impl;
using Message = WorkBook.Shared.Constants.MessageEnum;

namespace WorkBook.Mail.Module.Services
{
    [Authenticate]
    public class IMAPService : WorkBookService
    {
        /// <summary>
        /// The static constructor sets the library license once per process, before any Imap
        /// instance of this class is created.
        /// </summary>
        static IMAPService()
        {
            Global.LicenseKey = "MAILBEE-LICENSE-KEY-PLACEHOLDER";
        }

        /// <summary>
        /// Returns the mailbox folder tree for the given user, or for the session user when UserId
        /// is null.
        /// </summary>
        public async Task<FoldersResponse> Post(FoldersRequest request)
        {
            request.UserId ??= UserSession.UserId;

            var mailSettings = await base.RunInProcessAsync(async () => await _workbookResolver.ResolveAsync<Oauth2MailConnectionSettings>(new Oauth2MailImportSettingsRequest(), HttpMethods.Get));

            MailImportSettings resource = null;

            // Stored basic-auth settings are loaded and checked only when there are no OAuth2
            // settings; with OAuth2, resource stays null and is ignored by ConnectToImap.
            if (mailSettings == null)
            {
                resource = await base.ResolveAsync<MailImportSettingsView>(new MailImportSettingRequest
                {
                    Id = request.UserId
                }, HttpMethods.Get);

                if (resource == null)
                { throw new WorkBookServerException("Resource does not exist."); }

                if (string.IsNullOrWhiteSpace(resource.Server))
                { throw new WorkBookMessageException(GetMessage(Message.ImapStringIsEmpty), Message.ImapStringIsEmpty); }

                if (string.IsNullOrWhiteSpace(resource.Base64Password) || string.IsNullOrWhiteSpace(resource.Base64Username))
                {
                    throw new WorkBookMessageException(GetMessage(Message.ImapInvalidCredentials), Message.ImapInvalidCredentials);
                }
            }

            try
            {
                using (var imap = await ConnectToImap(mailSettings, resource))
                {
                    var folders = GetFolders(imap);

                    var retVal = new FoldersResponse
                    {
                        Delimiter = folders.Cast<Folder>().First().Delimiter,
                        Folders = new()
                    };

                    // Folders are processed parents-first by nesting level, so a parent is added
                    // as a leaf before any child creates it as an intermediate key; otherwise the
                    // parent's own Add would hit an existing key and throw.
                    foreach (var folder in folders.Cast<Folder>().OrderBy(x => x.NestingLevel).ThenBy(x => x.ShortName))
                    {
                        // Builds the nested path, e.g. RawName "Inbox/Work/Reports" with delimiter
                        // "/" gives [Inbox, Work, Reports]: the loop creates or enters Inbox and
                        // Work, then Reports is added as an empty leaf dictionary.
                        var paths = folder.RawName.Split(new[] { folder.Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                        var current = retVal.Folders;

                        for (int i = 0; i < paths.Length - 1; i++)
                        {
                            if (!current.ContainsKey(paths[i]))
                            {
                                current.Add(paths[i], new Dictionary<string, object>());
                            }

                            current = (Dictionary<string, object>)current[paths[i]];
                        }

                        current.Add(paths[paths.Length - 1], new Dictionary<string, object>());
                    }

                    return retVal;
                }
            }
            catch (Exception ex)
            {
                // Message exceptions already carry a user-facing code and pass through unchanged;
                // any other failure, including connection or parsing errors, becomes
                // ImapServerNotResponding.
                if (ex is WorkBookMessageException)
                { throw; }

                throw new WorkBookMessageException(GetMessage(Message.ImapServerNotResponding), Message.ImapServerNotResponding);
            }
        }

        private Imap ConnectToImapBasicAuth(MailImportSettings resource)
        {
            var imap = ConnectToServer(resource.Base64Username, resource.Base64Password, resource.Server);
            return imap;
        }

        /// <summary>
        /// A new access token is requested from the provider-specific adapter on every connection;
        /// a failed refresh surfaces the adapter's plain error text.
        /// </summary>
        private async Task<Imap> ConnectToImapOauth2(Oauth2MailConnectionSettings connectionProperties)
        {

            var clientAdapter = new OAuth2ClientAdapterBuilder().Build(connectionProperties.Provider);

            var refreshResult = await clientAdapter.GetNewToken(connectionProperties);
            if (!refreshResult.IsSuccess)
            {
                throw new WorkBookMessageException(refreshResult.ErrorDetailsPlain);
            }

            return new ImapBuilder().AddOauth2Params(refreshResult.Value.AccessToken.Value, connectionProperties.ClientId, connectionProperties.ClientSecret, connectionProperties.Email, connectionProperties.ImapUrl, connectionProperties.Port).Build();
        }

        /// <summary>
        /// Tests that the source and public source folders can be selected and returns their
        /// combined message count.
        /// </summary>
        public async Task<TestFolderResponse> Post(TestFolderRequest request)
        {
            // Calls from outside the process are rate-limited per session user; in-process calls
            // skip the check.
            if (!base.Request.IsInProcessRequest())
            {
                allowedToTest(UserSession.UserId);
            }

            var connectionProperties = await base.RunInProcessAsync(async () => await _workbookResolver.ResolveAsync<Oauth2MailConnectionSettings>(new Oauth2MailImportSettingsRequest(), HttpMethods.Get));

            var userId = request.UserId ?? UserSession.UserId;
            MailImportSettings resource = null;

            // The stored settings row is loaded even in the OAuth2 case, so its folder names can
            // serve as defaults below.
            resource = await Db.SingleByIdAsync<MailImportSettings>(userId);

            if (connectionProperties == null)
            {
                if (resource == null)
                { throw new WorkBookServerException("Invalid resource id"); }

                if (string.IsNullOrWhiteSpace(resource.Server))
                {
                    throw new WorkBookMessageException(GetMessage(Message.ImapStringIsEmpty), Message.ImapStringIsEmpty);
                }

                if (string.IsNullOrWhiteSpace(resource.Base64Password) || string.IsNullOrWhiteSpace(resource.Base64Username))
                {
                    throw new WorkBookMessageException(GetMessage(Message.ImapInvalidCredentials), Message.ImapInvalidCredentials);
                }
            }

            // Non-blank request values override the stored folder names; blank or whitespace-only
            // values fall back to the stored ones.
            request.PublicSourceFolder = !string.IsNullOrWhiteSpace(request.PublicSourceFolder) ? request.PublicSourceFolder : resource?.PublicSourceFolder;
            request.SourceFolder = !string.IsNullOrWhiteSpace(request.SourceFolder) ? request.SourceFolder : resource?.SourceFolder;

            if (string.IsNullOrEmpty(request.SourceFolder) && string.IsNullOrEmpty(request.PublicSourceFolder))
            {
                return new TestFolderResponse { Message = GetMessage(Message.ImapEmptySourceFolder), MailCount = 0 };
            }

            try
            {
                using (var imap = await ConnectToImap(connectionProperties, resource))
                {
                    // The result is discarded; the call is kept for its check, which throws a
                    // specific message when folder listing fails.
                    GetFolders(imap);

                    var retVal = new List<TestFolderResponse>();

                    if (!string.IsNullOrEmpty(request.SourceFolder))
                    {
                        // SelectFolder makes MessageCount refer to that folder, so the count is
                        // read right after each selection, before the next one replaces it.
                        if (imap.SelectFolder(request.SourceFolder))
                        {
                            retVal.Add(new TestFolderResponse { Message = request.SourceFolder + Environment.NewLine + string.Format(GetMessage(Message.ImapResultsCount), imap.MessageCount), MailCount = imap.MessageCount });
                        }
                        else
                        {
                            throw new WorkBookMessageException($"{GetMessage(Message.ImapUnableToRetrieveMessages)} - {request.SourceFolder}", Message.ImapUnableToRetrieveMessages);
                        }
                    }

                    if (!string.IsNullOrEmpty(request.PublicSourceFolder))
                    {
                        if (imap.SelectFolder(request.PublicSourceFolder))
                        {
                            retVal.Add(new TestFolderResponse { Message = request.PublicSourceFolder + Environment.NewLine + string.Format(GetMessage(Message.ImapResultsCount), imap.MessageCount), MailCount = imap.MessageCount });
                        }
                        else
                        {
                            throw new WorkBookMessageException($"{GetMessage(Message.ImapUnableToRetrieveMessages)} - {request.PublicSourceFolder}", Message.ImapUnableToRetrieveMessages);
                        }
                    }
                    // A successful test resets the stored failed-login counter to zero, touching
                    // only that column of this user's row.
                    if (resource != null)
                        await Db.UpdateOnlyFieldsAsync(new MailImportSettings { EmailImportFailedLoginAttemptCount = 0 }, so => new { so.EmailImportFailedLoginAttemptCount }, where: x => x.Id == resource.Id);

                    // Combines the per-folder results, e.g. counts 12 and 3 give MailCount 15,
                    // with the messages separated by a blank line.
                    return new TestFolderResponse { Message = retVal.Select(x => x.Message).Join(Environment.NewLine + Environment.NewLine), MailCount = retVal.Select(x => x.MailCount).Sum() };
                }
            }
            catch (Exception ex)
            {
                if (ex is WorkBookMessageException)
                { throw; }

                throw new WorkBookMessageException(GetMessage(Message.ImapServerNotResponding), Message.ImapServerNotResponding);
            }
        }

        /// <summary>
        /// A null folder list is treated as failure; the server response text decides between an
        /// invalid-credentials message and a generic retrieval message.
        /// </summary>
        public FolderCollection GetFolders(Imap imap)
        {
            var retVal = imap.DownloadFolders();
            if (retVal == null)
            {
                var message = imap.GetServerResponse() ?? string.Empty;
                if (message.Contains("User is authenticated but not connected"))
                {
                    throw new WorkBookMessageException(GetMessage(Message.ImapInvalidUserOrPassword), Message.ImapInvalidUserOrPassword);
                }

                throw new WorkBookMessageException(GetMessage(Message.ImapUnableToRetrieveMessages), Message.ImapUnableToRetrieveMessages);
            }

            return retVal;
        }

        /// <summary>
        /// OAuth2 settings take precedence; basic authentication uses the stored resource only when
        /// oauth2Settings is null.
        /// </summary>
        public async Task<Imap> ConnectToImap(Oauth2MailConnectionSettings oauth2Settings, MailImportSettings resource)
        {
            if (oauth2Settings != null)
            {
                return await ConnectToImapOauth2(oauth2Settings);
            }
            else
            {
                return ConnectToImapBasicAuth(resource);
            }
        }

        /// <summary>
        /// Tests each distinct resource id once and collects a result per id; an exception is
        /// recorded with its message instead of stopping the remaining tests.
        /// </summary>
        public async Task<List<TestFolderResponseDetailedVisualization>> Post(TestEmailSettings[] request)
        {
            var results = new List<TestFolderResponseDetailedVisualization>();

            await base.RunInProcessAsync(async () => { 
            foreach (var resourceid in request.Select(x => x.ResourceId).Distinct())
                {
                    try
                    {
                        var testResult = await Post(new TestEmailSettings { ResourceId = resourceid });
                        results.Add(new TestFolderResponseDetailedVisualization { Id = resourceid, Response = testResult, Success = true });
                    }
                    catch (Exception e)
                    {
                        results.Add(new TestFolderResponseDetailedVisualization { Id = resourceid, Success = false, ErrorMessage = e.Message });
                    }
                }
            });
            return results;
        }

        /// <summary>
        /// Maps a resource id onto a folder test for that user, so stored folder names and
        /// credentials are used.
        /// </summary>
        public async Task<TestFolderResponse> Post(TestEmailSettings request)
        {
            return await Post(new TestFolderRequest { UserId = request.ResourceId });
        }

        /// <summary>
        /// Holds the last test time per user id; it is static, so it is shared across all requests
        /// in the process.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<int, DateTime> testSettingsDic = new();

        /// <summary>
        /// Opens and logs in a basic-auth connection and returns it to the caller, who must dispose
        /// it.
        /// </summary>
        private Imap ConnectToServer(string username, string password, string server)
        {
            // A null server falls back to the system variable; an empty string is not replaced
            // here but is rejected by the check that follows.
            server = server ?? GetSystemVariable<string>(SystemVariableEnum.ImapServer);
            if (string.IsNullOrEmpty(server))
            { throw new WorkBookMessageException(GetMessage(Message.ImapStringEditNotAllowed), Message.ImapStringEditNotAllowed); }

            var imap = new Imap();

            try
            {
                // With exceptions off, Connect and Login report failure through their return
                // values and GetErrorDescription instead of throwing.
                imap.ThrowExceptions = false;
                imap.Log.MemoryLog = true;

                string cleanServer = server;
                int port = 143;

                try
                {
                    //check if need to use ssl
                    if (server.StartsWith("ssl://"))
                    {
                        imap.SslMode = SslStartupMode.OnConnect;

                        cleanServer = cleanServer.Remove(0, 6);
                        port = 993;
                    }
                    if (cleanServer.Contains(":"))
                    {
                        var split = cleanServer.Split(':');
                        cleanServer = split[0];
                        port = int.Parse(split[1]);
                    }
                }
                catch
                { throw new WorkBookMessageException(GetMessage(Message.ImapStringIsEmpty), Message.ImapStringIsEmpty); }

                if (imap.Connect(cleanServer, port))
                {
                    // Stored credentials may carry the base64 prefix and are decoded just before
                    // login.
                    if (!imap.Login(DecodeBase64(username), DecodeBase64(password)))
                    {
                        var message = imap.GetErrorDescription();
                        // The server's error text is matched to tell a required
                        // application-specific password apart from ordinary bad credentials.
                        if (message != null && message.Contains("Application-specific password required"))
                        {
                            throw new WorkBookMessageException(GetMessage(Message.ImapAppSpecificPass), Message.ImapAppSpecificPass);
                        }

                        throw new WorkBookMessageException(GetMessage(Message.ImapInvalidUserOrPassword), Message.ImapInvalidUserOrPassword);
                    }
                }
                else
                {

                    // Only sessions with account type 1 see the library's raw error description
                    // appended to the connect failure.
                    if (UserSession.UserAccountType.GetValueOrDefault() == 1)
                    {
                        throw new WorkBookMessageException(GetMessage(Message.ImapUnableToConnect) + Environment.NewLine + imap.GetErrorDescription(), Message.ImapUnableToConnect);
                    }

                    throw new WorkBookMessageException(GetMessage(Message.ImapUnableToConnect), Message.ImapUnableToConnect);
                }
            }
            catch
            {
                imap.Dispose();
                throw;
            }

            return imap;
        }

        /// <summary>
        /// Rejects a test if the same user started one within the last 5 seconds. The timestamp is
        /// refreshed even when a test is rejected, e.g. tests at 0s and 3s leave the stamp at 3s,
        /// so a test at 7s is also rejected.
        /// </summary>
        private void allowedToTest(int userId)
        {
            var allowTestTime = DateTime.Now.AddSeconds(-5);

            var prevent = false;
            if (testSettingsDic.ContainsKey(userId) && testSettingsDic[userId] > allowTestTime)
            {
                prevent = true;
            }

            testSettingsDic.AddOrUpdate(userId, DateTime.Now,
                (key, existingVal) => {
                    existingVal = DateTime.Now;
                    return existingVal;
                });

            if (prevent)
            {
                throw new WorkBookMessageException(GetMessage(Message.ImapFolderTestProgress), Message.ImapFolderTestProgress);
            }
        }

        /// <summary>
        /// Values starting with "B:" are decoded from base64 as UTF-8 text after the prefix; any
        /// other value is returned unchanged.
        /// </summary>
        private string DecodeBase64(string str)
        {
            var Base64Prefix = "B:";
            if (str.StartsWith(Base64Prefix))
            {
                var bytes = Convert.FromBase64String(str.Substring(Base64Prefix.Length));
                return System.Text.Encoding.UTF8.GetString(bytes);
            }

            return str;
        }
    }
}
