/*
 * Loads a gzip-compressed protobuf data file into an import table and then has the database
 * process it. DoImport checks the import specification and the active storage provider, and builds
 * the provider from its settings. It then clears this import's rows from the table, decompresses
 * and reads the file, and bulk copies its rows in, matching file columns to table columns while
 * ignoring case. The temp file is deleted and ImportDataSyncExec runs only after the copy
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider;
using System.IO;
using System.IO.Compression;
using ProtoBuf.Data;
using System.Data;

namespace WorkBook.Server.Services.ImportExport
{
	public partial class ImportDomainService
	{
		public void DoImport(int importId, int storageProviderId, string tempFileName)
		{
			
			// Sets ten minutes for the DataContext's own queries. Each SqlCommand below sets its
			// own timeout, because those commands don't inherit this one.
			DataContext.CommandTimeout = 600;

			// Retrieve import spec & storage provider settings
			ImportSpecification importSpec = DataContext.ImportSpecifications.SingleOrDefault(x => x.ImportId == importId);
			if (importSpec == null)
				throw new InvalidOperationException("Import does not exist.");

			DBStorageProvider storageProvider = DataContext.DBStorageProviders.SingleOrDefault(x => x.StorageProviderId == storageProviderId);
			if (storageProvider == null)
				throw new InvalidOperationException("Storage provider does not exist.");
			if (!storageProvider.IsActive)
				throw new InvalidOperationException("Storage provider is not active!");

			// The settings become a name-to-value dictionary; ToDictionary throws if two rows
			// share a SettingName.
			BaseStorageProvider provider = StorageManager.CreateStorageProvider(storageProvider.ClassName,
																				DataContext.DBStorageProviderSettings.
																					Where(
																						x => x.StorageProviderId == storageProviderId).ToDictionary
																					(
																						x => x.SettingName, x => x.SettingValue), true);
																																		

			// And off we go!
			using (SqlConnection cn = new SqlConnection(WorkBook.Utility.MultiHosting.GetConnectionString(true, false)))
			{
				cn.Open();

				// clear table
				using (SqlCommand cmd = cn.CreateCommand())
				{
					// Only rows of this ImportId are removed before the new file is loaded, so
					// rows of other imports in the same table stay.
					cmd.CommandText = String.Format("DELETE {0} WHERE ImportId = @ImportId", importSpec.ImportTableName);
					cmd.Parameters.AddWithValue("@ImportId", importId);
					cmd.CommandTimeout = 600;
					cmd.ExecuteNonQuery();
				}

				// read file from back end
				Operation<Stream> stream = provider.LoadFile(tempFileName);

				if (stream.HasError)
				{
					throw new InvalidOperationException(String.Format("Failed to open the file: {0}", tempFileName));
				}

				// set up column mappings

				// get schema from sql
				List<String> columnName = new List<string>();
				using (SqlCommand cmd = cn.CreateCommand())
				{
					// We can't just do a sp_columns on the import table because the column names may not be the
					// same. Just do a select *, and query the field names
					cmd.CommandText = String.Format("SELECT TOP 1 * FROM {0}", importSpec.ImportTableName);
					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						for (int i = 0; i < dr.FieldCount; i++)
						{
							columnName.Add(dr.GetName(i));
						}
					}
				}


				// unzip
				using (Stream sdunzipped = new GZipStream(stream.Value, CompressionMode.Decompress))
				{
					// unproto
					using (ProtoDataReader protoReader = new ProtoDataReader(sdunzipped))
					{
						// do SqlBulkCopy
						SqlBulkCopy sbc = new SqlBulkCopy(cn)
						              	{
						              		DestinationTableName = importSpec.ImportTableName
						              	};
						for (int i = 0; i < protoReader.FieldCount; i++)
						{
							string protoColumnName = protoReader.GetName(i);
							// Single requires exactly one table column that matches the file
							// column when case is ignored. A file column taskid maps to TaskId,
							// while a name with no match, or with two matches differing only in
							// case, throws before any row is copied.
							string sqlColumnName = columnName.Single(x => x.Equals(protoColumnName,
							                                                       StringComparison.InvariantCultureIgnoreCase));

							sbc.ColumnMappings.Add(protoColumnName, sqlColumnName);
						}

						// BulkCopyTimeout uses the same 600 seconds as the commands elsewhere.
						sbc.BulkCopyTimeout = 600;
						sbc.WriteToServer(protoReader);
						sbc.Close();
					}
				}

				// clean up
				provider.DeleteFile(tempFileName);

				// Do the actual import
				using (SqlCommand cmd = cn.CreateCommand())
				{
					// Runs last, after the temp file has been deleted. An exception earlier leaves
					// the file in storage and skips this procedure.
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "ImportDataSyncExec";
					cmd.Parameters.AddWithValue("@ImportID", importId);
					cmd.CommandTimeout = 600;
					cmd.ExecuteNonQuery();
				}
			}

		}

	}
}
