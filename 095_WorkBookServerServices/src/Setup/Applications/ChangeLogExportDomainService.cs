/*
 * Exports the whole ChangeLog table as XML, optionally gzip-compressed, through a temp file to a
 * storage provider chosen by id, with all reads run inside one transaction.
 */
namespace WorkBook.Server.Services.Setup.Applications {
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.IO.Compression;
using ServiceStack.Text;
using WorkBook.StorageProvider.Base;
using WorkBook.Server.Shared;

    // Implements application logic using the ChangeLogExportDataClassesDataContext context.
    public partial class ChangeLogExportDomainService
    {
        [Invoke]
        public void ExportToStorageProvider(bool compressFile, bool savePassword, string password, int storageProviderId, string directory) {
            if (this.DataContext.Connection.State == System.Data.ConnectionState.Closed)
                this.DataContext.Connection.Open();

            // Begin a transaction
            System.Data.Common.DbTransaction transaction = this.DataContext.Connection.BeginTransaction();
            // Attaching the transaction to the context makes the Min and Max queries below run
            // inside it.
            this.DataContext.Transaction = transaction;

            // When no UpdateDate is found, DateTime.MinValue is used so the filename can still be
            // built.
            DateTime minDate = this.DataContext.ChangeLogs.Min(x => x.UpdateDate).GetValueOrDefault(DateTime.MinValue);
            DateTime maxDate = this.DataContext.ChangeLogs.Max(x => x.UpdateDate).GetValueOrDefault(DateTime.MinValue);

            using (var dataAdapter = new SqlDataAdapter("SELECT * FROM [ChangeLog]",
                this.DataContext.Connection as SqlConnection)) {
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command is enlisted in it.
                dataAdapter.SelectCommand.Transaction = transaction as SqlTransaction;

                using (DataTable dt = new DataTable("ChangeLog")) {
                    // Load the data from the adapter
                    dataAdapter.Fill(dt);

                    string tempPath = Path.GetTempFileName();
                    Stream fs = File.Open(tempPath, FileMode.Create);
                    try {
                    Stream s = fs;
                    // leaveOpen is true, so closing the gzip wrapper flushes its data without
                    // closing the temp file.
                    if (compressFile)
                        s = new GZipStream(s, CompressionMode.Compress, true);
                    dt.WriteXml(s);
                    if (s != fs)
                        s.Close();
                    // Rewind so the provider reads the file from its start.
                    fs.Position = 0;

                    // Determine the filename we shoud use
                    string filename = minDate.ToString("MMddyy");
                    // The name is twelve digits, the earliest then the latest UpdateDate as
                    // MMddyy, followed by the .wbclog extension.
                    filename += maxDate.ToString("MMddyy");
                    filename += ".wbclog";
                    filename = Path.Combine(directory, filename);
                    BaseStorageProvider provider = BusinessLogic.Utilities.GetStorageProvider(storageProviderId);

                    // A false result throws an error, so the commit below is not reached.
                    if (!provider.SaveFile(fs, filename, "text/xml").Value) {
                        throw new WorkBookError("Unable to save file to storage provider");
                    }
                    } finally {
                        // The temp file is removed whether or not the upload succeeded.
                        fs.Close();
                        File.Delete(tempPath);
                    }
                }
            }

            // Commit the transaction
            transaction.Commit();
        }

    }
}
