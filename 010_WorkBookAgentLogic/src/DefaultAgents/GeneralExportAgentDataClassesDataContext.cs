/*
 * Gives LINQ to SQL access to the wbMaster database for export work. It exposes export header
 * rows, their detail rows and agent rows as queryable tables, mapped from attributes on the entity
 * classes in the GeneralExport namespace. Every constructor passes its connection to DataContext
 * and then calls OnCreated, so an OnCreated body defined in another part of this partial class
 * runs once for each new context.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using Microsoft.Data.SqlClient;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics.CodeAnalysis;
    using WorkBook.Agent.Logic.DefaultAgents.GeneralExport;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Legacy Data context file.")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Legacy Data context file.")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1200:UsingDirectivesMustBePlacedWithinNamespace", Justification = "Legacy Data context file.")]
    public partial class GeneralExportAgentDataClassesDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// Built from mapping attributes and shared by every instance; each constructor without a
        /// MappingSource argument passes this one to the base class.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion

        /// <summary>
        /// Takes the wbMasterConnectionString application setting, so the database target comes
        /// from configuration rather than from the caller.
        /// </summary>
        public GeneralExportAgentDataClassesDataContext() : 
                base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
            OnCreated();
        }

        public GeneralExportAgentDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
		{
            OnCreated();
        }
		
        public GeneralExportAgentDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
		{
            this.OnCreated();
        }

        /// <summary>
        /// The mappingSource parameter hides the static field here, so the caller's mapping source
        /// is the one handed to DataContext.
        /// </summary>
        public GeneralExportAgentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
		{
            OnCreated();
        }
		
        public GeneralExportAgentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
		{
            OnCreated();
        }
		
        /// <summary>
        /// GetTable returns the context's table for the entity type; queries on it run only when
        /// enumerated, and inserts queued on it are written by SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<GeneralExport.GenerelFileExport> GenerelFileExports
		{
            get
			{
                return this.GetTable<GeneralExport.GenerelFileExport>();
            }
        }
		
		public System.Data.Linq.Table<GeneralExport.GenerelFileExportDetail> GenerelFileExportDetails
        {
            get
            {
                return this.GetTable<GeneralExport.GenerelFileExportDetail>();
            }
        }

        public System.Data.Linq.Table<GeneralExport.Agent> Agents
        {
            get
            {
                return this.GetTable<GeneralExport.Agent>();
            }
        }
    }
}
