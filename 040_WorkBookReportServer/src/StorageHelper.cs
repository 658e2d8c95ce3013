/*
 * Downloads a file from a storage provider through the client inherited from ReportAuthentication
 * and returns its bytes in a MemoryStream. The constructor puts the connection string and
 * parameter record id on the inherited authentication fields before any download runs.
 */
namespace WorkBook.Report.Server {
    using Microsoft.Extensions.Logging;
    using ServiceStack;
    using System;
    using System.IO;
    using System.Threading.Tasks;

    public sealed class StorageHelper : ReportAuthentication {
        public string ConnectionString { get; private set; }
        private readonly ILogger logger;

        public StorageHelper(ILogger<StorageHelper> logger, string connectionString, string repParmDataId)
            : base(logger) {
            // A null connection string is refused, while repParmDataId is passed to the base as
            // given.
            if (connectionString == null) throw new ArgumentNullException("connectionString");
            this.logger = logger;
            this.ConnectionString = connectionString;
            base.AuthConnectionString = connectionString;
            base.AuthRepParmDataId = repParmDataId;
        }

        public async Task<MemoryStream> DownloadFileAsync(int storageProviderId, string directoryPath, string filename) {
            try {
                using (var client = await GetClient()) {
                    var result = await client.GetAsync(new DocumentsFileRequest() { Id = storageProviderId, DirectoryPath = directoryPath, FileName = filename });

                    return new MemoryStream(result);
                }
            } catch (Exception ex) {
                var file = filename ?? "NULL";
                // On any failure a warning is logged and an empty stream is returned, so callers
                // get no exception.
                logger.LogWarning(ex, "File ({file}) located in ({directory}) under StorageProvider with Id ({storageProviderId}) could not be processed.", file, directoryPath, storageProviderId);

                return new MemoryStream();
            }
        }
    }
}
