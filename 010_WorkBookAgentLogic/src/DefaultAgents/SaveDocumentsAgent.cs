/*
 * Uploads every row of DocumentsToSaves to its storage provider and records, per row, whether the
 * upload worked and when it was tried. It then calls the AfterDocumentsToSave stored procedure.
 * All rows are handled in one pass with a single SubmitChanges at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Microsoft.Data.SqlClient;
using System.Linq;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Save Documents", AgentFamily = "Utility", Version = "0.1", UniqueId = "A22DF064-383C-40A0-8575-18661DD4CEEC")]
    public class SaveDocumentsAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            using (var dc = new SaveDocumentsDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // No filter is applied here; every row the table maps to is loaded into memory at
                // once.
                var docsToSave = dc.DocumentsToSaves.ToArray();

                if (docsToSave.Any())
                {
                    AgentLogger.LogInformation("{DocumentCount} documents to save", docsToSave.Length);

                    foreach (var doc in docsToSave)
                    {
                        try
                        {
                            // client comes from AgentAuthentication. If the upload throws, IsSaved
                            // is left untouched and the message goes to ErrorDescription instead.
                            client.UploadMultipartFile(doc.StorageProviderId, doc.Directory, doc.Name, doc.Data.ToArray(), 1);
                            // Used only for the log line; a null Directory logs just the name.
                            var fullPath = doc.Directory is null ? doc.Name : System.IO.Path.Combine(doc.Directory, doc.Name);
                            AgentLogger.LogInformation("Saving file: {StorageProviderId} - {FullRelativePath}", doc.StorageProviderId, fullPath);
                            doc.IsSaved = true;
                        }
                        catch (Exception e)
                        {
                            // The message is cut to fit the NVarChar(255) column.
                            doc.ErrorDescription = e.Message.Length > 255 ? e.Message.Substring(0, 255) : e.Message;
                        }
                        finally
                        {
                            // Stamped in UTC for both success and failure.
                            doc.AttemptedSave = DateTime.UtcNow;
                        }
                    }

                    // A single submit covers the whole batch, so the flags reach the database only
                    // if the loop completes.
                    dc.SubmitChanges();
                }
                else
                {
                    AgentLogger.LogInformation("No documents to save");
                }

                AgentLogger.LogDebug("Calling AfterDocumentsToSave");

                // Runs on every call, including when there was nothing to save.
                dc.AfterDocumentsToSave();
            }
        }

        public Parameter[] GetParameters()
        {
            // Parameter 1 has no default, while parameters 2 and 3 default to the values shown.
            return new Parameter[] {
                new Parameter(){ParameterNo = 1, ParameterDescription = "WorkBook Web Address. (\"http://server.example\")", ParameterDataType = DataType.DataString},
                new Parameter(){ParameterNo = 2, ParameterDescription = "User login for the storage service.", ParameterDataType = DataType.DataString, DefaultParameterValue = "admin"},
                new Parameter(){ParameterNo = 3, ParameterDescription = "Password for the storage service.", ParameterDataType = DataType.DataString, DefaultParameterValue = "0000"} };
        }
    }
}
