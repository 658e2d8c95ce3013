/*
 * Downloads a file from a storage provider through the client inherited from ReportAuthentication;
 * the constructor first gives the base class its connection string and parameter-row id.
 * DownloadFile wraps the returned bytes in a MemoryStream, and on any failure it logs the error
 * and returns an empty stream instead of throwing.
 */
using System;
using System.IO;
using log4net;
using System.Reflection;

namespace WorkBook.Server.Report
{
    public sealed class StorageHelper : ReportAuthentication
    {
        public string ConnectionString { get; private set; }

        private ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        public StorageHelper(string connectionString, string repParmDataId)
            : base()
        {
            // Only the connection string is checked; repParmDataId may be null.
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            ConnectionString = connectionString;
            AuthConnectionString = connectionString;
            AuthRepParmDataId = repParmDataId;
        }

        public MemoryStream DownloadFile(int storageProviderId, string directoryPath, string filename)
        {
            try
            {
                var data = client.Get(new DocumentsFileRequest() { Id = storageProviderId, DirectoryPath = directoryPath, FileName = filename });
                return new MemoryStream(data);
            }
            catch (Exception error)
            {
                // A null file name is logged as "NULL".
                string fileName = filename == null? "NULL" : filename;
                Log.Info(string.Format("File ({0}) located in ({1}) under StorageProvider with Id ({2}) could not be processed.", fileName, directoryPath, storageProviderId.ToString()));
                Log.Warn(error);
                // The caller gets a zero-length stream, which looks the same as an empty file;
                // only the log shows that the download failed.
                return new MemoryStream();
            }
        }
    }
}
