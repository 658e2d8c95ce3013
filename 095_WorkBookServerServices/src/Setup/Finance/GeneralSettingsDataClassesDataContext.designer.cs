#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GeneralSettingsDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    	public GeneralSettingsDataClassesDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

    	public GeneralSettingsDataClassesDataContext(string connection) : 
    			base(connection, mappingSource)
        {
        }
	
		public GeneralSettingsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralSettingsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralSettingsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Sequence> Sequences
		{
			get
			{
				return this.GetTable<Sequence>();
			}
		}
		
		public System.Data.Linq.Table<ArpVatDebtor> ArpVatDebtors
		{
			get
			{
				return this.GetTable<ArpVatDebtor>();
			}
		}
		
		public System.Data.Linq.Table<ActVatJob> ActVatJobs
		{
			get
			{
				return this.GetTable<ActVatJob>();
			}
		}
		
		public System.Data.Linq.Table<PayTerm> PayTerms
		{
			get
			{
				return this.GetTable<PayTerm>();
			}
		}
		
		public System.Data.Linq.Table<PayModeDb> PayModeDbs
		{
			get
			{
				return this.GetTable<PayModeDb>();
			}
		}
		
		public System.Data.Linq.Table<FinanceAccount> FinanceAccounts
		{
			get
			{
				return this.GetTable<FinanceAccount>();
			}
		}
		
		public System.Data.Linq.Table<FinanceSeq> FinanceSeqs
		{
			get
			{
				return this.GetTable<FinanceSeq>();
			}
		}
		
		public System.Data.Linq.Table<FinPostSpec> FinPostSpecs
		{
			get
			{
				return this.GetTable<FinPostSpec>();
			}
		}
		
		public System.Data.Linq.Table<CompanyArpAccount> CompanyArpAccounts
		{
			get
			{
				return this.GetTable<CompanyArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<CompAll> CompAlls
		{
			get
			{
				return this.GetTable<CompAll>();
			}
		}
	}
}
#pragma warning restore 1591
