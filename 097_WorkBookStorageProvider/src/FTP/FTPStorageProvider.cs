/*
 * Exposes an FTP server as a storage provider, where every path is relative to the configured
 * RootDirectory. Each public operation opens its own client through GetFTPClient, works through it
 * and disposes it. Each one returns an Operation, and any exception it catches becomes
 * ErrorMessage and HasError rather than being thrown. GetDirectory and CopyDirectoryInternal call
 * themselves for each subdirectory, and each nested call opens another connection. CombineFtpPath
 * builds every child path and treats "." as the root.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using AlexPilotti.FTPS.Client;
using AlexPilotti.FTPS.Common;
using WorkBook.StorageProvider.Attributes;
using WorkBook.StorageProvider.Base;
using Directory = WorkBook.StorageProvider.Base.Directory;
using FileInfo = WorkBook.StorageProvider.Base.FileInfo;

namespace WorkBook.StorageProvider.FTP
{
    [Name("FTP Server")]
    public class FTPStorageProvider : BaseStorageProvider
    {
        /// <summary>
        /// GetFTPClient makes this the working directory right after connecting, so every path
        /// argument below is resolved against it.
        /// </summary>
        [Setting("RootDirectory", IsRequired = true)]
        public string RootDirectory { get; set; }

        [Setting("ServerName", IsRequired = true)]
        public string ServerName { get; set; }

        [Setting("Username", IsRequired = true)]
        public string Username { get; set; }

        [Setting("Password", IsRequired = true)]
        public string Password { get; set; }

        /// <summary>
        /// 获取根目录内的子目录和文件列表
        /// </summary>
        /// <param name="includeSubDirectories">是否递归包含子目录内容</param>
        /// <param name="includeFiles">是否包含文件列表</param>
        /// <param name="recursive">是否递归搜索并包含子目录内包含的文件列表</param>
        public override Operation<Directory> GetRootDirectory(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            // "." is the working directory, which is RootDirectory. CombineFtpPath drops it, so
            // children are named "x" rather than "./x".
            return GetDirectory(".", includeSubDirectories, includeFiles, recursive);
        }

        /// <summary>
        /// 获取根目录内的子目录和文件列表
        /// </summary>
        /// <param name="relativePath">以RootDirectory相对路径, 例如: "Variant1"</param>
        /// <param name="includeSubDirectories">是否递归包含子目录内容</param>
        /// <param name="includeFiles">是否包含文件列表</param>
        /// <param name="recursive">是否递归搜索并包含子目录内包含的文件列表</param>
        public override Operation<Directory> GetDirectory(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            var result = new Operation<Directory>();

            try
            {
                using (var ftpClient = GetFTPClient())
                {
                    var directory = new Directory
                    {
                        Files = new List<FileInfo>(),
                        SubDirectoris = new List<Directory>()
                    };
                    result.Value = directory;

                    // The name is the last segment of the trimmed path: "a/b/" trims to "a/b",
                    // splits to ["a","b"] and gives "b". Split always yields at least one element,
                    // so an empty path gives an empty name rather than an index error.
                    var items = relativePath.Trim('\\', '/').Split('\\', '/');
                    //can't find a method to get the directory base info, so we guess it from trimed full path
                    directory.Name = items[items.Length - 1];
                    // GetValueOrDefault turns a missing server time into the default DateTime
                    // instead of a null.
                    directory.LastWrite = ftpClient.GetFileModificationTime(relativePath).GetValueOrDefault();
                    //first load all files from current directory
                    var currentItems = ftpClient.GetDirectoryList(relativePath);
                    foreach (var item in currentItems)
                    {
                        if (item.IsDirectory)
                        {
                            if (includeSubDirectories)
                            {
                                //include all subkind of directories
                                var dirResult = GetDirectory(CombineFtpPath(relativePath, item.Name), includeSubDirectories, includeFiles, recursive);
                                // A failing child comes back as an Operation, not an exception.
                                // Rethrowing makes the whole call fail, but result.Value still
                                // holds the partly filled tree because it was assigned before the
                                // loop.
                                if (dirResult.HasError)
                                {
                                    throw new Exception(dirResult.ErrorMessage);
                                }
                                directory.SubDirectoris.Add(dirResult.Value);
                            }
                            else
                            {
                                // This placeholder has only a name and path; its Files and
                                // SubDirectoris keep the Directory defaults and are not filled in.
                                directory.SubDirectoris.Add(new Directory
                                {
                                    Name = item.Name,
                                    FullRelativePath = CombineFtpPath(relativePath, item.Name)
                                });
                            }
                        }
                        else if (includeFiles && !OmitFile(item.Name))
                        {
                            // Files are listed only when includeFiles is set and the base class's
                            // OmitFile does not exclude the name; directories are never filtered
                            // this way.
                            directory.Files.Add(new FileInfo
                            {
                                Name = item.Name,
                                FullRelativePath = CombineFtpPath(relativePath, item.Name)
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
                result.HasError = true;
            }

            return result;
        }


        /// <summary>
        /// The name is resolved against RootDirectory. Value becomes true only when MakeDir returns
        /// without throwing.
        /// </summary>
        public override Operation<bool> CreateDirectory(string directoryName)
        {
            var result = new Operation<bool>();

            try
            {
                using (var ftpClient = GetFTPClient())
                {
                    ftpClient.MakeDir(directoryName);
                    result.Value = true;
                }
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
                result.HasError = true;
            }

            return result;
        }

        public override Operation<bool> DirectoryExist(string relativePath)
        {
            var result = new Operation<bool>();

            try
            {
                using (var ftpClient = GetFTPClient())
                {
                    // Existence is judged by whether the listing succeeds. A rejected command
                    // lands in the FTPCommandException handler and yields false without an error,
                    // while other failures such as a lost connection are reported as errors.
                    var items = ftpClient.GetShortDirectoryList(relativePath);
                    result.Value = items != null;
                }
            }
            catch (FTPCommandException)
            {
                //can't find the directory
                result.Value = false;
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
                result.HasError = true;
            }

            return result;
        }

        public override Operation<bool> CopyDirectory(String fullPath, String newFullPath)
        {
            var result = new Operation<bool>();

            try
            {
                // If a step fails partway, whatever was already copied stays on the server. Value
                // is true only when the whole tree was copied.
                CopyDirectoryInternal(fullPath, newFullPath);

                result.Value = true;
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
                result.HasError = true;
            }

            return result;
        }
        private void CopyDirectoryInternal(String from, String to)
        {
            using (var ftpClient = GetFTPClient())
            {
                // The target directory is made before its source is listed, so every nested call
                // can assume its parent exists. A recursive call opens its own client while this
                // one stays open, so a tree three levels deep holds three connections at once.
                ftpClient.MakeDir(to);
                foreach (var item in ftpClient.GetDirectoryList(from))
                {
                    var fileName = item.Name;
                    if (item.IsDirectory)
                    {
                        CopyDirectoryInternal(CombineFtpPath(from, fileName), CombineFtpPath(to, fileName));
                    }
                    else
                    {
                        // Each file is streamed from the download into the upload on the same
                        // client. The nested using blocks close the upload before the download.
                        using (var originalStream = ftpClient.GetFile(CombineFtpPath(from, fileName)))
                        {
                            using (var copiedStream = ftpClient.PutFile(CombineFtpPath(to, fileName)))
                            {
                                originalStream.CopyTo(copiedStream);
                            }
                        }
                    }
                }
            }
        }

        private FTPSClient GetFTPClient()
        {
            var client = new FTPSClient();

            // ESSLSupportMode.ClearText connects without negotiating TLS.
            client.Connect(ServerName, new NetworkCredential(Username, Password), ESSLSupportMode.ClearText);
            client.SetCurrentDirectory(RootDirectory);

            return client;
        }

        /// <summary>
        /// Joins with "/" whatever separator basePath ends with: ("a\\", "x") gives "a/x" and
        /// ("a/", "x") gives "a/x". An empty basePath or "." returns the name alone, so ("", "x")
        /// gives "x".
        /// </summary>
        private static string CombineFtpPath(string basePath, string name)
        {
            if (string.IsNullOrEmpty(basePath) || basePath == ".")
            {
                return name;
            }
            return basePath.TrimEnd('/', '\\') + "/" + name;
        }
    }
}
