#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class CreditorDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public CreditorDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public CreditorDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<CountryLang> CountryLangs
		{
			get
			{
				return this.GetTable<CountryLang>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccGrp> ArpAccGrps
		{
			get
			{
				return this.GetTable<ArpAccGrp>();
			}
		}
		
		public System.Data.Linq.Table<PayTerm> PayTerms
		{
			get
			{
				return this.GetTable<PayTerm>();
			}
		}
		
		public System.Data.Linq.Table<ArpVAT2> ArpVAT2s
		{
			get
			{
				return this.GetTable<ArpVAT2>();
			}
		}
		
		public System.Data.Linq.Table<ArpReminderType> ArpReminderTypes
		{
			get
			{
				return this.GetTable<ArpReminderType>();
			}
		}
		
		public System.Data.Linq.Table<ArpGrp> ArpGrps
		{
			get
			{
				return this.GetTable<ArpGrp>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<FinAcc> FinAccs
		{
			get
			{
				return this.GetTable<FinAcc>();
			}
		}

		public System.Data.Linq.Table<PayModeCr> PayModeCrs
		{
			get
			{
				return this.GetTable<PayModeCr>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrComp> PayModeCrComps
		{
			get
			{
				return this.GetTable<PayModeCrComp>();
			}
		}
		
		public System.Data.Linq.Table<PayModeList> PayModeLists
		{
			get
			{
				return this.GetTable<PayModeList>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<PayModeDb> PayModeDbs
		{
			get
			{
				return this.GetTable<PayModeDb>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<VendorInvoiceEnumDescription> VendorInvoiceEnumDescriptions
		{
			get
			{
				return this.GetTable<VendorInvoiceEnumDescription>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<ArpTransaction> ArpTransactions
		{
			get
			{
				return this.GetTable<ArpTransaction>();
			}
		}
		
		public System.Data.Linq.Table<ArpBalanceAccount> ArpBalanceAccounts
		{
			get
			{
				return this.GetTable<ArpBalanceAccount>();
			}
		}

		public System.Data.Linq.Table<ArpActivityLog> ArpActivityLogs
		{
			get
			{
				return this.GetTable<ArpActivityLog>();
			}
		}

		public System.Data.Linq.Table<CommunicationLog> CommunicationLogs
		{
			get
			{
				return this.GetTable<CommunicationLog>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}
		
		public System.Data.Linq.Table<PayGroup> PayGroups
		{
			get
			{
				return this.GetTable<PayGroup>();
			}
		}
		
		public System.Data.Linq.Table<ArpBalanceSum> ArpBalanceSums
		{
			get
			{
				return this.GetTable<ArpBalanceSum>();
			}
		}
		
		public System.Data.Linq.Table<Creditor> Creditors
		{
			get
			{
				return this.GetTable<Creditor>();
			}
		}
		
		public System.Data.Linq.Table<PaymentMethod> PaymentMethods
		{
			get
			{
				return this.GetTable<PaymentMethod>();
			}
		}
		
		public System.Data.Linq.Table<PaymentLine> PaymentLines
		{
			get
			{
				return this.GetTable<PaymentLine>();
			}
		}
		
		public System.Data.Linq.Table<ArpPaymentSettle> ArpPaymentSettles
		{
			get
			{
				return this.GetTable<ArpPaymentSettle>();
			}
		}
		
		public System.Data.Linq.Table<ArpCreditorPayCreditorSum> ArpCreditorPayCreditorSums
		{
			get
			{
				return this.GetTable<ArpCreditorPayCreditorSum>();
			}
		}
		
		public System.Data.Linq.Table<RecordsNotIncluded> RecordsNotIncludeds
		{
			get
			{
				return this.GetTable<RecordsNotIncluded>();
			}
		}
		
		public System.Data.Linq.Table<FinJournalPaymentFile> FinJournalPaymentFiles
		{
			get
			{
				return this.GetTable<FinJournalPaymentFile>();
			}
		}
		
		public System.Data.Linq.Table<FinJournalPaymentFileLine> FinJournalPaymentFileLines
		{
			get
			{
				return this.GetTable<FinJournalPaymentFileLine>();
			}
		}
		
		public System.Data.Linq.Table<PaymentFile> PaymentFiles
		{
			get
			{
				return this.GetTable<PaymentFile>();
			}
		}
		
		public System.Data.Linq.Table<ArpPayPayment> ArpPayPayments
		{
			get
			{
				return this.GetTable<ArpPayPayment>();
			}
		}
		
		public System.Data.Linq.Table<PayTermDebtor> PayTermDebtors
		{
			get
			{
				return this.GetTable<PayTermDebtor>();
			}
		}
		
		public System.Data.Linq.Table<CountryCounty> CountryCounties
		{
			get
			{
				return this.GetTable<CountryCounty>();
			}
		}
		
		public System.Data.Linq.Table<CountryState> CountryStates
		{
			get
			{
				return this.GetTable<CountryState>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		public System.Data.Linq.Table<ArpDebtorDueInvList> ArpDebtorDueInvLists
		{
			get
			{
				return this.GetTable<ArpDebtorDueInvList>();
			}
		}
		
		public System.Data.Linq.Table<ArpDebtorDueInvListRoot> ArpDebtorDueInvListRoots
		{
			get
			{
				return this.GetTable<ArpDebtorDueInvListRoot>();
			}
		}
		
		public System.Data.Linq.Table<AcFinPostRefType> AcFinPostRefTypes
		{
			get
			{
				return this.GetTable<AcFinPostRefType>();
			}
		}
		
		public System.Data.Linq.Table<VendorInvoice> VendorInvoices
		{
			get
			{
				return this.GetTable<VendorInvoice>();
			}
		}
		
		public System.Data.Linq.Table<PaymentCurrencyList> PaymentCurrencyLists
		{
			get
			{
				return this.GetTable<PaymentCurrencyList>();
			}
		}

		public System.Data.Linq.Table<ArpTran> ArpTrans
		{
			get
			{
				return this.GetTable<ArpTran>();
			}
		}
		
		public System.Data.Linq.Table<ArpListBalance> ArpListBalances
		{
			get
			{
				return this.GetTable<ArpListBalance>();
			}
		}
		
		public System.Data.Linq.Table<ArpPayCheque> ArpPayCheques
		{
			get
			{
				return this.GetTable<ArpPayCheque>();
			}
		}
		
		public System.Data.Linq.Table<ArpPaySettle> ArpPaySettles
		{
			get
			{
				return this.GetTable<ArpPaySettle>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccGrp1> ArpAccGrp1s
		{
			get
			{
				return this.GetTable<ArpAccGrp1>();
			}
		}
		
		public System.Data.Linq.Table<EntryApproverInitial> EntryApproverInitials
		{
			get
			{
				return this.GetTable<EntryApproverInitial>();
			}
		}
		
		public System.Data.Linq.Table<ArpCrOpenTran> ArpCrOpenTrans
		{
			get
			{
				return this.GetTable<ArpCrOpenTran>();
			}
		}
		
		public System.Data.Linq.Table<CompanySalesTaxSetup> CompanySalesTaxSetups
		{
			get
			{
				return this.GetTable<CompanySalesTaxSetup>();
			}
		}
		
		public System.Data.Linq.Table<ArpPayHdrList> ArpPayHdrLists
		{
			get
			{
				return this.GetTable<ArpPayHdrList>();
			}
		}
		
		public System.Data.Linq.Table<ArpPaySettleView> ArpPaySettleViews
		{
			get
			{
				return this.GetTable<ArpPaySettleView>();
			}
		}
		
		public System.Data.Linq.Table<ArpPayPaymentMethodList> ArpPayPaymentMethodLists
		{
			get
			{
				return this.GetTable<ArpPayPaymentMethodList>();
			}
		}
		
		public System.Data.Linq.Table<FinDebtorInterestGroup> FinDebtorInterestGroups
		{
			get
			{
				return this.GetTable<FinDebtorInterestGroup>();
			}
		}
		
		public System.Data.Linq.Table<ArpVAT> ArpVATs
		{
			get
			{
				return this.GetTable<ArpVAT>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditorSupplierSync")]
		public int CreditorSupplierSync()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditorGetVouchSeq")]
		public int CreditorGetVouchSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CredNo", DbType="nvarchar(50)")] ref string credNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, credNo);
			credNo = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DelCheck_ArpAccount")]
		public int DelCheck_ArpAccount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Identity", DbType="Int")] System.Nullable<int> identity)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), identity);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DebtorGetVouchSeq")]
		public int DebtorGetVouchSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebNo", DbType="nvarchar(50)")] ref string debNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, debNo);
			debNo = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ArpActivityLogAdd")]
        public int ArpActivityLogAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ArpAccId", DbType = "Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ActSubject", DbType = "NVarChar(250)")] string actSubject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RowId", DbType = "Int")] ref System.Nullable<int> rowId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpAccId, actSubject, rowId);
            rowId = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompanyDefaultPayModeId", IsComposable=true)]
		public System.Nullable<int> CompanyDefaultPayModeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyGetIDGeneric", IsComposable=true)]
		public System.Nullable<int> CurrencyGetIDGeneric([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterType", DbType="Int")] System.Nullable<int> parameterType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterValue", DbType="Int")] System.Nullable<int> parameterValue)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parameterType, parameterValue).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayDelete")]
		public int ArpCreditorPaymentDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayCreate")]
		public int ArpCreditorPaymentCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeId", DbType="Int")] System.Nullable<int> payModeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrId", DbType="Int")] System.Nullable<int> currId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayUntilDate", DbType="DateTime")] System.Nullable<System.DateTime> payUntilDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstPayDate", DbType="DateTime")] System.Nullable<System.DateTime> firstPayDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayGroupId", DbType="Int")] System.Nullable<int> payGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] ref System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, payModeId, currId, payUntilDate, firstPayDate, payGroupId, arpAccId, arpPayId);
			arpPayId = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayCreateRecalc")]
		public int ArpCreditorPaymentCreateRecalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayDeletePaymentLineNotSelected")]
		public int ArpCreditorPaymentDeletePaymentLineNotSelected([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayBookRevert")]
		public int ArpCreditorPaymentBookRevert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayBookIt")]
		public int ArpCreditorPaymentBookIt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookItMethod", DbType="Int")] System.Nullable<int> bookItMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] ref System.Nullable<int> journNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpPayId, bookItMethod, journNo);
			journNo = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayDeletePaymentLine")]
		public int ArpCreditorPaymentDeletePaymentLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayPaymentId", DbType="Int")] System.Nullable<int> arpPayPaymentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId, arpAccId, arpPayPaymentId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayDeleteSettleErr")]
		public int ArpCreditorPaymentDeleteSettleError([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId, arpAccId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalPayFileGenerate")]
		public int FinJournalPayFileGenerate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeId", DbType="Int")] System.Nullable<int> payModeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, payModeId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCreditorCreate")]
		public int ArpCreditorCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccNo", DbType="nvarchar(50)")] string accNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpName", DbType="nvarchar(255)")] string arpName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpGroup", DbType="Int")] System.Nullable<int> arpGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="nvarchar(255)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] ref System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CrVatId", DbType="Int")] System.Nullable<int> crVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CrAId", DbType="Int")] System.Nullable<int> crAId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CrPayModeId", DbType="Int")] System.Nullable<int> crPayModeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CrPayMethodId", DbType="Int")] System.Nullable<int> crPayMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CrOffAccId", DbType="Int")] System.Nullable<int> crOffAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermid", DbType="Int")] System.Nullable<int> payTermid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WBeSync", DbType="Int")] System.Nullable<int> wBeSync, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateSupplier", DbType="Bit")] System.Nullable<bool> createSupplier, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, accNo, arpName, arpGroup, contact, arpAccId, lCID, currencyId, crVatId, crAId, crPayModeId, crPayMethodId, crOffAccId, payTermid, wBeSync, createSupplier, taxCodeId);
			arpAccId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpDebtorCreate")]
		public int ArpDebtorCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccNo", DbType="nvarchar(50)")] string arpAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpName", DbType="NVarChar(255)")] string arpName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpGroup", DbType="Int")] System.Nullable<int> arpGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="NVarChar(255)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbPayTermId", DbType="Int")] System.Nullable<int> dbPayTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbVatId", DbType="Int")] System.Nullable<int> dbVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] ref System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbPayModeId", DbType="Int")] System.Nullable<int> dbPayModeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WBeSync", DbType="Int")] System.Nullable<int> wBeSync, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccNo, arpName, arpGroup, contact, dbPayTermId, dbVatId, currencyId, lCID, arpAccId, dbPayModeId, wBeSync, taxCodeId);
			arpAccId = ((System.Nullable<int>)(result.GetParameterValue(10)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCompanyTaxCodeList", IsComposable=true)]
		public IQueryable<GetCompanyTaxCodeListResult> GetCompanyTaxCodeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			return this.CreateMethodCallQuery<GetCompanyTaxCodeListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPaymentCurrencyList", IsComposable=true)]
		public IQueryable<PaymentCurrencyList> GetPaymentCurrencyList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayDateFrom", DbType="DateTime")] System.Nullable<System.DateTime> payDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayDateTo", DbType="DateTime")] System.Nullable<System.DateTime> payDateTo)
		{
			return this.CreateMethodCallQuery<PaymentCurrencyList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, payDateFrom, payDateTo);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.checkEUVATNo", IsComposable=true)]
		public System.Nullable<bool> checkEUVATNo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="nvarchar(2)")] string countryISO2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VATNo", DbType="nvarchar(50)")] string vATNo)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryISO2, vATNo).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvUpdatePaymentOnHold")]
		public int VendInvUpdatePaymentOnHold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetOnHold", DbType="Bit")] System.Nullable<bool> setOnHold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, setOnHold, comment);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult1> EnumTable1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult1>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CredPaymentSetHold")]
		public int CredPaymentSetHold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UId", DbType="Int")] System.Nullable<int> uId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OnHoldStat", DbType="Int")] System.Nullable<int> onHoldStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Info", DbType="NVarChar(2048)")] string info)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uId, compId, arpTransId, onHoldStat, newStat, info);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CredPaymentGetStatusAndInfo")]
		public int CredPaymentGetStatusAndInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UId", DbType="Int")] System.Nullable<int> uId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uId, compId, arpTransId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpAccountDelete")]
		public int ArpAccountDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCity", IsComposable=true)]
		public string GetCity([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCd", DbType="NVarChar(100)")] string countryCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="NVarChar(100)")] string postCode)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryId, countryCd, postCode).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPaySettleUpdate")]
		public int ArpCrPaySettleUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPaySettleId", DbType="Int")] System.Nullable<int> arpPaySettleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Decimal(18,2)")] System.Nullable<decimal> amount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPaySettleId, amount);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpPayPaymentReCheck")]
		public int ArpPayPaymentReCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEntryApproverInitials", IsComposable=true)]
		public IQueryable<EntryApproverInitial> GetEntryApproverInitials([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EntryType", DbType="Int")] System.Nullable<int> entryType)
		{
			return this.CreateMethodCallQuery<EntryApproverInitial>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), entryType);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpTransChangeDueDate")]
		public int ArpTransChangeDueDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewDueDate", DbType="DateTime")] System.Nullable<System.DateTime> newDueDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateOffAccount", DbType="Bit")] System.Nullable<bool> updateOffAccount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpTransId, newDueDate, updateOffAccount);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayParkPaymentDetail")]
		public int ArpCrPayParkPaymentDetail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> compid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayPaymentId", DbType="Int")] System.Nullable<int> arpPayPaymentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPaySettleId", DbType="Int")] System.Nullable<int> arpPaySettleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OnHoldStat", DbType="Int")] System.Nullable<int> onHoldStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Info", DbType="NVarChar(2048)")] string info)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compid, arpPayId, arpPayPaymentId, arpPaySettleId, onHoldStat, newStat, info);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayDeletePaymentDetail")]
		public int ArpCrPayDeletePaymentDetail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> compid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayPaymentId", DbType="Int")] System.Nullable<int> arpPayPaymentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPaySettleId", DbType="Int")] System.Nullable<int> arpPaySettleId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compid, arpPayId, arpPayPaymentId, arpPaySettleId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpCrPayUpdatePaymentInformation")]
		public int ArpCrPayUpdatePaymentInformation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPaymentId", DbType="Int")] System.Nullable<int> arpPaymentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayCreditorNum", DbType="nvarchar(20)")] string payCreditorNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayIdentifyingNum", DbType="nvarchar(20)")] string payIdentifyingNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankRegNo", DbType="nvarchar(20)")] string bankRegNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankAccNo", DbType="nvarchar(50)")] string bankAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SwiftNo", DbType="nvarchar(20)")] string swiftNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IbanNo", DbType="nvarchar(50)")] string ibanNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpPayId, arpPaymentId, payMethodId, payCreditorNum, payIdentifyingNum, bankRegNo, bankAccNo, swiftNo, ibanNo);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
