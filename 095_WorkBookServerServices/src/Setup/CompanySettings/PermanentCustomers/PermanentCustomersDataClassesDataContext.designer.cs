namespace WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class PermanentCustomersDataClassesDataContext : System.Data.Linq.DataContext
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public PermanentCustomersDataClassesDataContext() :
			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public PermanentCustomersDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public PermanentCustomersDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public PermanentCustomersDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public PermanentCustomersDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		public System.Data.Linq.Table<RessSelPermanetKunde> RessSelPermanetKundes
		{
			get
			{
				return this.GetTable<RessSelPermanetKunde>();
			}
		}

		public System.Data.Linq.Table<PermanentCust> PermanentCusts
		{
			get
			{
				return this.GetTable<PermanentCust>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompPermanentCustAdd")]
		public int CompPermanentCustAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), custId, compId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompPermanentCustRemove")]
		public int CompPermanentCustRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RemoveDisplay", DbType="Bit")] System.Nullable<bool> removeDisplay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), custId, compId, removeDisplay);
			return ((int)(result.ReturnValue));
		}
	}
}
