#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GeneralLedgerEntryDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    #endregion
		
		public GeneralLedgerEntryDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerEntryDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerEntryDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerEntryDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerEntryDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<CurrencyEntry> CurrencyEntries
		{
			get
			{
				return this.GetTable<CurrencyEntry>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<FinanceJournal> FinanceJournals
		{
			get
			{
				return this.GetTable<FinanceJournal>();
			}
		}
		
		public System.Data.Linq.Table<FinanceJournalHdr> FinanceJournalHdrs
		{
			get
			{
				return this.GetTable<FinanceJournalHdr>();
			}
		}
		
		public System.Data.Linq.Table<ActivityVat> ActivityVats
		{
			get
			{
				return this.GetTable<ActivityVat>();
			}
		}
		
		public System.Data.Linq.Table<AccountReceivePayVat> AccountReceivePayVats
		{
			get
			{
				return this.GetTable<AccountReceivePayVat>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Bank> Banks
		{
			get
			{
				return this.GetTable<Bank>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccountFin> ArpAccountFins
		{
			get
			{
				return this.GetTable<ArpAccountFin>();
			}
		}
		
		public System.Data.Linq.Table<FinanceJournalList> FinanceJournalLists
		{
			get
			{
				return this.GetTable<FinanceJournalList>();
			}
		}
		
		public System.Data.Linq.Table<FinJournalEntry> FinJournalEntries
		{
			get
			{
				return this.GetTable<FinJournalEntry>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxArpAccount> SalesTaxArpAccounts
		{
			get
			{
				return this.GetTable<SalesTaxArpAccount>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyConvert", IsComposable=true)]
		public System.Nullable<decimal> CurrencyConvert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Decimal(38,19)")] System.Nullable<decimal> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromCurrencyId", DbType="Int")] System.Nullable<int> fromCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToCurrencyID", DbType="Int")] System.Nullable<int> toCurrencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PerDate", DbType="DateTime")] System.Nullable<System.DateTime> perDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyTableID", DbType="Int")] System.Nullable<int> currencyTableID)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), amount, fromCurrencyId, toCurrencyID, perDate, currencyTableID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinGetVouchSeq")]
		public int FinGetVouchSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinSeqId", DbType="Int")] System.Nullable<int> finSeqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] ref string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqCd", DbType="nvarchar(10)")] string seqCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankArpAccId", DbType="Int")] System.Nullable<int> bankArpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, finSeqId, vouchNo, seqCd, bankArpAccId);
			vouchNo = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPostJournal")]
		public int FinPostJournal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputErrors", DbType="Bit")] System.Nullable<bool> outputErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GenericErrorMsg", DbType="Bit")] System.Nullable<bool> genericErrorMsg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SkipProjectCheck", DbType="Bit")] System.Nullable<bool> skipProjectCheck)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, outputErrors, genericErrorMsg, skipProjectCheck);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetVATByGrossAmount", IsComposable=true)]
		public System.Nullable<decimal> GetVATByGrossAmount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> grossAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActVatId", DbType="Int")] System.Nullable<int> actVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] System.Nullable<int> arpVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PerDate", DbType="Date")] System.Nullable<System.DateTime> perDate)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), grossAmount, actVatId, arpVatId, perDate).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalCheckAndAddApprovers")]
		public int FinJournalCheckAndAddApprovers([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalCancelApproval")]
		public int FinJournalCancelApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalEntryCurrencyRate", IsComposable=true)]
		public System.Nullable<decimal> GetFinJournalEntryCurrencyRate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), journEntryId, currencyId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalesTaxByGrossAmount")]
		public int GetSalesTaxByGrossAmount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> grossAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rate", DbType="Decimal(7,6)")] ref System.Nullable<decimal> rate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxAmount", DbType="Decimal(18,2)")] ref System.Nullable<decimal> taxAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeType", DbType="Int")] System.Nullable<int> taxCodeType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxMethodID", DbType="Int")] System.Nullable<int> salesTaxMethodID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, grossAmount, rate, taxAmount, taxCodeType, salesTaxMethodID, compId);
			rate = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			taxAmount = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCurrencyRate", IsComposable=true)]
		public System.Nullable<decimal> GetCurrencyRate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromCurrencyId", DbType="Int")] System.Nullable<int> fromCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToCurrencyId", DbType="Int")] System.Nullable<int> toCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PerDate", DbType="Date")] System.Nullable<System.DateTime> perDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyTableID", DbType="Int")] System.Nullable<int> currencyTableID)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromCurrencyId, toCurrencyId, perDate, currencyTableID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCurrencyTableByCompany", IsComposable=true)]
		public System.Nullable<int> GetCurrencyTableByCompany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCurrencyIDByCompany", IsComposable=true)]
		public System.Nullable<int> GetCurrencyIDByCompany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalEntryEq")]
		public int FinJournalEntryEq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsEQ", DbType="Bit")] System.Nullable<bool> isEQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransID", DbType="Int")] System.Nullable<int> arpTransID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, isEQ, journEntryId, arpTransID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalEqTmpChangeAmt")]
		public int FinJournalEqTmpChangeAmt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewAmt", DbType="Money")] System.Nullable<decimal> newAmt)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, journEntryId, newAmt);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpTransEqList")]
		public ISingleResult<ArpTransEqListResult> ArpTransEqList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentArpTransId", DbType="Int")] System.Nullable<int> parentArpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sign", DbType="Int")] System.Nullable<int> sign, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclResidual", DbType="Bit")] System.Nullable<bool> inclResidual)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, parentArpTransId, journEntryId, sign, inclResidual);
			return ((ISingleResult<ArpTransEqListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalEntryDelete")]
		public int FinJournalEntryDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, journEntryId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalEntryGetEntryType")]
		public int FinJournalEntryGetEntryType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EntryType", DbType="Int")] System.Nullable<int> entryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OffEntryType", DbType="Int")] System.Nullable<int> offEntryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Decimal(18,2)")] System.Nullable<decimal> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransType", DbType="Int")] ref System.Nullable<int> arpTransType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, entryType, offEntryType, amount, arpTransType);
			arpTransType = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalBalance")]
		public int GetFinJournalBalance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournBalanceAmount", DbType="Money")] ref System.Nullable<decimal> journBalanceAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchBalanceAmount", DbType="Money")] ref System.Nullable<decimal> vouchBalanceAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorVouchNo", DbType="NVarChar(50)")] ref string errorVouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorDate", DbType="DateTime")] ref System.Nullable<System.DateTime> errorDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, vouchNo, journBalanceAmount, vouchBalanceAmount, errorVouchNo, errorDate);
			journBalanceAmount = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			vouchBalanceAmount = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
			errorVouchNo = ((string)(result.GetParameterValue(6)));
			errorDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalGetVouchSeq")]
		public int FinJournalGetVouchSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinSeqId", DbType="Int")] System.Nullable<int> finSeqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] ref string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] ref System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqCd", DbType="nvarchar(10)")] string seqCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankArpAccId", DbType="Int")] System.Nullable<int> bankArpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="nvarchar(250)")] ref string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckForSeqId", DbType="Bit")] System.Nullable<bool> checkForSeqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, journNo, compId, finSeqId, vouchNo, postDate, seqCd, bankArpAccId, comment, checkForSeqId);
			vouchNo = ((string)(result.GetParameterValue(4)));
			postDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(5)));
			comment = ((string)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinEntryGetInfoAccDesc")]
		public int FinEntryGetInfoAccDesc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalEntryId", DbType="Int")] System.Nullable<int> journalEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoAccid", DbType="Int")] System.Nullable<int> infoAccid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EntryDesc", DbType="NVarChar(255)")] ref string entryDesc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OffEntryDesc", DbType="NVarChar(255)")] ref string offEntryDesc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoAccDesc", DbType="NVarChar(255)")] ref string infoAccDesc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatDesc", DbType="NVarChar(255)")] ref string vatDesc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, journalEntryId, infoAccid, entryDesc, offEntryDesc, infoAccDesc, vatDesc);
			entryDesc = ((string)(result.GetParameterValue(5)));
			offEntryDesc = ((string)(result.GetParameterValue(6)));
			infoAccDesc = ((string)(result.GetParameterValue(7)));
			vatDesc = ((string)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinEntryGetInfoAccSums")]
		public int FinEntryGetInfoAccSums([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> infoAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OnlyThisEntryId", DbType="Bit")] System.Nullable<bool> onlyThisEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainAccno", DbType="nvarchar(50)")] string mainAccno, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainOffAccNo", DbType="nvarchar(50)")] string mainOffAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoTotSum", DbType="Decimal(18,2)")] ref System.Nullable<decimal> infoTotSum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoJournSum", DbType="Decimal(18,2)")] ref System.Nullable<decimal> infoJournSum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatSum", DbType="Decimal(18,2)")] ref System.Nullable<decimal> vatSum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotSumAcc", DbType="Decimal(18,2)")] ref System.Nullable<decimal> totSumAcc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotSumOffAcc", DbType="Decimal(18,2)")] ref System.Nullable<decimal> totSumOffAcc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournSumAcc", DbType="Decimal(18,2)")] ref System.Nullable<decimal> journSumAcc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournSumOffAcc", DbType="Decimal(18,2)")] ref System.Nullable<decimal> journSumOffAcc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccEntryType", DbType="Int")] ref System.Nullable<int> accEntryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OffAccEntryType", DbType="Int")] ref System.Nullable<int> offAccEntryType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, journNo, infoAccId, journEntryId, onlyThisEntryId, mainAccno, mainOffAccNo, infoTotSum, infoJournSum, vatSum, totSumAcc, totSumOffAcc, journSumAcc, journSumOffAcc, accEntryType, offAccEntryType);
			infoTotSum = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			infoJournSum = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
			vatSum = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
			totSumAcc = ((System.Nullable<decimal>)(result.GetParameterValue(10)));
			totSumOffAcc = ((System.Nullable<decimal>)(result.GetParameterValue(11)));
			journSumAcc = ((System.Nullable<decimal>)(result.GetParameterValue(12)));
			journSumOffAcc = ((System.Nullable<decimal>)(result.GetParameterValue(13)));
			accEntryType = ((System.Nullable<int>)(result.GetParameterValue(14)));
			offAccEntryType = ((System.Nullable<int>)(result.GetParameterValue(15)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPostJournalCheck")]
		public int FinPostJournalCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoOfErrors", DbType="Int")] ref System.Nullable<int> noOfErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputErrors", DbType="Int")] System.Nullable<int> outputErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorDesc", DbType="NVarChar(200)")] ref string errorDesc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, noOfErrors, outputErrors, errorDesc);
			noOfErrors = ((System.Nullable<int>)(result.GetParameterValue(3)));
			errorDesc = ((string)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinDimFinJournalEntrySetEmpDim")]
		public int FinDimFinJournalEntrySetEmpDim([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinjournalEntryId", DbType="Int")] System.Nullable<int> finjournalEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> empId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, finjournalEntryId, empId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinDimChkFinJournalEntry")]
		public int FinDimChkFinJournalEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldOrNewSchool", DbType="Bit")] System.Nullable<bool> oldOrNewSchool)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, oldOrNewSchool);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
