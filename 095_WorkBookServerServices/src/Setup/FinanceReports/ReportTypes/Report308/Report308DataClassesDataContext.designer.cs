using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class Report308DataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
		partial void OnCreated();
		
		public Report308DataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public Report308DataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Report308DataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Report308DataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Report308DataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<RepSetupGrp> RepSetupGrps
		{
			get
			{
				return this.GetTable<RepSetupGrp>();
			}
		}
		
		public System.Data.Linq.Table<RepSetupGrpDtl> RepSetupGrpDtls
		{
			get
			{
				return this.GetTable<RepSetupGrpDtl>();
			}
		}
		
		public System.Data.Linq.Table<RessSelPx> RessSelPxes
		{
			get
			{
				return this.GetTable<RessSelPx>();
			}
		}
		
		public System.Data.Linq.Table<FinAccountPx> FinAccountPxes
		{
			get
			{
				return this.GetTable<FinAccountPx>();
			}
		}
	}
}
#pragma warning restore 1591
