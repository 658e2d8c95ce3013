/*
 * Imports files from a storage provider into the GenerelFileImport table and can hand each new row
 * to a stored procedure. Run reads its settings from the numbered parameters that GetParameters
 * describes. It then lists the import folder, and for each file with the configured extension it
 * downloads the file, stores its text as a new row, submits the row to get its generated ID, and
 * runs the chosen procedure with that ID and the company. Last, it archives and/or deletes the
 * source file. Files are handled one at a time, each with its own data context. A failure
 * therefore stops the loop but leaves earlier files already imported and moved.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Microsoft.Data.SqlClient;
    using Microsoft.Extensions.Logging;
    using WorkBook.Agent.Interface;
    using WorkBook.Agent.Logic.DTO;
    using WorkBook.Agent.Logic.Properties;
    using WorkBook.Agent.Logic.Request;

    /// <summary>
    /// The general import agent.
    /// </summary>
    [AgentDescription(AgentName = "General Import Agent", AgentFamily = "Import", Version = "0.2", UniqueId = "E4C5C1BD-8C26-4CCB-8F66-859E931BCFDF")]
    public class GeneralImportAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // The agent record supplies ApplyToCompany, which is used both as the row's CompId and
            // as the procedure's @CompId.
            AgentVisualization agentVisualization = this.client.Get(new AgentRequest { Id = agentId });
            // Discarding the result still indexes the dictionary, so a run without key 1 throws
            // KeyNotFoundException before the import folder is listed.
            _ = parameters[1];

            int importBlobProviderId = AgentParameterHelper.ParseInt(parameters[7]);
            string importPath = parameters[8];
            string importExtension = parameters[9];
            // Parameter 12 holds a procedure id, not a name; the name returned by the request
            // below is what gets stored on the row and executed.
            int importStoredProcedureId = AgentParameterHelper.ParseInt(parameters[12]);
            AgentSetupStoredProcedure importStoredProcedure = this.client.Get(new GeneralFileExportProcedureRequest { Id = importStoredProcedureId });

            bool toBeArchived = AgentParameterHelper.ParseBool(parameters[4]);
            bool toBeDeleted = AgentParameterHelper.ParseBool(parameters[5]);
            // Here cleanImport has the same effect as toBeDeleted: either one removes the source
            // file after it is imported.
            bool cleanImport = AgentParameterHelper.ParseBool(parameters[6]);

            int archiveBlobProviderId = AgentParameterHelper.ParseInt(parameters[10]);
            string archivePath = parameters[11];

            // Path.GetExtension keeps the leading dot and == compares case-sensitively, so with
            // ".xml" the file a.xml matches, while A.XML and a.xml.bak (extension ".bak") do not.
            foreach (FileDTO file in this.client.GetDirectory(importBlobProviderId, importPath).Files.Where(x => Path.GetExtension(x.Name) == importExtension))
            {
                // The raw bytes are kept so that the archive receives an unchanged copy; only the
                // decoded text goes into the database.
                byte[] contents = this.client.DownloadFile(importBlobProviderId, importPath, file.Name);

                // Bytes that are not valid UTF-8 become replacement characters in FileContents,
                // and ImportName and Done are left null on the new row.
                GenerelFileImport generelFileImport = new GenerelFileImport
                {
                    StorageProviderId = importBlobProviderId,
                    FilePath = file.FilePath,
                    FileExtension = importExtension,
                    ImportStoredProcedure = importStoredProcedure.Name,
                    ToBeArchived = toBeArchived,
                    ToBeDeleted = toBeDeleted,
                    ArchiveStorageProviderId = archiveBlobProviderId,
                    ArchivePath = archivePath,
                    CompId = agentVisualization.ApplyToCompany,
                    FileContents = Encoding.UTF8.GetString(contents),
                };

                // Each file gets its own context and connection, and both are disposed at the end
                // of the iteration.
                using (GeneralImportAgentDataClassesDataContext dc = new GeneralImportAgentDataClassesDataContext(new SqlConnection(connectionString)))
                {
                    // 3600 seconds, one hour, for the insert, which carries the whole file text.
                    dc.CommandTimeout = 3600;

                    AgentLogger.LogInformation("Importing file: {FileName}", file.Name);
                    dc.GenerelFileImports.InsertOnSubmit(generelFileImport);
                    // SubmitChanges inserts the row. Because ID is an identity column with
                    // AutoSync.OnInsert, it also writes the generated value back into
                    // generelFileImport.ID, which the procedure call below needs, so this must
                    // come first.
                    dc.SubmitChanges();

                    // A blank or missing procedure name skips the call, leaving only the inserted
                    // row.
                    if (!string.IsNullOrWhiteSpace(importStoredProcedure.Name))
                    {
                        AgentLogger.LogDebug("Running stored procedure: {StoredProcedure}", importStoredProcedure);

                        using SqlConnection connection = new SqlConnection(connectionString);
                        // The procedure runs on a second connection, not the context's;
                        // SubmitChanges has already committed the row, so the procedure can read
                        // it.
                        connection.Open();
                        
                        using SqlCommand cmd = connection.CreateCommand();
                        cmd.CommandTimeout = 3600;
                        cmd.CommandText = importStoredProcedure.Name;
                        cmd.CommandType = CommandType.StoredProcedure;

                        // A null ApplyToCompany is sent as company 1, while the row itself stores
                        // CompId as null in that case.
                        cmd.Parameters.Add("@CompId", SqlDbType.Int).Value = agentVisualization.ApplyToCompany ?? 1;
                        cmd.Parameters.Add("@GenerelFileImportId", SqlDbType.Int).Value = generelFileImport.ID;

                        // ExecuteNonQuery returns the affected row count, or -1 if the procedure
                        // sets NOCOUNT on. If it throws, archiving and deletion are skipped for
                        // this file and the run ends.
                        AgentLogger.LogDebug("SP result: {Result}", cmd.ExecuteNonQuery());
                    }

                    if (toBeArchived)
                    {
                        // An archive file with the same name is deleted first, so the upload
                        // replaces it.
                        if (this.client.CheckIfFileExists(archiveBlobProviderId, archivePath, file.Name))
                        {
                            this.client.DeleteFile(archiveBlobProviderId, archivePath, file.Name, false);
                        }

                        byte[] fileContents = contents;
                        this.client.UploadMultipartFile(archiveBlobProviderId, archivePath, file.Name, fileContents, 1);
                    }

                    if (toBeDeleted || cleanImport)
                    {
                        // Deletion comes after archiving, so when both are set the file is copied
                        // to the archive before it is removed from the import path.
                        this.client.DeleteFile(importBlobProviderId, importPath, file.Name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Each ParameterNo is the dictionary key Run reads, so renumbering an entry here must be
        /// matched in Run.
        /// </summary>
        public Parameter[] GetParameters()
        {
            // The declared size must equal the number of initializers; the twelve entries cover
            // numbers 1 through 12.
            Parameter[] parameters = new Parameter[12]
            {
                new Parameter
                {
                    // Entries 7 and 10 fill their choices from a query over active storage
                    // providers, showing the id in parentheses followed by the name: provider 3
                    // named Blob shows as "(3) Blob", and with a null name as "(3) ".
                    ParameterNo = 1,
                    ParameterDescription = "WorkBook Web Address. (\"http://myserver.example\")",
                    ParameterDataType = DataType.String,
                },
                new Parameter
                {
                    ParameterNo = 2,
                    ParameterDescription = "User login for the storage service.",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "admin",
                },
                new Parameter
                {
                    ParameterNo = 3,
                    ParameterDescription = "Password for the storage service.",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "0000",
                },
                new Parameter
                {
                    ParameterNo = 4,
                    ParameterDescription = "Archive after import",
                    ParameterDataType = DataType.Bool,
                    DefaultParameterValue = "1",
                },
                new Parameter
                {
                    ParameterNo = 5,
                    ParameterDescription = "Delete after import",
                    ParameterDataType = DataType.Bool,
                    DefaultParameterValue = "1",
                },
                new Parameter
                {
                    ParameterNo = 6,
                    ParameterDescription = "Clean file import",
                    ParameterDataType = DataType.Bool,
                    DefaultParameterValue = "0",
                },
                new Parameter
                {
                    ParameterNo = 7,
                    ParameterDescription = "Import Storage Provider Id",
                    ParameterDataType = DataType.StorageProviderId,
                    RowSource1 = "SELECT StorageProviderId as Id, '(' + CONVERT(NVARCHAR, StorageProviderId) + ') ' + ISNULL(Name, '') as Descr FROM StorageProvider WHERE IsActive = 1",
                },
                new Parameter
                {
                    ParameterNo = 8,
                    ParameterDescription = "Import file path",
                    ParameterDataType = DataType.FilePath,
                },
                new Parameter
                {
                    ParameterNo = 9,
                    ParameterDescription = "Import file extension",
                    ParameterDataType = DataType.FileExtension,
                    DefaultParameterValue = ".xml",
                },
                new Parameter
                {
                    ParameterNo = 10,
                    ParameterDescription = "Archive Storage Provider Id",
                    ParameterDataType = DataType.StorageProviderId,
                    RowSource1 = "SELECT StorageProviderId as Id, '(' + CONVERT(NVARCHAR, StorageProviderId) + ') ' + ISNULL(Name, '') as Descr FROM StorageProvider WHERE IsActive = 1",
                },
                new Parameter
                {
                    ParameterNo = 11,
                    ParameterDescription = "Archive path",
                    ParameterDataType = DataType.FilePath,
                },
                new Parameter
                {
                    ParameterNo = 12,
                    ParameterDescription = "Import Stored Procedure",
                    ParameterDataType = DataType.String,
                },
            };

            return parameters;
        }
    }
}
