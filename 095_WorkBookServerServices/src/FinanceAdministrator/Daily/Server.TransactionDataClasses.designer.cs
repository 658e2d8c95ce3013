namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Server.Services.FinanceAdministrator.Creditor;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TransactionDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
    	
		public TransactionDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public TransactionDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TransactionDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TransactionDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TransactionDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ArpTransSubEqData> ArpTransSubEqDatas
		{
			get
			{
				return this.GetTable<ArpTransSubEqData>();
			}
		}
		
		public System.Data.Linq.Table<ArpEq> ArpEqs
		{
			get
			{
				return this.GetTable<ArpEq>();
			}
		}
		
		public System.Data.Linq.Table<ArpTransVw> ArpTransVws
		{
			get
			{
				return this.GetTable<ArpTransVw>();
			}
		}
		
		public System.Data.Linq.Table<PayModeList> PayModeLists
		{
			get
			{
				return this.GetTable<PayModeList>();
			}
		}
		
		public System.Data.Linq.Table<PayMode> PayModes
		{
			get
			{
				return this.GetTable<PayMode>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrMethod> PayModeCrMethods
		{
			get
			{
				return this.GetTable<PayModeCrMethod>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpTransSubEqList")]
		public ISingleResult<ArpTransSubEqData> ArpTransSubEqList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), arpTransId);
			return ((ISingleResult<ArpTransSubEqData>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCreditorTransactionPayInfoUpdate")]
		public int ArpCreditorTransactionPayInfoUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayCreditorNum", DbType="nvarchar(20)")] string payCreditorNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayIdentifyingNum", DbType="nvarchar(20)")] string payIdentifyingNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankRegNo", DbType="nvarchar(20)")] string bankRegNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankAccNo", DbType="nvarchar(50)")] string bankAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SwiftNo", DbType="nvarchar(20)")] string swiftNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IbanNo", DbType="nvarchar(50)")] string ibanNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeId", DbType="Int")] System.Nullable<int> payModeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpTransId, payMethodId, payCreditorNum, payIdentifyingNum, bankRegNo, bankAccNo, swiftNo, ibanNo, payModeId, comment);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
