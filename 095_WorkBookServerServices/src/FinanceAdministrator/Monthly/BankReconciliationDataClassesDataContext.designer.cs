#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class BankReconciliationDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public BankReconciliationDataClassesDataContext () : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public BankReconciliationDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public BankReconciliationDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public BankReconciliationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public BankReconciliationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankName> BankNames
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankName>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGLTransaction> ABRGLTransactions
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGLTransaction>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankTransaction> ABRBankTransactions
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankTransaction>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRReconcileRule> ABRReconcileRules
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRReconcileRule>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRReconciliationDetail> ABRReconciliationDetails
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRReconciliationDetail>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGLConsolidatedTransaction> ABRGLConsolidatedTransactions
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGLConsolidatedTransaction>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankStatementImport> ABRBankStatementImports
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankStatementImport>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationHdr> BankReconciliationHdrs
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationHdr>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.Emp> Emps
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.Emp>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.Bank> Banks
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.Bank>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.Currency> Currencies
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.Currency>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliation> BankReconciliations
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliation>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinJournalFileImportSpec> FinJournalFileImportSpecs
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinJournalFileImportSpec>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRImportData> ABRImportDatas
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRImportData>();
			}
		}
		
		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankReconcileRule> ABRBankReconcileRules
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankReconcileRule>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRDeleteReconciliation")]
		public int ABRDeleteReconciliation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRDeleteReconciliationDetails")]
		public int ABRDeleteReconciliationDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationDetailsId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRMatchTransactions")]
		public int ABRMatchTransactions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reconciliationId, reconciliationDetailsId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRUnMatchTransactions")]
		public int ABRUnMatchTransactions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationId, reconciliationDetailsId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRUnreconcile")]
		public int ABRUnreconcile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DontUnconsolidate", DbType="Bit")] System.Nullable<bool> dontUnconsolidate)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationId, dontUnconsolidate)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRReconcile")]
		public int ABRReconcile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationDetailsId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconciliationInquiryReportBankSide")]
		public ISingleResult<ABRGetReconciliationInquiryReportBankSideResult> ABRGetReconciliationInquiryReportBankSide([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationBankAccountId", DbType="Int")] System.Nullable<int> reconciliationBankAccountId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, reconciliationBankAccountId)));
			return ((ISingleResult<ABRGetReconciliationInquiryReportBankSideResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconciliationInquiryReportGLside")]
		public ISingleResult<ABRGetReconciliationInquiryReportGLsideResult> ABRGetReconciliationInquiryReportGLside([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationBankAccountId", DbType="Int")] System.Nullable<int> reconciliationBankAccountId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, reconciliationBankAccountId)));
			return ((ISingleResult<ABRGetReconciliationInquiryReportGLsideResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRDeleteBankAccountGLAccountMapping")]
		public int ABRDeleteBankAccountGLAccountMapping([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRCreateBankAccountGLAccountMapping")]
		public int ABRCreateBankAccountGLAccountMapping([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankNameId", DbType="Int")] System.Nullable<int> bankNameId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankAccountNumber", DbType="NVarChar(MAX)")] string bankAccountNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] ref System.Nullable<int> bankId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankNameId, bankAccountNumber, accId, bankId)));
			bankId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRCreateReconciliation")]
		public int ABRCreateReconciliation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankNameId", DbType="Int")] System.Nullable<int> bankNameId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromBankAccountId", DbType="Int")] System.Nullable<int> fromBankAccountId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToBankAccountId", DbType="Int")] System.Nullable<int> toBankAccountId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankStatementImportId", DbType="Int")] System.Nullable<int> bankStatementImportId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtractGLSide", DbType="Bit")] System.Nullable<bool> extractGLSide, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtractBankSide", DbType="Bit")] System.Nullable<bool> extractBankSide, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconciliationId", DbType="Int")] ref System.Nullable<int> bankReconciliationId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, fromDate, toDate, bankNameId, fromBankAccountId, toBankAccountId, bankStatementImportId, extractGLSide, extractBankSide, bankReconciliationId)));
			bankReconciliationId = ((System.Nullable<int>)(result.GetParameterValue(10)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRUnreconcileReconciliationDetail")]
		public int ABRUnreconcileReconciliationDetail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DontUnconsolidate", DbType="Bit")] System.Nullable<bool> dontUnconsolidate)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationDetailsId, dontUnconsolidate)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconciliationsList")]
		public ISingleResult<ABRGetReconciliationsListResult> ABRGetReconciliationsList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId)));
			return ((ISingleResult<ABRGetReconciliationsListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRUnConsolidateGLTransactions")]
		public int ABRUnConsolidateGLTransactions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationId, reconciliationDetailsId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetBankTransactions")]
		public ISingleResult<ABRGetBankTransactionsResult> ABRGetBankTransactions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reconciliationId, reconciliationDetailsId)));
			return ((ISingleResult<ABRGetBankTransactionsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRCreateGLTransaction")]
		public int ABRCreateGLTransaction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BalancingGLAccountId", DbType="Int")] System.Nullable<int> balancingGLAccountId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebitAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> debitAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> creditAmount)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, postDate, reconciliationId, reconciliationDetailsId, balancingGLAccountId, debitAmount, creditAmount)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetGLTransactions")]
		public ISingleResult<ABRGetGLTransactionsResult> ABRGetGLTransactions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reconciliationId, reconciliationDetailsId)));
			return ((ISingleResult<ABRGetGLTransactionsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRConsolidateGLTransactions")]
		public int ABRConsolidateGLTransactions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationDate", DbType="DateTime")] System.Nullable<System.DateTime> consolidationDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidateText", DbType="NVarChar(MAX)")] string consolidateText)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reconciliationId, reconciliationDetailsId, consolidationDate, consolidateText)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconciliationDetails")]
		public ISingleResult<ABRGetReconciliationDetailsResult> ABRGetReconciliationDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationId", DbType="Int")] System.Nullable<int> reconciliationId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reconciliationId)));
			return ((ISingleResult<ABRGetReconciliationDetailsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationHdrAdd")]
		public int BankReconciliationHdrAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconsileUntilDate", DbType="DateTime")] System.Nullable<System.DateTime> reconsileUntilDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconsileAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> reconsileAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="nvarchar(255)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileHdrId", DbType="Int")] ref System.Nullable<int> bankReconcileHdrId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, reconsileUntilDate, reconsileAmount, description, bankReconcileHdrId)));
			bankReconcileHdrId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationApprove")]
		public int BankReconciliationApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileID", DbType="Int")] System.Nullable<int> bankReconcileID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reconcile", DbType="Bit")] System.Nullable<bool> reconcile)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankReconcileID, reconcile)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationSubTotalApprove")]
		public int BankReconciliationSubTotalApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileID", DbType="Int")] System.Nullable<int> bankReconcileID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reconcile", DbType="Bit")] System.Nullable<bool> reconcile)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankReconcileID, reconcile)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationAddEntry")]
		public int BankReconciliationAddEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Accid", DbType="Int")] System.Nullable<int> accid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchDate", DbType="DateTime")] System.Nullable<System.DateTime> vouchDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Txt", DbType="NVarChar(255)")] string txt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmountCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amountCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ABRBankImportId", DbType="Int")] System.Nullable<int> aBRBankImportId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, accid, postDate, vouchDate, txt, amountCurr, aBRBankImportId, vouchNo)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationHdrDelete")]
		public int BankReconciliationHdrDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileHdrId", DbType="Int")] System.Nullable<int> bankReconcileHdrId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankReconcileHdrId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationDeleteEntry")]
		public int BankReconciliationDeleteEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconciliationId", DbType="Int")] System.Nullable<int> bankReconciliationId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, bankReconciliationId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BankReconciliationUpdateBankDate")]
		public int BankReconciliationUpdateBankDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconciliationId", DbType="Int")] System.Nullable<int> bankReconciliationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankDate", DbType="DateTime")] System.Nullable<System.DateTime> bankDate)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, bankReconciliationId, bankDate)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetBankReconciliationList")]
		public ISingleResult<GetBankReconciliationListResult> GetBankReconciliationList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileHdrId", DbType="Int")] System.Nullable<int> bankReconcileHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Refresh", DbType="Bit")] System.Nullable<bool> refresh)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, bankReconcileHdrId, refresh)));
			return ((ISingleResult<GetBankReconciliationListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRBankReconciliationApprove")]
		public int ABRBankReconciliationApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileID", DbType="Int")] System.Nullable<int> bankReconcileID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reconcile", DbType="Bit")] System.Nullable<bool> reconcile)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankReconcileID, reconcile)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRImportDataApprove")]
		public int ABRImportDataApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordID", DbType="Int")] System.Nullable<int> recordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reconcile", DbType="Bit")] System.Nullable<bool> reconcile)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recordID, reconcile)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconcileBalance")]
		public ISingleResult<ABRGetReconcileBalanceResult> ABRGetReconcileBalance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId)));
			return ((ISingleResult<ABRGetReconcileBalanceResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRDeleteABRBankStatementImport")]
		public int ABRDeleteABRBankStatementImport([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ABRBankStatementImportId", DbType="Int")] System.Nullable<int> aBRBankStatementImportId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId, aBRBankStatementImportId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRApproveReconciliation")]
		public int ABRApproveReconciliation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRApproveStatement")]
		public int ABRApproveStatement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="nvarchar(255)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileHdrId", DbType="Int")] ref System.Nullable<int> bankReconcileHdrId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, description, bankReconcileHdrId)));
			bankReconcileHdrId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABREliminationRemove")]
		public int ABREliminationRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileID", DbType="Int")] System.Nullable<int> bankReconcileID)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankReconcileID)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetABRReconsiledList")]
		public ISingleResult<ABRGetABRReconsiledListResult> ABRGetABRReconsiledList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Refresh", DbType="Bit")] System.Nullable<bool> refresh)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, refresh)));
			return ((ISingleResult<ABRGetABRReconsiledListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRAutomaticMatch")]
		public int ABRAutomaticMatch([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconciliationDetailsId", DbType="Int")] System.Nullable<int> reconciliationDetailsId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId, reconciliationDetailsId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRImportDataErrorFlag")]
		public int ABRImportDataErrorFlag([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordID", DbType="Int")] System.Nullable<int> recordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Clear", DbType="Bit")] System.Nullable<bool> clear)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recordID, clear)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRBankReconciliationHdrAdd")]
		public int ABRBankReconciliationHdrAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconsileUntilDate", DbType="DateTime")] System.Nullable<System.DateTime> reconsileUntilDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReconsileAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> reconsileAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="nvarchar(255)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankReconcileHdrId", DbType="Int")] ref System.Nullable<int> bankReconcileHdrId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, reconsileUntilDate, reconsileAmount, description, bankReconcileHdrId)));
			bankReconcileHdrId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRBankBalanceDateUpdate")]
		public int ABRBankBalanceDateUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> balanceDate)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId, balanceDate)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconciliationAmount")]
		public int ABRGetReconciliationAmount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankDate", DbType="DateTime")] System.Nullable<System.DateTime> bankDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amount)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, bankDate, amount)));
			amount = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetReconciliationDate")]
		public int ABRGetReconciliationDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankDate", DbType="DateTime")] ref System.Nullable<System.DateTime> bankDate)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, bankDate)));
			bankDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetBankReconciliationList")]
		public ISingleResult<ABRGetBankReconciliationListResult> ABRGetBankReconciliationList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Refresh", DbType="Bit")] System.Nullable<bool> refresh)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, refresh)));
			return ((ISingleResult<ABRGetBankReconciliationListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetABRImportDataList")]
		public ISingleResult<ABRGetABRImportDataListResult> ABRGetABRImportDataList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Refresh", DbType="Bit")] System.Nullable<bool> refresh)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, refresh)));
			return ((ISingleResult<ABRGetABRImportDataListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRUpdateReconcileInfo")]
		public int ABRUpdateReconcileInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABREliminationRemove2")]
		public int ABREliminationRemove2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> eliminationId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, eliminationId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetABRReconsiledListDtl")]
		public ISingleResult<ABRGetABRReconsiledListDtlResult> ABRGetABRReconsiledListDtl([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Refresh", DbType="Bit")] System.Nullable<bool> refresh)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, bankId, id, refresh)));
			return ((ISingleResult<ABRGetABRReconsiledListDtlResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRGetBankVoucherSeq")]
		public int ABRGetBankVoucherSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] ref string vouchNo)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId, vouchNo)));
			vouchNo = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ABRCleanVouchNoSeq")]
		public int ABRCleanVouchNoSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankId", DbType="Int")] System.Nullable<int> bankId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, bankId, vouchNo)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
