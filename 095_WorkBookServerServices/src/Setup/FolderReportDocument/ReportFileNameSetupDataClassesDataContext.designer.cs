#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ReportFileNameSetupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
    public ReportFileNameSetupDataClassesDataContext() : 
    		base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ReportFileNameSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportFileNameSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportFileNameSetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportFileNameSetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<RepFileSetting> RepFileSettings
		{
			get
			{
				return this.GetTable<RepFileSetting>();
			}
		}
		
		public global::System.Data.Linq.Table<LanguageLayerLookup> LanguageLayerLookups
		{
			get
			{
				return this.GetTable<LanguageLayerLookup>();
			}
		}
		
		public global::System.Data.Linq.Table<Rep> Reps
		{
			get
			{
				return this.GetTable<Rep>();
			}
		}
		
		public global::System.Data.Linq.Table<ReportFileName> ReportFileNames
		{
			get
			{
				return this.GetTable<ReportFileName>();
			}
		}
	}
}
#pragma warning restore 1591
