using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using WorkBook.Agent.Logic.AuthenticationService;
using WorkBook.Agent.Logic.StorageProvider;
using log4net;
using MailBee.ImapMail;
using StringComparison = System.StringComparison;
using System.Threading;
using FileInfo = WorkBook.StorageProvider.Base.FileInfo;

namespace WorkBook.Agent.Logic
{
    public static class StorageProviderUtil
    {
        private const string AuthenticationServiceEndpoint = "AuthenticationServiceEndpoint";
        private const string StorageProviderEndpoint = "StorageProviderEndpoint";
        private static readonly ILog log = LogManager.GetLogger(typeof(StorageProviderUtil));
        

        /// <summary>
        /// Authenticates agains the authentication service and returns a live reference to the storage provider service used for
        /// file manipulations 
        /// </summary>
        /// <param name="workbookAddress">URL pointing to the WorkBook host</param>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="loggedInUserId">Returns the current user ID</param>
        /// <returns>StorageProviderServiceClient</returns>
        public static IStorageProviderService GetStorageProvider(string workbookAddress, string connectionString, out int loggedInUserId)
        {

            var auth = UrlCombine(workbookAddress, "Services/WorkBook-Server-AuthenticationService.svc/soap");
            var storage = UrlCombine(workbookAddress, "Services/StorageProvider/StorageProviderService.svc");

            log.Debug("Generating OneTimeToken code for authentication");
            Guid token;
            // The token row is committed before Login, and its string goes out as customData. One
            // token serves every retry.
            using (var context = new AgentDataClassesDataContext(connectionString))
            {
                token = Guid.NewGuid();
                context.OneTimeTokens.InsertOnSubmit(new OneTimeToken
                {
                    TokenId = token,
                    TokenType = 5,
                    TokenValue1 = token.ToString(),
                    TokenValue2 = "Agent"
                });
                context.SubmitChanges();
            }
            log.Debug("OneTimeToken code generated");

            // network communication with the server has been seen to fail, so we protect against this
            // by retrying a few times and recreating the authentication service and storage provider
            log.DebugFormat("Trying to authenticate against: \"{0}\"", auth);
            var exceptions = new List<Exception>();
            // Up to three attempts, each building a fresh auth client. A fault in any step,
            // including an empty RootResults array reaching First(), lands in the catch and is
            // retried.
            for (var maxTries = 0; maxTries < 3; maxTries++)
            {
                try
                {
                    // The endpoint configuration name gets an "HTTPS" suffix when the address
                    // starts with https, in any case. Both named endpoints must exist in config.
                    var authService = new AuthenticationServicesoapClient(auth.StartsWith("https", StringComparison.InvariantCultureIgnoreCase) ? AuthenticationServiceEndpoint + "HTTPS" :  AuthenticationServiceEndpoint, auth);

                    var loggedInResult = authService.Login("Agent", "Agent", true, token.ToString());
                    var loginUser = (loggedInResult.RootResults == null) ? null : loggedInResult.RootResults.First();
                
                    // A rejected login is not retried. The method returns null with loggedInUserId
                    // 0, so callers must check for null.
                    if (loginUser == null)
                    {
                        log.Fatal("Login failed.");
                        loggedInUserId = 0;
                        return null;
                    }
                    loggedInUserId = loginUser.UserID;
                    log.DebugFormat("Logged in as: {0}, Id: {1}", loginUser.Name, loggedInUserId);

                    authService.Close();

                    log.DebugFormat("Creating storage provider service reference: {0}", storage);
                
                    var storageProvider = new StorageProviderServiceClient(storage.StartsWith("https", StringComparison.InvariantCultureIgnoreCase) ? StorageProviderEndpoint + "HTTPS" :  StorageProviderEndpoint, storage);
                    return storageProvider;
                }
                catch (Exception e)
                {

                    exceptions.Add(e);
                    // The 10 second pause also follows the third failure, so total failure takes
                    // at least 30 seconds before the throw.
                    Thread.Sleep(10000);
                    log.Warn("Storage Provider Service failed with an exception, retrying up to 3 times");
                    log.Warn(e.Message);
                    log.WarnFormat("Auth Service: {0}", auth);
                    log.WarnFormat("Storage Service: {0}", storage);
                }
            }

            // Reached only after three thrown failures. It carries all three exceptions in attempt
            // order.
            throw new AggregateException(exceptions);


        }

        /// <summary>
        /// Downloads the contents of a file from the WorkBook server and returns it as a string 
        /// </summary>
        /// <param name="service"></param>
        /// <param name="workbookAddress"></param>
        /// <param name="storageProviderId"></param>
        /// <param name="fullRelativeFilePath"></param>
        /// <returns></returns>
        public static string DownloadString(this IStorageProviderService service, string workbookAddress, int storageProviderId, string fullRelativeFilePath)
        {
            log.DebugFormat("Downloading file content: {0}", fullRelativeFilePath);

            // The leading "/" is harmless because UrlCombine strips it. The token is appended raw
            // after "Token=".
            var download = UrlCombine(workbookAddress, "/" + "Services/StorageProvider/Download.aspx?Token=");

            download = string.Format("{0}{1}", download, service.GetDownloadToken(storageProviderId, fullRelativeFilePath, null ));

            using (WebClient wc = new WebClient())
            {
                log.Debug(download);
                return (wc.DownloadString(download));
            }
        }

