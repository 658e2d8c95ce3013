#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ChequeArchiveDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public ChequeArchiveDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ChequeArchiveDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ChequeArchiveDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ChequeArchiveDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ChequeArchiveDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ArpPayPayment> ArpPayPayments
		{
			get
			{
				return this.GetTable<ArpPayPayment>();
			}
		}
		
		public System.Data.Linq.Table<PayMode> PayModes
		{
			get
			{
				return this.GetTable<PayMode>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<ArpPayCheque> ArpPayCheques
		{
			get
			{
				return this.GetTable<ArpPayCheque>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpPayCancelCheque")]
		public int ArpPayCancelCheque([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckId", DbType="Int")] System.Nullable<int> checkId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoidDate", DbType="DateTime")] System.Nullable<System.DateTime> voidDate)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, checkId, voidDate);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
