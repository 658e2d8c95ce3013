/*
 * Maps the "wbMaster" database for the calendar sync through LINQ to SQL. It exposes tables of
 * resources, calendar imports, tasks and import logs, and wraps two database routines as methods.
 * The parameterless constructor reads its connection string from application settings. Every
 * constructor that takes no mapping source uses one shared static one. CalendarWorker opens one
 * instance per run and hands it to the providers and to CalendarWorkerEngine, so every query and
 * SubmitChanges in a run goes through the same change tracker.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using WorkBook.Agent.Logic.Properties;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
    using Ress = WorkBook.Agent.Logic.Ress;
    // dbo.CalendarImport / dbo.CalendarImportLog rows: the ones the newer sync (CalendarSync) maps.
    using CalendarImport = WorkBook.Agent.Logic.DefaultAgents.CalendarSync.CalendarImport;
    using CalendarImportLog = WorkBook.Agent.Logic.DefaultAgents.CalendarSync.CalendarImportLog;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class CalendarDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built without an explicit mapping source reuses one
		/// attribute-based model instead of building its own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public CalendarDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
		}
		
		public CalendarDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CalendarDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CalendarDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CalendarDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable on every access. Queries written against it are
		/// translated to SQL and run only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<CalendarImport> CalendarImports
		{
			get
			{
				return this.GetTable<CalendarImport>();
			}
		}
		
		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		
		public System.Data.Linq.Table<CalendarImportLog> CalendarImportLogs
		{
			get
			{
				return this.GetTable<CalendarImportLog>();
			}
		}

        /// <summary>
        /// Runs stored procedure dbo.CalendarImportSync for one resource. ExecuteMethodCall finds
        /// this method through GetCurrentMethod and binds uID using the Parameter attribute; a null
        /// uID is sent as database NULL. The result is the procedure's integer return value.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.CalendarImportSync")]
        public int CalendarImportSync(
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] int? uID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this,
                ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// IsComposable marks dbo.GetSysVal as a scalar function, so it can also appear inside LINQ
        /// queries. Called directly, it makes one round trip and casts the returned value to
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetSysVal", IsComposable = true)]
        public string GetSysVal(
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NameOrNumber", DbType = "VarChar(255)")] string nameOrNumber)
        {
            return ((string)(this.ExecuteMethodCall(this,
                ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                nameOrNumber).ReturnValue));
        }
	}
}
