namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264 {
	
	
	/// <summary>
	/// There are no comments for Report264DataClassesDataContext in the schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class Report264DataClassesDataContext : global::System.Data.Linq.DataContext {
		
		/// <summary>
		/// One attribute mapping source is shared by all instances, so the mapping is read from
		/// attributes once.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// There are no comments for Report264DataClassesDataContext.
		/// </summary>
		public Report264DataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
			// Reads the "ConnectionString" entry from the config file; if it is missing, the
			// indexer returns null and this line throws.
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for Report264DataClassesDataContext.
		/// </summary>
		public Report264DataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for Report264DataClassesDataContext.
		/// </summary>
		public Report264DataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for Report264DataClassesDataContext.
		/// </summary>
		public Report264DataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			// This overload uses the caller's mapping source, not the shared one.
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for Report264DataClassesDataContext.
		/// </summary>
		public Report264DataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			this.OnCreated();
		}

		/// <summary>
		/// There are no comments for RepSetupSpecs in the schema.
		/// </summary>
		public global::System.Data.Linq.Table<RepSetupSpec> RepSetupSpecs {
			get {
				return this.GetTable<RepSetupSpec>();
			}
		}

		/// <summary>
		/// There are no comments for RepSetupDatas in the schema.
		/// </summary>
		public global::System.Data.Linq.Table<RepSetupData> RepSetupDatas {
			get {
				return this.GetTable<RepSetupData>();
			}
		}

		/// <summary>
		/// There are no comments for FinAccounts in the schema.
		/// </summary>
		public global::System.Data.Linq.Table<FinAccount> FinAccounts {
			get {
				return this.GetTable<FinAccount>();
			}
		}
		
		/// <summary>
		/// There are no comments for dbo.EnumTable in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public global::System.Linq.IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] global::System.Nullable<int> enumHdrId) {
			// Being composable, the call is folded into the SQL of a larger query and runs only
			// when that query is enumerated; GetCurrentMethod lets LINQ to SQL read this method's
			// mapping attributes.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
}
