/*
 * Generated LINQ to SQL data context for the wbMaster database, exposing job, job detail, plan,
 * price and template tables as typed Table properties.
 */
namespace WorkBook.Server.Services.Setup.Projects {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobTemplateDataClassesDataContext : System.Data.Linq.DataContext {
		/// <summary>
		/// One static attribute mapping source is shared by every instance built without an
		/// explicit mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook that each constructor calls last; with no implementing part, the calls
		/// compile away.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Reads the connection string named ConnectionString from configuration; if that entry is
		/// missing, the indexer returns null and reading ConnectionString throws
		/// NullReferenceException.
		/// </summary>
		public JobTemplateDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
			OnCreated();
		}
		
		public JobTemplateDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public JobTemplateDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public JobTemplateDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public JobTemplateDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public System.Data.Linq.Table<JobDetail> JobDetails {
			get {
				// GetTable returns the context's table for the entity type; queries on it run
				// against the database only when enumerated.
				return this.GetTable<JobDetail>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs {
			get {
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<PicListTemplate> PicListTemplates {
			get {
				return this.GetTable<PicListTemplate>();
			}
		}
		
		public System.Data.Linq.Table<JobPlan> JobPlans {
			get {
				return this.GetTable<JobPlan>();
			}
		}
		
		public System.Data.Linq.Table<TemplateList> TemplateLists {
			get {
				return this.GetTable<TemplateList>();
			}
		}
		
		public System.Data.Linq.Table<JobPrice> JobPrices {
			get {
				return this.GetTable<JobPrice>();
			}
		}
	}
	#pragma warning restore 1591
}
