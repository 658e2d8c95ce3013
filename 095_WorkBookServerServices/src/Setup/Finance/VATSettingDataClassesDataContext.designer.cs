#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class VATSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public VATSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public VATSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public VATSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public VATSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public VATSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ActVat> ActVats
		{
			get
			{
				return this.GetTable<ActVat>();
			}
		}
		
		public System.Data.Linq.Table<VatHdr> VatHdrs
		{
			get
			{
				return this.GetTable<VatHdr>();
			}
		}
		
		public System.Data.Linq.Table<VatRate> VatRates
		{
			get
			{
				return this.GetTable<VatRate>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<VatCombination> VatCombinations
		{
			get
			{
				return this.GetTable<VatCombination>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoice> JobInvoices
		{
			get
			{
				return this.GetTable<JobInvoice>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<ArpVat> ArpVats
		{
			get
			{
				return this.GetTable<ArpVat>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VatCheckDelete")]
		public int VatCheckDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatType", DbType="Bit")] System.Nullable<bool> vatType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeleteVatid", DbType="Int")] System.Nullable<int> deleteVatid)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), vatType, deleteVatid);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VatReplace")]
		public int VatReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatType", DbType="Bit")] System.Nullable<bool> vatType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeleteVatid", DbType="Int")] System.Nullable<int> deleteVatid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplacementVatId", DbType="Int")] System.Nullable<int> replacementVatId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), vatType, deleteVatid, replacementVatId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VatImplementStandardInitialCheck")]
		public int VatImplementStandardInitialCheck()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VatImplementStandard")]
		public int VatImplementStandard([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PurchaseVatAccId", DbType="Int")] System.Nullable<int> purchaseVatAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesVatAccId", DbType="Int")] System.Nullable<int> salesVatAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EUVATDebitAccId", DbType="Int")] System.Nullable<int> eUVATDebitAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EUVATCreditAccId", DbType="Int")] System.Nullable<int> eUVATCreditAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignVATDebitAccID", DbType="Int")] System.Nullable<int> foreignVATDebitAccID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignVATCreditAccID", DbType="Int")] System.Nullable<int> foreignVATCreditAccID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, purchaseVatAccId, salesVatAccId, eUVATDebitAccId, eUVATCreditAccId, foreignVATDebitAccID, foreignVATCreditAccID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VatImplementStandardPart2")]
		public int VatImplementStandardPart2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
