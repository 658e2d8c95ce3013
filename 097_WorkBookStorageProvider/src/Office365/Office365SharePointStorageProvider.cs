/*
 * Implements the storage provider operations against a SharePoint files service in Office 365.
 * Folder and file lookups go through a SharePointClient, while creates, deletes, downloads and
 * uploads are sent as raw HTTP requests through DoRequest to the same v1.0 endpoint. Both routes
 * authenticate with access tokens obtained from the stored refresh token. That token is replaced,
 * and announced through PropertyChanged, whenever sign-in returns a new one. Paths are put into
 * URL form by EncodeDirectoryPath, and directory move and copy are built on the base class's
 * MergeDirectory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Web;
using Microsoft.IdentityModel.Clients.ActiveDirectory;
using Microsoft.Office365.SharePoint.FileServices;
using Microsoft.Office365.SharePoint.CoreServices;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider.Attributes;
using File = Microsoft.Office365.SharePoint.FileServices.File;
using Directory = WorkBook.StorageProvider.Base.Directory;
using FileInfo = WorkBook.StorageProvider.Base.FileInfo;
using WorkBook.StorageProvider.Extensions;

namespace WorkBook.StorageProvider.Office365
{
    [Name("Office 365 SharePoint")]
    public class Office365SharePointStorageProvider : BaseStorageProvider
    {
        private const string AuthorizationUri = "https://login.windows.net";
        private const string ClientId = "YOUR_CLIENT_ID";
        private const string ClientSecret = "YOUR_CLIENT_SECRET";

        private string refreshToken;
        /// <summary>
        /// The sign-in code also writes through this setter, so PropertyChanged listeners see every
        /// refresh token it receives.
        /// </summary>
        [Setting("RefreshToken", Hidden = true)]
        public string RefreshToken
        {
            get
            { return refreshToken; }
            set
            {
                refreshToken = value;
                OnPropertyChanged("RefreshToken");
            }
        }

        [Setting("ServiceResourceId", IsRequired = true)]
        public string ServiceResourceId { get; set; }

        [Setting("ServiceEndpointUri", IsRequired = true)]
        public string ServiceEndpointUri { get; set; }

        /// <summary>
        /// This token set is shared by GetSharePointClient and GetAuthHeader. lastSignin is set
        /// only by GetSharePointClient and drives its one-minute re-sign-in.
        /// </summary>
        private AuthenticationResult authResult;
        private DateTimeOffset lastSignin;

        /// <summary>
        /// The root is the empty path, which EncodeDirectoryPath turns into "/".
        /// </summary>
        public override Directory GetRootDirectory(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            return GetDirectory("",
                includeSubDirectories: includeSubDirectories,
                includeFiles: includeFiles,
                recursive: recursive);
        }

        public override Directory GetDirectory(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            var client = GetSharePointClient();
            return GetDirectory(client, relativePath, includeSubDirectories, includeFiles, recursive);
        }

        /// <summary>
        /// Builds the tree in a dictionary keyed by item Id. The requested folder goes in first,
        /// and each child is attached to the entry named by its ParentReference.Id, which for
        /// direct children is that folder. If the path names a file, the as cast gives null and
        /// reading folder.Id throws.
        /// </summary>
        private Directory GetDirectory(SharePointClient client, string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            var folder =
            client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, true)).Result as Folder;
            var dic = new Dictionary<string, Directory>();

            dic.Add(folder.Id, new Directory()
            {
                UniqueId = folder.Id,
                Name = folder.Name,
                FullRelativePath = relativePath,
                LastWrite = folder.DateTimeLastModified.LocalDateTime,
                SubDirectoris = new List<Directory>(),
                Files = new List<FileInfo>()
            });


            // A folder with no children skips the listing request.
            if (folder.ChildCount > 0)
            {
                var pgChildren =
            client.Files[folder.Id].ToFolder().Children.ExecuteAsync().Result;
                do
                {
                    foreach (var item in pgChildren.CurrentPage)
                    {
                        // For relativePath "Reports/" and item "Q1.xlsx" this gives
                        // "Reports/Q1.xlsx"; at the root it gives "Q1.xlsx".
                        string parentPath = relativePath.TrimEnd(new char[] { '\\', '/' });
                        string fullpath = (parentPath.Length > 0 ? parentPath + "/" : "") + item.Name;
                        // Items are collected only when their flag is set. A folder with
                        // includeSubDirectories false falls through to the File test and is
                        // skipped.
                        if (includeSubDirectories && item is Folder)
                        {
                            var iFolder = (Folder)item;
                            // Recursive mode loads each subfolder with its own GetDirectory call
                            // and its own dictionary, then hangs the finished subtree under this
                            // folder.
                            if (recursive)
                            {
                                dic[iFolder.ParentReference.Id].SubDirectoris.Add(GetDirectory(client, fullpath, includeSubDirectories, includeFiles, recursive));
                            }
                            else
                            {
                                var directory = new Directory()
                                {
                                    UniqueId = iFolder.Id,
                                    Name = iFolder.Name,
                                    FullRelativePath = fullpath,
                                    LastWrite = iFolder.DateTimeLastModified.LocalDateTime,
                                    SubDirectoris = new List<Directory>(),
                                    Files = new List<FileInfo>()
                                };

                                // The shallow entry also goes into the map, and it is attached
                                // only when its parent's entry is present.
                                dic.Add(iFolder.Id, directory);
                                if (dic.ContainsKey(iFolder.ParentReference.Id))
                                    dic[iFolder.ParentReference.Id].SubDirectoris.Add(directory);
                            }
                        }
                        else if (includeFiles && item is File)
                        {
                            var iFile = (File)item;
                            var fileInfo = new WorkBook.StorageProvider.Base.FileInfo()
                            {
                                UniqueId = iFile.Id,
                                Name = iFile.Name,
                                FullRelativePath = fullpath,
                                LastWrite = iFile.DateTimeLastModified.LocalDateTime,
                                Size = iFile.Size
                            };
                            dic[iFile.ParentReference.Id].Files.Add(fileInfo);
                        }
                    }
                    // The next page replaces pgChildren, and the loop reads its CurrentPage.
                    // It ends once MorePagesAvailable is false.
                    if (!pgChildren.MorePagesAvailable)
                        break;

                    pgChildren = pgChildren.GetNextPageAsync().Result;
                } while (true);
            }

            // Only the requested folder's entry is returned; everything else is reached through
            // its SubDirectoris and Files.
            return dic[folder.Id];
        }

        /// <summary>
        /// Sends an empty PUT with the path unprefixed, so "My Docs/Sub" becomes "My%20Docs/Sub".
        /// Any status other than 201 Created, including error statuses that DoRequest passes on,
        /// throws InvalidOperationException with the status description.
        /// </summary>
        public override void CreateDirectory(string directoryName)
        {
            DoRequest(
                new Uri(GetServiceBaseUri(), String.Format("files/getByPath('{0}')", this.EncodeDirectoryPath(directoryName, false))),
                req =>
                {
                    req.Method = "PUT";
                    req.ContentLength = 0;
                },
                rsp =>
                {
                    if (rsp.StatusCode != HttpStatusCode.Created)
                        throw new InvalidOperationException(rsp.StatusDescription);
                }, true);
        }

        /// <summary>
        /// Reads the folder first to get its ETag and sends it as If-Match, so the DELETE applies
        /// only to the version just read. Success is 204 No Content.
        /// </summary>
        public override void DeleteDirectory(string relativePath)
        {
            var client = GetSharePointClient();
            var folder = client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, false)).Result;
            string etag = folder.ETag;

            DoRequest(
                new Uri(GetServiceBaseUri(), String.Format("files/getByPath('{0}')", this.EncodeDirectoryPath(relativePath, false))),
                req =>
                {
                    req.Method = "DELETE";
                    req.ContentLength = 0;
                    req.Headers.Add(HttpRequestHeader.IfMatch, etag);
                },
                rsp =>
                {
                    if (rsp.StatusCode != HttpStatusCode.NoContent)
                        throw new InvalidOperationException(rsp.StatusDescription);
                }, true);
        }

        /// <summary>
        /// Any exception, whether the item is missing or the request or sign-in fails, is reported
        /// as false.
        /// </summary>
        public override bool DirectoryExist(string relativePath)
        {
            try
            {
                var client = GetSharePointClient();
                var folder = client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, true)).Result;
                return folder != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The merge copies into the target only what it lacks, and then the source is deleted. For
        /// names already in the target, the target's copy is what remains.
        /// </summary>
        public override void MoveDirectory(string fullPath, string newFullPath)
        {
            this.MergeDirectory(fullPath, newFullPath);
            this.DeleteDirectory(fullPath);
        }

        /// <summary>
        /// Same merge without the delete; existing target files are left unchanged.
        /// </summary>
        public override void CopyDirectory(string fullPath, string newFullPath)
        {
            this.MergeDirectory(fullPath, newFullPath);
        }

        /// <summary>
        /// True only when the path resolves to a File, so a folder path answers false; any
        /// exception also answers false.
        /// </summary>
        public override bool FileExist(string relativePath)
        {
            try
            {
                var client = GetSharePointClient();
                var file = client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, true)).Result;
                return (file as Microsoft.Office365.SharePoint.FileServices.File) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override WorkBook.StorageProvider.Base.FileInfo GetFile(string relativePath)
        {
            var client = GetSharePointClient();
            var file = client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, true)).Result as Microsoft.Office365.SharePoint.FileServices.File;

            return new WorkBook.StorageProvider.Base.FileInfo()
            {
                UniqueId = file.Id,
                Name = file.Name,
                FullRelativePath = relativePath,
                LastWrite = file.DateTimeLastModified.LocalDateTime,
                Size = file.Size
            };
        }

        /// <summary>
        /// Copy, then delete: if the copy throws, the source is not deleted.
        /// </summary>
        public override void MoveFile(string relativePath, string newRelativePath)
        {
            this.CopyFile(relativePath, newRelativePath);
            this.DeleteFile(relativePath);
        }

        /// <summary>
        /// The target is split into folder and name. "A/B/c.txt" gives the folder "A\B" on Windows,
        /// encoded with a leading slash as "/A/B", and the name "c.txt". EncodeDirectoryPath splits
        /// on both separators, so either form works.
        /// </summary>
        public override void CopyFile(string relativePath, string newRelativePath)
        {
            var client = GetSharePointClient();
            var file = client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, false)).Result;
            (file as Microsoft.Office365.SharePoint.FileServices.File).CopyAsync(null, this.EncodeDirectoryPath(Path.GetDirectoryName(newRelativePath), true), this.EncodeDirectoryPath(Path.GetFileName(newRelativePath), false)).Wait();
        }

        /// <summary>
        /// Same ETag and If-Match pattern as DeleteDirectory, expecting 204 No Content.
        /// </summary>
        public override void DeleteFile(string relativePath)
        {
            var client = GetSharePointClient();
            var file = client.Files.GetByPathAsync(this.EncodeDirectoryPath(relativePath, false)).Result;
            string etag = file.ETag;

            DoRequest(
                new Uri(GetServiceBaseUri(), String.Format("files/getByPath('{0}')", this.EncodeDirectoryPath(relativePath, false))),
                req =>
                {
                    req.Method = "DELETE";
                    req.ContentLength = 0;
                    req.Headers.Add(HttpRequestHeader.IfMatch, etag);
                },
                rsp =>
                {
                    if (rsp.StatusCode != HttpStatusCode.NoContent)
                        throw new InvalidOperationException(rsp.StatusDescription);
                }, true);
        }

        /// <summary>
        /// Downloads from the content endpoint with disposeResponse false, so the returned stream
        /// stays open and the caller must dispose it. A non-200 reply throws instead of returning.
        /// </summary>
        public override Stream LoadFile(string relativePath)
        {
            Stream responseStream = null;
            DoRequest(
                new Uri(GetServiceBaseUri(), String.Format("files/getByPath('{0}')/content", this.EncodeDirectoryPath(relativePath, false))),
                req =>
                {
                    req.Method = "GET";
                },
                rsp =>
                {
                    responseStream = rsp.GetResponseStream();
                    if (rsp.StatusCode != HttpStatusCode.OK)
                        throw new InvalidOperationException(rsp.StatusDescription);
                }, false);
            return responseStream;
        }

        /// <summary>
        /// Uploads with nameConflict=overwrite, so an existing file is replaced. The stream is
        /// copied from its current position, and the body is written inside the request callback,
        /// before DoRequest asks for the response. Success is 201 Created.
        /// </summary>
        public override void SaveFile(Stream fileStream, string fileName, string contentType)
        {
            DoRequest(
                new Uri(GetServiceBaseUri(), String.Format("files/getByPath('{0}')/content?nameConflict=overwrite", this.EncodeDirectoryPath(fileName, false))),
                req =>
                {
                    req.Method = "PUT";
                    using (var reqStream = req.GetRequestStream())
                    {
                        fileStream.CopyTo(reqStream);
                    }
                },
                rsp =>
                {
                    if (rsp.StatusCode != HttpStatusCode.Created)
                        throw new InvalidOperationException(rsp.StatusDescription);
                }, true);
        }

        public override void SaveFile(byte[] buffer, long index, long fileSize, string fileName, string contentType)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Splits on '/' and '\', escapes each segment and rejoins with '/'. "My Docs\a b.txt" with
        /// the prefix becomes "/My%20Docs/a%20b.txt"; without the prefix, the null adds nothing.
        /// </summary>
        private string EncodeDirectoryPath(string directoryPath, bool prefixWithSlash)
        {
            return (prefixWithSlash ? "/" : null) + string.Join("/", directoryPath.Split(new char[] { '/', '\\' }).Select(x => Uri.EscapeDataString(x)));
        }

        private Uri GetServiceBaseUri()
        {
            // Trailing slashes are trimmed so exactly one precedes "v1.0/". The final slash
            // matters because new Uri(base, "files/...") resolves relative to the last segment,
            // and without it "v1.0" would be replaced.
            return new Uri(ServiceEndpointUri.TrimEnd(new char[] { '/' }) + "/v1.0/");
        }

        private SharePointClient GetSharePointClient()
        {
            // Signs in again when no token is held or the last sign-in is more than a minute old,
            // whatever the token's expiry.
            if (this.authResult == null || this.lastSignin < DateTimeOffset.UtcNow.AddMinutes(-1))
            {
                var authContext = new AuthenticationContext(new Uri(new Uri(AuthorizationUri), "common").AbsoluteUri);
                authResult = authContext.AcquireTokenByRefreshToken(this.RefreshToken, new ClientCredential(ClientId, ClientSecret), this.ServiceResourceId);
                this.lastSignin = DateTimeOffset.UtcNow;

                if (authResult.RefreshToken != null)
                    this.RefreshToken = authResult.RefreshToken;                
            }

            // The callback reads authResult when the client asks for a token, not when the client
            // is built, so it uses whatever token the field holds at that moment.
            var client = new SharePointClient(GetServiceBaseUri(), () => { return Task.FromResult(authResult.AccessToken); });
            return client;
        }

        private string GetAuthHeader()
        {
            var authContext = new AuthenticationContext(new Uri(new Uri(AuthorizationUri), "common").AbsoluteUri);
            // Refreshes only when no token is held or the token expires within five minutes;
            // lastSignin is not touched here.
            if (this.authResult == null || DateTimeOffset.UtcNow.AddMinutes(5) > authResult.ExpiresOn)
            {
                authResult = authContext.AcquireTokenByRefreshToken(this.RefreshToken, new ClientCredential(ClientId, ClientSecret), this.ServiceResourceId);
                if (authResult.RefreshToken != null)
                    this.RefreshToken = authResult.RefreshToken;
            }
            return authResult.CreateAuthorizationHeader();
        }

        /// <summary>
        /// Sets the user agent and the authorization header first, so requestAction can add headers
        /// or write the body before the response is requested.
        /// </summary>
        private void DoRequest(Uri address, Action<HttpWebRequest> requestAction, Action<HttpWebResponse> responseAction, bool disposeResponse = true)
        {
            var req = (HttpWebRequest)HttpWebRequest.Create(address);
            req.UserAgent = "WorkBook StorageProvider";
            req.Headers.Add(HttpRequestHeader.Authorization, this.GetAuthHeader());
            requestAction(req);

            HttpWebResponse rsp = null;
            try
            {
                try
                {
                    rsp = (HttpWebResponse)req.GetResponse();                    
                }
                catch (WebException e)
                {
                    // An HTTP error status raises WebException, and its response is passed on so
                    // responseAction can check the status. If the exception carries no response,
                    // rsp is null when responseAction runs.
                    rsp = (HttpWebResponse)e.Response;
                }

                responseAction(rsp);

            }
            finally
            {
                // With disposeResponse false the response stays open for LoadFile's stream.
                if (disposeResponse && rsp != null)
                    rsp.Dispose();
            }
        }
    }
}