        public static byte[] DownloadData(this IStorageProviderService service, string workbookAddress, int storageProviderId, string fullRelativeFilePath)
        {
            log.DebugFormat("Downloading file data: {0}", fullRelativeFilePath);

            var download = UrlCombine(workbookAddress, "/" + "Services/StorageProvider/Download.aspx?Token=");
            download = string.Format("{0}{1}", download, service.GetDownloadToken(storageProviderId, fullRelativeFilePath, null));

            using (WebClient wc = new WebClient())
            {
                log.Debug(download);
                return (wc.DownloadData(download));
            }
        }


        /// <summary>
        /// Saves a file to the server in smaller chunks. It is expected that the file itself is unchanged or inserted before this call is made
        /// </summary>
        /// <param name="service">IStorageProviderService</param>
        /// <param name="storageProviderId">Id of the storage provider, avaialble from sites.StorageProviderId or batches.StorageProviderId</param>
        /// <param name="fullRelativePath">Remote relative path: Example : JobsFolderName/RemoteStore/CompanyName/JobComponnetNumber/Job" + "\\" + "File-v1.pdf</param>
        /// <param name="file">Byte array binary file content </param>
        /// <param name="overwrite">If overwrite is false, and the file already exists, an εxception is thrown </param>
        /// <param name="confirmSave">If true, this method will confirm the write was successfull and throw an exception if this is not the case</param>
        public static void SaveFileSlow(this IStorageProviderService service, int storageProviderId, string fullRelativePath, byte[] file, bool overwrite, bool confirmSave = true)
        {
            log.InfoFormat("Uploading: {0}, Size: {1}", fullRelativePath, file.Length);
            

            // This is 1,000,000 bytes, not 1 MiB. A 2,500,000 byte file goes as three calls at
            // offsets 0, 1,000,000 and 2,000,000, the last carrying 500,000 bytes.
            const int chunkSize = 1000 * 1000;

            int seek = 0;
            // An empty array matches neither branch and the loop exits at once, so SaveFile is
            // never called. An exact multiple of the chunk size ends on a full chunk.
            do
            {
                if (file.Length >= seek + chunkSize)
                {
                    var buff = new byte[chunkSize];
                    Array.Copy(file, seek, buff, 0, chunkSize);
                    // index is the byte offset of this chunk, while length is always the whole
                    // file length, not the chunk length.
                    service.SaveFile(storageProviderId, fullRelativePath, seek, buff, file.Length, null, overwrite);
                    seek += buff.Length;
                }
                else if (seek != file.Length)
                {
                    var buff = new byte[file.Length - seek];
                    Array.Copy(file, seek, buff, 0, file.Length - seek);
                    service.SaveFile(storageProviderId, fullRelativePath, seek, buff, file.Length, null, overwrite);
                    seek += buff.Length;
                }
            } while (seek != file.Length);

            log.InfoFormat("Upload completed: {0}, Size: {1}", fullRelativePath, file.Length);
            if (confirmSave)
            {
                FileInfo remotefileInfo;
                // A null result or any service fault is logged and rethrown, wrapped with the
                // path.
                try
                {
                    remotefileInfo = service.GetFileInfo(storageProviderId, fullRelativePath);
                    if (remotefileInfo == null)
                        throw new Exception("Server returned null");
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Unable to confirm that the file: {0} was saved", fullRelativePath),ex);
                    throw new Exception( string.Format("Unable to confirm that the file: {0} was saved", fullRelativePath), ex);
                }

                // A size mismatch is only logged. The method still returns normally.
                if (remotefileInfo.Size != file.LongLength)
                {
                    log.WarnFormat("File size of uploaded file does not match, Source: {0}, Remote: {1}", file.LongLength, remotefileInfo.Size);
                    
                }
                log.InfoFormat("Remote server confirms the write, Name: {0}, LastWrite: {1}, Size: {2}",remotefileInfo.Name, remotefileInfo.LastWrite, remotefileInfo.Size);

            }
        }

        public static string UrlCombine(string url1, string url2)
        {
            var first = url1.TrimEnd('/','\\');
            var second = url2.TrimStart('/', '\\');
            return first + "/" + second;
        }

        /// <summary>
        /// Selects a maillbox folder from an array, allows for forward and bakckwards slashes in the folder path
        /// searches from highest level, so if two folders have the same name ie. Folder/Bla and Bla, then Bla will be selected instead of Folder/Bla
        /// </summary>
        /// <param name="imap"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static bool SelectFolderPath(this Imap imap, ref string folder)
        {
            var folders = imap.DownloadFolders();
            if (folders == null)
            {
                // A null list throws instead of returning false, so that false always means the
                // folder was not found.
                throw new InvalidOperationException(string.Format("DownloadFolders returned null: {0}", imap.GetErrorDescription()));
            }
           
            // Top-level folders come first, so "Bla" wins over "Folder/Bla". OrderBy is stable, so
            // equal levels keep server order.
            foreach (Folder mailboxFolder in folders.Cast<Folder>().OrderBy(x => x.NestingLevel))
            {
                // Both slash kinds are rewritten to this folder's own delimiter, so "Inbox\Sub"
                // with delimiter "." becomes "Inbox.Sub". The comparison is ordinal and
                // case-sensitive.
                if (mailboxFolder.Name == string.Join(mailboxFolder.Delimiter, folder.Split('\\', '/')))
                {
                    // The caller's folder becomes the server's spelling only on a match. When
                    // nothing matches it is left unchanged.
                    folder = mailboxFolder.Name;
                    return imap.SelectFolder(mailboxFolder.Name);
                }
            }

            //folder not found

            return false;
        }

        
    }
}
