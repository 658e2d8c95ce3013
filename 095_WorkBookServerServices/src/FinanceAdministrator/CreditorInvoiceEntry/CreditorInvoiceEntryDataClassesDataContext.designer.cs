#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class CreditorInvoiceEntryDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public CreditorInvoiceEntryDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

        public CreditorInvoiceEntryDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
            
		}

        public CreditorInvoiceEntryDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

        public CreditorInvoiceEntryDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{	
		}

        public CreditorInvoiceEntryDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<VendInvDtl> VendInvDtls
		{
			get
			{
				return this.GetTable<VendInvDtl>();
			}
		}
			

		public System.Data.Linq.Table<ArpAccountCreditorList> ArpAccountCreditorLists
		{
			get
			{
				return this.GetTable<ArpAccountCreditorList>();
			}
		}
		
		public System.Data.Linq.Table<VendInvApproveList> VendInvApproveLists
		{
			get
			{
				return this.GetTable<VendInvApproveList>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyCodeList> CurrencyCodeLists
		{
			get
			{
				return this.GetTable<CurrencyCodeList>();
			}
		}
		
		public System.Data.Linq.Table<PayModeList> PayModeLists
		{
			get
			{
				return this.GetTable<PayModeList>();
			}
		}
		
		public System.Data.Linq.Table<JobReqList> JobReqLists
		{
			get
			{
				return this.GetTable<JobReqList>();
			}
		}
		
		public System.Data.Linq.Table<JobNameList> JobNameLists
		{
			get
			{
				return this.GetTable<JobNameList>();
			}
		}
		
		public System.Data.Linq.Table<JobGetActivityExternalPurchaseList> JobGetActivityExternalPurchaseLists
		{
			get
			{
				return this.GetTable<JobGetActivityExternalPurchaseList>();
			}
		}
		
		public System.Data.Linq.Table<VendInvDtlAccountList> VendInvDtlAccountLists
		{
			get
			{
				return this.GetTable<VendInvDtlAccountList>();
			}
		}
		
		public System.Data.Linq.Table<ActVat> ActVats
		{
			get
			{
				return this.GetTable<ActVat>();
			}
		}
		
		public System.Data.Linq.Table<ArpVat> ArpVats
		{
			get
			{
				return this.GetTable<ArpVat>();
			}
		}

		public System.Data.Linq.Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}
		
		public System.Data.Linq.Table<CreditorList> CreditorLists
		{
			get
			{
				return this.GetTable<CreditorList>();
			}
		}
		
		public System.Data.Linq.Table<VendInvApprover> VendInvApprovers
		{
			get
			{
				return this.GetTable<VendInvApprover>();
			}
		}
		
		public System.Data.Linq.Table<NewVoucherInfo> NewVoucherInfos
		{
			get
			{
				return this.GetTable<NewVoucherInfo>();
			}
		}
		
		public System.Data.Linq.Table<wbStdDescription> wbStdDescriptions
		{
			get
			{
				return this.GetTable<wbStdDescription>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetApproverList", IsComposable=true)]
		public IQueryable<VendInvApproveList> VendInvGetApproverList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			return this.CreateMethodCallQuery<VendInvApproveList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvRegFolderList")]
		public ISingleResult<VendInvRegFolderListResult> VendInvRegFolderList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId);
			return ((ISingleResult<VendInvRegFolderListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckCreditor")]
		public int VendInvCheckCreditor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvDate", DbType="Date")] System.Nullable<System.DateTime> invDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultLineType", DbType="Int")] ref System.Nullable<int> defaultLineType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] ref System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DueDate", DbType="Date")] ref System.Nullable<System.DateTime> dueDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] ref System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankRegNo", DbType="VarChar(20)")] ref string bankRegNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankAccNo", DbType="VarChar(50)")] ref string bankAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SwiftNo", DbType="VarChar(50)")] ref string swiftNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IbanNo", DbType="VarChar(50)")] ref string ibanNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, invDate, defaultLineType, currencyId, dueDate, payMethodId, bankRegNo, bankAccNo, swiftNo, ibanNo);
			defaultLineType = ((System.Nullable<int>)(result.GetParameterValue(4)));
			currencyId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			dueDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(6)));
			payMethodId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			bankRegNo = ((string)(result.GetParameterValue(8)));
			bankAccNo = ((string)(result.GetParameterValue(9)));
			swiftNo = ((string)(result.GetParameterValue(10)));
			ibanNo = ((string)(result.GetParameterValue(11)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetCurrency")]
		public int VendInvGetCurrency([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="Date")] ref System.Nullable<System.DateTime> currencyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyRate", DbType="Decimal(18,10)")] ref System.Nullable<decimal> currencyRate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, currencyId, currencyDate, currencyRate);
			currencyDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(3)));
			currencyRate = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckCreditorPayIdentifyingNum")]
		public int VendInvCheckCreditorPayIdentifyingNum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvNo", DbType="VarChar(50)")] string invNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayIdentifyingNum", DbType="VarChar(50)")] ref string payIdentifyingNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, payMethodId, invNo, payIdentifyingNum);
			payIdentifyingNum = ((string)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetDueDate", IsComposable=true)]
		public System.Nullable<System.DateTime> VendInvGetDueDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate)
		{
			return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, arpAccId, invoiceDate).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckPayIdentifyingNum")]
		public int VendInvCheckPayIdentifyingNum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayIdentifyingNum", DbType="VarChar(20)")] ref string payIdentifyingNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayCreditorNum", DbType="VarChar(20)")] ref string payCreditorNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payMethodId, payIdentifyingNum, payCreditorNum);
			payIdentifyingNum = ((string)(result.GetParameterValue(2)));
			payCreditorNum = ((string)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlJobReqList")]
		public ISingleResult<JobReqList> VendInvDtlJobReqList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<JobReqList>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlJobList")]
		public ISingleResult<JobNameList> VendInvDtlJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<JobNameList>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobGetActivityExternalPurchaseList")]
		public ISingleResult<JobGetActivityExternalPurchaseList> JobGetActivityExternalPurchaseList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowNonActive", DbType="Bit")] System.Nullable<bool> showNonActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showNonActive);
			return ((ISingleResult<JobGetActivityExternalPurchaseList>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlGetJobIdFromRequsition")]
		public int VendInvDtlGetJobIdFromRequsition([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AprAccId", DbType="Int")] System.Nullable<int> aprAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] ref System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] ref System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] ref System.Nullable<int> goodsOrServices, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobExpDefaultAccId", DbType="Int")] ref System.Nullable<int> jobExpDefaultAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] ref System.Nullable<decimal> externalProfitFactor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, aprAccId, reqId, jobId, aid, goodsOrServices, jobExpDefaultAccId, externalProfitFactor);
			jobId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			aid = ((System.Nullable<int>)(result.GetParameterValue(5)));
			goodsOrServices = ((System.Nullable<int>)(result.GetParameterValue(6)));
			jobExpDefaultAccId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			externalProfitFactor = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCheckAccountID")]
		public int VendInvDtlCheckAccountID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AprAccId", DbType="Int")] System.Nullable<int> aprAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] ref System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] ref System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] ref System.Nullable<int> goodsOrServices, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] ref System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] ref System.Nullable<decimal> externalProfitFactor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, aprAccId, reqId, jobId, aid, goodsOrServices, accId, externalProfitFactor);
			jobId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			aid = ((System.Nullable<int>)(result.GetParameterValue(5)));
			goodsOrServices = ((System.Nullable<int>)(result.GetParameterValue(6)));
			accId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			externalProfitFactor = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCheckActivityId")]
		public int VendInvDtlCheckActivityId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AprAccId", DbType="Int")] System.Nullable<int> aprAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] ref System.Nullable<int> goodsOrServices, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobExpDefaultAccId", DbType="Int")] ref System.Nullable<int> jobExpDefaultAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] ref System.Nullable<decimal> externalProfitFactor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, jobId, aprAccId, aid, goodsOrServices, jobExpDefaultAccId, externalProfitFactor);
			goodsOrServices = ((System.Nullable<int>)(result.GetParameterValue(5)));
			jobExpDefaultAccId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			externalProfitFactor = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDelete")]
		public int VendInvDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvAddCreditorInvoiceSimple")]
		public int VendInvAddCreditorInvoiceSimple([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorInvoiceNumber", DbType="NVarChar(50)")] string creditorInvoiceNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorInvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> creditorInvoiceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Money")] System.Nullable<decimal> amtTotCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] ref string vouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, creditorInvoiceNumber, creditorInvoiceDate, currencyId, amtTotCurr, recordId, vouchNo);
			recordId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			vouchNo = ((string)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetArpAccountCreditorList")]
		public ISingleResult<CreditorList> GetArpAccountCreditorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showIsBlocked);
			return ((ISingleResult<CreditorList>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvUpdatePaymentOnHold")]
		public int VendInvUpdatePaymentOnHold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetOnHold", DbType="Bit")] System.Nullable<bool> setOnHold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, setOnHold, comment);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvUpdateApprovalOnHold")]
		public int VendInvUpdateApprovalOnHold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetOnHold", DbType="Bit")] System.Nullable<bool> setOnHold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, setOnHold, comment);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApprAllWithStat10")]
		public int VendInvApprAllWithStat10([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqueId", DbType="Int")] System.Nullable<int> uniqueId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprCount", DbType="Int")] ref System.Nullable<int> apprCount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, uniqueId, apprCount);
			apprCount = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyIsoCodeListActive")]
		public ISingleResult<CurrencyCodeList> CurrencyIsoCodeListActive([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="DateTime")] System.Nullable<System.DateTime> currencyDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showIsBlocked, currencyDate);
			return ((ISingleResult<CurrencyCodeList>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlDelete")]
		public int VendInvDtlDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recordId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlUpdate")]
		public int VendInvDtlUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineType", DbType="TinyInt")] System.Nullable<byte> lineType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistID", DbType="Int")] System.Nullable<int> pricelistID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceFct", DbType="Decimal(19,9)")] System.Nullable<decimal> priceFct, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(400)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActVatId", DbType="Int")] System.Nullable<int> actVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] System.Nullable<int> arpVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatRate", DbType="Decimal(18,10)")] System.Nullable<decimal> vatRate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurrOrg", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNetCurrOrg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNetCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVatCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtVatCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtTotCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSaleCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtSaleCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetOrg", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNetOrg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNet", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVat", DbType="Decimal(18,2)")] System.Nullable<decimal> amtVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSale", DbType="Decimal(18,2)")] System.Nullable<decimal> amtSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeductableShare", DbType="Decimal(18,10)")] System.Nullable<decimal> deductableShare, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] System.Nullable<int> goodsOrServices)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, recId, lineType, reqId, jobId, pricelistID, aId, priceFct, accId, comment, actVatId, arpVatId, vatRate, amtNetCurrOrg, amtNetCurr, amtVatCurr, amtTotCurr, amtSaleCurr, amtNetOrg, amtNet, amtVat, amtSale, deductableShare, goodsOrServices);
			recId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetVouchNo")]
		public int VendInvGetVouchNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] ref string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNoAllowEdit", DbType="Bit")] ref System.Nullable<bool> vouchNoAllowEdit)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, vouchNoAllowEdit);
			vouchNo = ((string)(result.GetParameterValue(2)));
			vouchNoAllowEdit = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetCurrencyId")]
		public int VendInvGetCurrencyId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] ref System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="Date")] ref System.Nullable<System.DateTime> currencyDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, currencyId, currencyDate);
			currencyId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			currencyDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckVendorInvoiceNumDuplicateBool")]
		public int VendInvCheckVendorInvoiceNumDuplicateBool([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvNo", DbType="VarChar(50)")] string invNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvDate", DbType="DateTime")] System.Nullable<System.DateTime> invDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OK", DbType="Int")] ref System.Nullable<int> oK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId, invNo, invDate, oK);
			oK = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlAccountList")]
		public ISingleResult<VendInvDtlAccountList> VendInvDtlAccountList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<VendInvDtlAccountList>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCopy")]
		public int VendInvCopy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldVouchNo", DbType="VarChar(50)")] string oldVouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvNo", DbType="VarChar(50)")] string invNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReverseAmt", DbType="Bit")] System.Nullable<bool> reverseAmt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, compId, oldVouchNo, vouchNo, invNo, reverseAmt, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvNotificationList")]
		public ISingleResult<VendInvNotificationListResult> VendInvNotificationList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExclIsNotified", DbType="Bit")] System.Nullable<bool> exclIsNotified)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, exclIsNotified);
			return ((ISingleResult<VendInvNotificationListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeStatus")]
		public int VendInvChangeStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, newStat);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheck")]
		public int VendInvCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoComplete", DbType="Bit")] System.Nullable<bool> doComplete, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckDtl", DbType="Bit")] System.Nullable<bool> checkDtl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BadRecId", DbType="Int")] ref System.Nullable<int> badRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckBal", DbType="Bit")] System.Nullable<bool> checkBal)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, vouchNo, doComplete, checkDtl, badRecId, checkBal);
			badRecId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApproveUser")]
		public int VendInvApproveUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, compId, vouchNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VouchApprovalClosedJobsExistWarning", IsComposable=true)]
		public System.Nullable<int> VouchApprovalClosedJobsExistWarning([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(50)")] string vouchNo)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, vouchNo).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCalcAmounts")]
		public int VendInvDtlCalcAmounts([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Linetype", DbType="Int")] System.Nullable<int> linetype, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="Date")] System.Nullable<System.DateTime> currencyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasedOnField", DbType="Int")] System.Nullable<int> basedOnField, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] ref System.Nullable<int> arpVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActVatId", DbType="Int")] ref System.Nullable<int> actVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineVatValue", DbType="Decimal(18,10)")] ref System.Nullable<decimal> lineVatValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeductableShare", DbType="Decimal(18,10)")] ref System.Nullable<decimal> deductableShare, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVat", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNet", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtNet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTot", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtTot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVatCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtVatCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtNetCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurrOrg", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtNetCurrOrg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtTotCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExportVAT", DbType="Bit")] ref System.Nullable<bool> exportVAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] ref System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId, currencyId, linetype, currencyDate, accId, aId, basedOnField, arpVatId, actVatId, lineVatValue, deductableShare, amtVat, amtNet, amtTot, amtVatCurr, amtNetCurr, amtNetCurrOrg, amtTotCurr, exportVAT, reqId);
			arpVatId = ((System.Nullable<int>)(result.GetParameterValue(9)));
			actVatId = ((System.Nullable<int>)(result.GetParameterValue(10)));
			lineVatValue = ((System.Nullable<decimal>)(result.GetParameterValue(11)));
			deductableShare = ((System.Nullable<decimal>)(result.GetParameterValue(12)));
			amtVat = ((System.Nullable<decimal>)(result.GetParameterValue(13)));
			amtNet = ((System.Nullable<decimal>)(result.GetParameterValue(14)));
			amtTot = ((System.Nullable<decimal>)(result.GetParameterValue(15)));
			amtVatCurr = ((System.Nullable<decimal>)(result.GetParameterValue(16)));
			amtNetCurr = ((System.Nullable<decimal>)(result.GetParameterValue(17)));
			amtNetCurrOrg = ((System.Nullable<decimal>)(result.GetParameterValue(18)));
			amtTotCurr = ((System.Nullable<decimal>)(result.GetParameterValue(19)));
			exportVAT = ((System.Nullable<bool>)(result.GetParameterValue(20)));
			reqId = ((System.Nullable<int>)(result.GetParameterValue(21)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCheckJobId")]
		public int VendInvDtlCheckJobId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AprAccId", DbType="Int")] System.Nullable<int> aprAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] ref System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] ref System.Nullable<int> goodsOrServices, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobExpDefaultAccId", DbType="Int")] ref System.Nullable<int> jobExpDefaultAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] ref System.Nullable<decimal> externalProfitFactor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, jobId, aprAccId, aid, goodsOrServices, jobExpDefaultAccId, externalProfitFactor);
			aid = ((System.Nullable<int>)(result.GetParameterValue(4)));
			goodsOrServices = ((System.Nullable<int>)(result.GetParameterValue(5)));
			jobExpDefaultAccId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			externalProfitFactor = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlSetVat")]
		public int VendInvDtlSetVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="VarChar(20)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasedOnField", DbType="Int")] System.Nullable<int> basedOnField, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaiseErrors", DbType="Bit")] System.Nullable<bool> raiseErrors)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, recId, basedOnField, raiseErrors);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
