/*
 * Runs one configured export and stores the result as a gzip-compressed XML file. It looks up an
 * active storage provider and the export specification, then runs the specification's stored
 * procedure and reads its result as XML. If the specification has a transform, that XSLT is
 * applied to the result. The indented output is compressed into memory and saved through the
 * provider under a new temp path, which is returned. The temp directory is created before any SQL
 * runs, so a storage failure stops the export before the database is queried.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.ImportExport
{
	using System;
	using System.IO;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
    using System.Data.SqlClient;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Web.Security;
    using System.IO.Compression;
    using System.Xml.Xsl;
    using WorkBook.Utility;
    using WorkBook.StorageProvider;
    using WorkBook.StorageProvider.Base;

	// Implements application logic using the ImportExportDataClassesDataContext context.
    public partial class ExportDomainService
    {
        /// <summary>
        /// Throws InvalidOperationException when the provider is missing or inactive, or when the
        /// specification has no name or stored procedure.
        /// </summary>
        public string DoExport(int exportId, int storageProviderId)
        {
            DBStorageProvider dbStorageProvider = DataContext.DBStorageProviders.SingleOrDefault(x => x.StorageProviderId == storageProviderId);
            if (dbStorageProvider == null)
            {
                throw new InvalidOperationException("Storage provider does not exist.");
            }

            if (!dbStorageProvider.IsActive)
            {
                throw new InvalidOperationException("Storage provider is not active!");
            }

            // The provider's settings are passed as a dictionary keyed by SettingName, so two
            // settings rows with the same name for this provider make ToDictionary throw.
            var storageProvider = StorageManager.CreateStorageProvider(dbStorageProvider.ClassName, this.DataContext.DBStorageProviderSettings.Where(x => x.StorageProviderId == storageProviderId).ToDictionary(x => x.SettingName, x => x.SettingValue), true);
            // Unlike the provider lookup above, Single throws its own exception when no
            // specification matches exportId, or when more than one does.
            var exportSpecification = DataContext.ExportSpecifications.Single(x => x.ExportId == exportId);
            if (string.IsNullOrEmpty(exportSpecification.ExportName)
                || string.IsNullOrEmpty(exportSpecification.StoredProcedure))
            {
                throw new InvalidOperationException("ExportName or StoreProcedure is not defined.");
            }

            var tempFolder = GetBasicSetting("StorageProviderTempFolder", true);
            // A new GUID per call gives each export its own file name, such as a .data file under
            // the configured temp folder, so concurrent exports do not overwrite each other.
            var tempFilePath = Path.Combine(tempFolder, string.Format("{0}.data", Guid.NewGuid()));

            // Create the temp directory
            var folderPath = Path.GetDirectoryName(tempFilePath);
            // GetDirectoryName returns null for a root path, so the directory step is skipped
            // then.
            if (!string.IsNullOrWhiteSpace(folderPath))
            {
                var operationMakeDir = storageProvider.CreateDirectory(folderPath, true, false);
                if(operationMakeDir.HasError)
                {
                    throw new InvalidOperationException(string.Format("Failed to create the temp directory: {0}", operationMakeDir.ErrorMessage));
                }
            }

            // The whole compressed export is held in memory before upload, so memory use grows
            // with the size of the result.
            using (MemoryStream ms = new MemoryStream())
            {
                using (SqlConnection connection = new SqlConnection(MultiHosting.GetConnectionString(true, false)))
                {
                    connection.Open();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // Do the export
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = exportSpecification.StoredProcedure;
                        // The procedure must accept an @ExportId parameter and return XML, because
                        // the result is read with ExecuteXmlReader.
                        command.Parameters.AddWithValue("@ExportId", exportSpecification.ExportId);

                        XslCompiledTransform transform = null;
                        // Compile the transform if defined
                        if (exportSpecification.TransformFile != null)
                        {
                            transform = new XslCompiledTransform();
                            XmlDocument transformDoc = new XmlDocument();
                            // The transform is loaded and compiled once, before any rows are read.
                            using (var reader = exportSpecification.TransformFile.CreateReader())
                            {
                                transformDoc.Load(reader);
                            }
                            transform.Load(transformDoc);
                        }

                        using (var sqlReader = command.ExecuteXmlReader())
                        {
                            // The true flag leaves ms open when the gzip stream is disposed, which
                            // flushes the last compressed block before the upload reads ms.
                            using (GZipStream gzipStream = new GZipStream(ms, CompressionMode.Compress, true))
                            {
                                using (XmlTextWriter writer = new XmlTextWriter(gzipStream, null))
                                {
                                    writer.Formatting = Formatting.Indented;
                                    if (transform != null)
                                    {
                                        // The transform reads straight from the SQL reader.
                                        // Without a transform, the result is first loaded into an
                                        // XmlDocument, which needs a single root element.
                                        transform.Transform(sqlReader, writer);
                                    }
                                    else
                                    {
                                        XmlDocument doc = new XmlDocument();
                                        doc.Load(sqlReader);
                                        doc.WriteTo(writer);
                                    }
                                }
                            }
                        }
                    }
                }

                // Save the export data to the storage provider
                ms.Seek(0, SeekOrigin.Begin);

                // ms was rewound just above because writing left its position at the end; without
                // that, the provider would read no data.
                var operation = storageProvider.SaveFile(ms, tempFilePath, "application/zip");
                if (operation.HasError)
                {
                    throw new InvalidOperationException(string.Format("Can not open the file for write: {0}", operation.ErrorMessage));
                }
            }

            // The returned path is where the provider stored the file, and it is the only handle
            // the caller gets to it.
            return tempFilePath;
        }

    }
}
