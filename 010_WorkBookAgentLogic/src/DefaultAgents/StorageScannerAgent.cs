/*
 * Walks every job, every pipeline, and each resource whose type id appears among the FldMain rows,
 * and calls the matching client directory method for each id while logging progress at debug
 * level. The three passes run one after another inside a single data context. A failure for one id
 * is logged and the scan continues with the next. The data context maps the four tables the scan
 * reads from the wbMaster database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.StorageScannerEntities;
using WorkBook.Utility;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Microsoft.Data.SqlClient;
using WorkBook.Agent.Logic.Properties;
using Microsoft.Extensions.Logging;

namespace WorkBook.Agent.Logic.DefaultAgents
{

    [AgentDescription(
        AgentName = "Storage Scanner",
        AgentFamily = "Utility",
        Version = "0.1",
        UniqueId = "d89bebc7-89c0-4e67-abf4-ed5dbee1b9c0"
    )]
    public class StorageScannerAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId,
            Dictionary<int, string> parameters,
            int maxExecutionTime)
        {
            // One context serves all three passes. Each query runs when its foreach starts
            // enumerating.
            using (var dc = new StorageScannerAgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                //
                // Jobok
                //
                foreach (var jobId in dc.Jobs.Select(x => x.JobID))
                {
                    AgentLogger.LogDebug("Scanning job: {JobId}", jobId);
                    // Each call has its own try, so an exception for one job is logged and the
                    // remaining jobs are still scanned. The call's result is not kept.
                    try
                    {
                        client.GetJobDirectory(jobId);
                    }
                    catch (Exception ex)
                    {
                        // The exception is passed as the exception argument, so its details are
                        // logged with the message.
                        AgentLogger.LogError(ex, "Exception");
                    }
                }

                //
                // Erőforrások
                //
                var fldMainResTypeIds = dc.FldMains.Select(x => x.RessTypeID).ToArray();
                // The FldMain type ids are fetched once into an array, and every resource is then
                // loaded and filtered in memory. With ids {3, 7}, a resource of type 7 is scanned
                // and one of type 4 is skipped; duplicate ids in the array change nothing.
                foreach (var ress in dc.Resses)
                {
                    if (fldMainResTypeIds.Contains(ress.RessTypeID))
                    {
                        AgentLogger.LogDebug("Scanning resource: {ResourceId}", ress.RessID);
                        try
                        {
                            client.GetResourceDirectory(ress.RessID);
                        }
                        catch (Exception ex)
                        {
                            AgentLogger.LogError(ex, "Exception");
                        }
                    }
                }

                //
                // Műveletek
                //
                foreach (var pipelineId in dc.Pipelines.Select(x => x.PipelineId))
                {
                    // Pipelines are scanned last, and their errors are logged and skipped just
                    // like the jobs' errors.
                    AgentLogger.LogDebug("Scanning pipeline: {PipelineId}", pipelineId);
                    try
                    {
                        client.GetPipelineDirectory(pipelineId);
                    }
                    catch (Exception ex)
                    {
                        AgentLogger.LogError(ex, "Exception");
                    }
                }
            }
        }

        /// <summary>
        /// Declares three string parameters: the web address, a login and a password, the last two
        /// with default values. Run does not read any of them directly.
        /// </summary>
        public Parameter[] GetParameters()
        {
            Parameter[] parameters =
            {
                new Parameter{ParameterNo = 1, ParameterDescription = @"WorkBook Web Address. (""http://webaddress.example"")", ParameterDataType = DataType.AnsiString},
                new Parameter{ParameterNo = 2, ParameterDescription = @"User login for the storage service.", ParameterDataType = DataType.AnsiString, DefaultParameterValue = "admin"},
                new Parameter{ParameterNo = 3, ParameterDescription = @"Password for the storage service.", ParameterDataType = DataType.AnsiString, DefaultParameterValue = "0000"}
            };

            return parameters;
        }
    }

    #region dc

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public partial class StorageScannerAgentDataClassesDataContext : DataContext
    {

        /// <summary>
        /// A single static attribute-based mapping source reads the Table and Column attributes
        /// once. Every constructor that is not handed its own mapping source reuses it.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The parameterless form takes its connection string from the project's settings instead
        /// of from the caller.
        /// </summary>
        public StorageScannerAgentDataClassesDataContext() : base(Settings.Default.wbMasterConnectionString, mappingSource)
        {
        }

        public StorageScannerAgentDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public StorageScannerAgentDataClassesDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public StorageScannerAgentDataClassesDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public StorageScannerAgentDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }

        /// <summary>
        /// Ress is referenced by its full name in WorkBook.Agent.Logic.
        /// </summary>
        public System.Data.Linq.Table<WorkBook.Agent.Logic.Ress> Resses
        {
            get
            {
                return this.GetTable<WorkBook.Agent.Logic.Ress>();
            }
        }

        public System.Data.Linq.Table<FldMain> FldMains
        {
            get
            {
                return this.GetTable<FldMain>();
            }
        }

        public System.Data.Linq.Table<Pipeline> Pipelines
        {
            get
            {
                return this.GetTable<Pipeline>();
            }
        }
    }

    #endregion
}
