/*
 * Gives the creditor invoice service one LINQ to SQL DataContext through which it queries tables
 * and calls database procedures and functions. Each constructor picks a connection and a mapping
 * source, then runs the OnCreated hook. The Table properties are query roots that send SQL only
 * when enumerated. Each wrapper method passes its own MethodInfo and its arguments, in declared
 * order, to the base DataContext, which reads the Function and Parameter attributes to build the
 * call. Values for ref parameters are then copied back by zero-based position, so each signature's
 * parameter order is part of how results reach the caller.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmasterV802080")]
	public partial class CreditorInvoiceEntryDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Used by the first three constructors, so every context built through them shares one
		/// mapping source object. AttributeMappingSource builds its model from mapping attributes
		/// on the entity types and on the wrapper methods below. A wrapper without a
		/// FunctionAttribute therefore has no database mapping and cannot be called through
		/// ExecuteMethodCall.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hook run as the last step of every constructor, after the base DataContext already holds its
    /// connection and mapping. If no other part of this partial class gives it a body, the
    /// declaration and every call to it are dropped, and construction does nothing beyond the base
    /// setup.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the entry named ConnectionString from the application's connectionStrings
		/// configuration. That entry must exist. The indexer returns null for an unknown name, and
		/// reading ConnectionString on null throws NullReferenceException before the base
		/// constructor runs. The shared static mapping source is used.
		/// </summary>
		public CreditorInvoiceEntryDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Takes a connection string from the caller and skips configuration entirely. The shared
		/// static mapping source is still used.
		/// </summary>
		public CreditorInvoiceEntryDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a connection object the caller already has instead of building one from a string.
		/// If that connection is open when passed in, the context leaves it open. Closing and
		/// disposing it stays with whoever created it.
		/// </summary>
		public CreditorInvoiceEntryDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so the caller's
		/// mapping source, for example an XmlMappingSource, reaches the base constructor instead of
		/// the shared attribute mapping.
		/// </summary>
		public CreditorInvoiceEntryDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Combines a caller-owned IDbConnection with a caller-supplied mapping source. As in the
		/// previous overload, the parameter, not the static field, is what the base constructor
		/// receives.
		/// </summary>
		public CreditorInvoiceEntryDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Query root for VendInvApproveList rows. The same element type is returned by the
		/// VendInvGetApproverList function. Rows reached through this property carry no company
		/// argument, while the function takes one.
		/// </summary>
		public System.Data.Linq.Table<VendInvApproveList> VendInvApproveLists
		{
			get
			{
				return this.GetTable<VendInvApproveList>();
			}
		}
		
		/// <summary>
		/// CurrencyCodeList is also the row type of the CurrencyIsoCodeListActive procedure. That
		/// procedure takes a company id, a blocked flag and a currency date, and querying this
		/// table passes none of them.
		/// </summary>
		public System.Data.Linq.Table<CurrencyCodeList> CurrencyCodeLists
		{
			get
			{
				return this.GetTable<CurrencyCodeList>();
			}
		}
		
		/// <summary>
		/// JobReqList doubles as the row type of VendInvDtlJobReqList, and JobNameList below as
		/// that of VendInvDtlJobList. Those procedures take a company id; these table properties
		/// take nothing.
		/// </summary>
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
		
		/// <summary>
		/// The element type has the same name as the JobGetActivityExternalPurchaseList procedure
		/// wrapper further down. In a type position, such as this generic argument, the name means
		/// the type. A call with parentheses means the method.
		/// </summary>
		public System.Data.Linq.Table<JobGetActivityExternalPurchaseList> JobGetActivityExternalPurchaseLists
		{
			get
			{
				return this.GetTable<JobGetActivityExternalPurchaseList>();
			}
		}
		
		/// <summary>
		/// VendInvDtlAccountList is also the row type of the procedure wrapper of the same name.
		/// That wrapper passes a company id; this table query passes none.
		/// </summary>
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
		
		public System.Data.Linq.Table<ArpVat2> ArpVat2s
		{
			get
			{
				return this.GetTable<ArpVat2>();
			}
		}
		
		/// <summary>
		/// Changes made to objects loaded from this table reach the database only when
		/// SubmitChanges is called on this context. The VendInv procedure wrappers below run at
		/// once when called. Objects this context already tracks are not refreshed by a procedure
		/// call, so they can show stale values until reloaded or read through a new context.
		/// </summary>
		public System.Data.Linq.Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}
		
		/// <summary>
		/// CreditorList rows also come back from GetArpAccountCreditorList. GetCreditorList further
		/// down returns a separate GetCreditorListResult type instead.
		/// </summary>
		public System.Data.Linq.Table<CreditorList> CreditorLists
		{
			get
			{
				return this.GetTable<CreditorList>();
			}
		}
		
		public System.Data.Linq.Table<NewVoucherInfo> NewVoucherInfos
		{
			get
			{
				return this.GetTable<NewVoucherInfo>();
			}
		}
		
		/// <summary>
		/// Every Table property goes through GetTable on the same context. Queries started from
		/// different properties can be joined in one LINQ expression and sent as a single SQL
		/// statement.
		/// </summary>
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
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
		
		/// <summary>
		/// DetailedSalesTax is also the row type returned by the GetSalesTaxLinesAdvance procedure,
		/// which works from a tax code, a date, an amount and a use type.
		/// </summary>
		public System.Data.Linq.Table<DetailedSalesTax> DetailedSalesTaxes
		{
			get
			{
				return this.GetTable<DetailedSalesTax>();
			}
		}
		
		/// <summary>
		/// Same change-tracking rule as VendInvs. Lines added, changed or removed by
		/// VendInvDtlAddLine, VendInvDtlUpdate, VendInvDtlDelete or VendInvDtlDuplicateLine are not
		/// reflected in objects this context already loaded from this table.
		/// </summary>
		public System.Data.Linq.Table<VendInvDtl> VendInvDtls
		{
			get
			{
				return this.GetTable<VendInvDtl>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<VatHdr> VatHdrs
		{
			get
			{
				return this.GetTable<VatHdr>();
			}
		}
		
		public System.Data.Linq.Table<wbStdDescription> wbStdDescriptions
		{
			get
			{
				return this.GetTable<wbStdDescription>();
			}
		}
		
		public System.Data.Linq.Table<FinSeq> FinSeqs
		{
			get
			{
				return this.GetTable<FinSeq>();
			}
		}
		
		public System.Data.Linq.Table<VendInvDtlSalesTax> VendInvDtlSalesTaxes
		{
			get
			{
				return this.GetTable<VendInvDtlSalesTax>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrComp> PayModeCrComps
		{
			get
			{
				return this.GetTable<PayModeCrComp>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrMethod> PayModeCrMethods
		{
			get
			{
				return this.GetTable<PayModeCrMethod>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<PayMethod> PayMethods
		{
			get
			{
				return this.GetTable<PayMethod>();
			}
		}
		
		/// <summary>
		/// ArpVat and ArpVat2 are separate mapped types with separate table properties. A query
		/// started from one does not return objects of the other.
		/// </summary>
		public System.Data.Linq.Table<ArpVat> ArpVats
		{
			get
			{
				return this.GetTable<ArpVat>();
			}
		}
		
		public System.Data.Linq.Table<VendInvApprover> VendInvApprovers
		{
			get
			{
				return this.GetTable<VendInvApprover>();
			}
		}
		
		public System.Data.Linq.Table<ExpenseEntry> ExpenseEntries
		{
			get
			{
				return this.GetTable<ExpenseEntry>();
			}
		}
		
		/// <summary>
		/// Table-valued function. IsComposable together with CreateMethodCallQuery makes the result
		/// an IQueryable, so a caller's Where, OrderBy or join is translated into the same SQL
		/// statement as the function call. Nothing is sent until the query is enumerated. A null
		/// compId is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetApproverList", IsComposable=true)]
		public IQueryable<VendInvApproveList> VendInvGetApproverList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			// GetCurrentMethod gives LINQ to SQL this method's own attributes, which is how it
			// finds the function name and parameter types. The arguments must follow the declared
			// parameter order.
			return this.CreateMethodCallQuery<VendInvApproveList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		/// <summary>
		/// Stored procedure returning one result set. The ISingleResult reads its rows once: a
		/// second enumeration throws InvalidOperationException, so a caller that needs the rows
		/// twice copies them with ToList first. VendInvRegFolderListResult has no table property
		/// here and appears only as this result shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvRegFolderList")]
		public ISingleResult<VendInvRegFolderListResult> VendInvRegFolderList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId);
			return ((ISingleResult<VendInvRegFolderListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends user, company, creditor and invoice date in, and receives eight values through ref
		/// parameters: line type, currency, due date, payment method and four bank strings. Because
		/// they are ref, whatever the caller holds in them is also sent as input. A caller with
		/// nothing yet passes null. The int result is the procedure's return value, separate from
		/// the eight outputs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckCreditor")]
		public int VendInvCheckCreditor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvDate", DbType="Date")] System.Nullable<System.DateTime> invDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultLineType", DbType="Int")] ref System.Nullable<int> defaultLineType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] ref System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DueDate", DbType="Date")] ref System.Nullable<System.DateTime> dueDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] ref System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankRegNo", DbType="nvarchar(20)")] ref string bankRegNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankAccNo", DbType="nvarchar(50)")] ref string bankAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SwiftNo", DbType="nvarchar(50)")] ref string swiftNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IbanNo", DbType="nvarchar(50)")] ref string ibanNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, invDate, defaultLineType, currencyId, dueDate, payMethodId, bankRegNo, bankAccNo, swiftNo, ibanNo);
			// GetParameterValue indexes by zero-based position in this signature, not by name.
			// With uID 0, compId 1, creditorId 2 and invDate 3, defaultLineType is 4 and ibanNo is
			// 11. Inserting or reordering a parameter without renumbering these reads sends
			// outputs to the wrong variables or fails the cast.
			defaultLineType = ((System.Nullable<int>)(result.GetParameterValue(4)));
			currencyId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			dueDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(6)));
			payMethodId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			bankRegNo = ((string)(result.GetParameterValue(8)));
			bankAccNo = ((string)(result.GetParameterValue(9)));
			swiftNo = ((string)(result.GetParameterValue(10)));
			ibanNo = ((string)(result.GetParameterValue(11)));
			// The return value is unboxed straight to int, separately from the outputs read above
			// it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// For a given currency id, a currency date and a rate come back through the ref parameters
		/// at positions 3 and 4. The rate is declared Decimal(18,10), so it keeps ten digits after
		/// the point, while the invoice amounts elsewhere use two.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetCurrency")]
		public int VendInvGetCurrency([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="Date")] ref System.Nullable<System.DateTime> currencyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyRate", DbType="Decimal(18,10)")] ref System.Nullable<decimal> currencyRate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, currencyId, currencyDate, currencyRate);
			currencyDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(3)));
			currencyRate = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// InvNo is input only. PayIdentifyingNum, the sixth parameter, at position 5, is both sent
		/// and read back, so the caller's current value goes in and is replaced by whatever the
		/// procedure returns, including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckCreditorPayIdentifyingNum")]
		public int VendInvCheckCreditorPayIdentifyingNum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvNo", DbType="nvarchar(50)")] string invNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayIdentifyingNum", DbType="nvarchar(50)")] ref string payIdentifyingNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, payMethodId, invNo, payIdentifyingNum);
			payIdentifyingNum = ((string)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Scalar function. Called directly like this, it runs at once through ExecuteMethodCall
		/// and returns the date, or null when the function yields NULL. Because it is IsComposable,
		/// using it inside a LINQ query over this context instead places the function call in that
		/// query's SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetDueDate", IsComposable=true)]
		public System.Nullable<System.DateTime> VendInvGetDueDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate)
		{
			return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, arpAccId, invoiceDate).ReturnValue));
		}
		
		/// <summary>
		/// Both numbers are ref and declared nvarchar(20). They are read back from positions 2 and
		/// 3 after uID and payMethodId. There is no company argument in this call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckPayIdentifyingNum")]
		public int VendInvCheckPayIdentifyingNum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayMethodId", DbType="Int")] System.Nullable<int> payMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayIdentifyingNum", DbType="nvarchar(20)")] ref string payIdentifyingNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayCreditorNum", DbType="nvarchar(20)")] ref string payCreditorNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payMethodId, payIdentifyingNum, payCreditorNum);
			payIdentifyingNum = ((string)(result.GetParameterValue(2)));
			payCreditorNum = ((string)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Procedure counterpart of the JobReqLists table, returning JobReqList rows for the given
		/// company id. Like every ISingleResult here, it can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlJobReqList")]
		public ISingleResult<JobReqList> VendInvDtlJobReqList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<JobReqList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Procedure counterpart of the JobNameLists table, returning JobNameList rows for one
		/// company id. It can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlJobList")]
		public ISingleResult<JobNameList> VendInvDtlJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<JobNameList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The only argument is the ShowNonActive bit. A null is sent as SQL NULL, and what the
		/// procedure does with it is decided on the server.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobGetActivityExternalPurchaseList")]
		public ISingleResult<JobGetActivityExternalPurchaseList> JobGetActivityExternalPurchaseList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowNonActive", DbType="Bit")] System.Nullable<bool> showNonActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showNonActive);
			return ((ISingleResult<JobGetActivityExternalPurchaseList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Starting from a requisition id, five values come back by position: jobId 4, aid 5,
		/// goodsOrServices 6, jobExpDefaultAccId 7 and externalProfitFactor 8. The leading order
		/// here is uID, compId, aprAccId, reqId. VendInvDtlCheckJobId puts jobId before aprAccId,
		/// so arguments copied between these calls must be reordered.
		/// </summary>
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
		
		/// <summary>
		/// Same shape as VendInvDtlGetJobIdFromRequsition, except that position 7 is accId instead
		/// of jobExpDefaultAccId. The same five positions, 4 to 8, are read back, and
		/// externalProfitFactor keeps its Decimal(18,4) declaration.
		/// </summary>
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
		
		/// <summary>
		/// Here jobId, at position 2, and aid, at position 4, are plain inputs. Only
		/// goodsOrServices, jobExpDefaultAccId and externalProfitFactor, at positions 5, 6 and 7,
		/// come back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCheckActivityId")]
		public int VendInvDtlCheckActivityId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AprAccId", DbType="Int")] System.Nullable<int> aprAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] ref System.Nullable<int> goodsOrServices, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobExpDefaultAccId", DbType="Int")] ref System.Nullable<int> jobExpDefaultAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] ref System.Nullable<decimal> externalProfitFactor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, jobId, aprAccId, aid, goodsOrServices, jobExpDefaultAccId, externalProfitFactor);
			goodsOrServices = ((System.Nullable<int>)(result.GetParameterValue(5)));
			jobExpDefaultAccId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			externalProfitFactor = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.VendInvDelete with user, company and voucher number, and returns only the
		/// procedure's int return value. No output parameters are read, and VendInv objects already
		/// tracked by this context are left as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDelete")]
		public int VendInvDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns CreditorList rows, the same type as the CreditorLists table, for a company, with
		/// a ShowIsBlocked bit. The result can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetArpAccountCreditorList")]
		public ISingleResult<CreditorList> GetArpAccountCreditorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showIsBlocked);
			return ((ISingleResult<CreditorList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Shares its signature with VendInvUpdateApprovalOnHold below. The comment is sent as
		/// NVarChar(MAX), so its declared size sets no length limit, and setOnHold is a bit where
		/// null is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvUpdatePaymentOnHold")]
		public int VendInvUpdatePaymentOnHold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetOnHold", DbType="Bit")] System.Nullable<bool> setOnHold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, setOnHold, comment);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameters and order as VendInvUpdatePaymentOnHold, but a different procedure.
		/// Swapping the two wrappers compiles without error, so the method name is the only guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvUpdateApprovalOnHold")]
		public int VendInvUpdateApprovalOnHold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetOnHold", DbType="Bit")] System.Nullable<bool> setOnHold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, setOnHold, comment);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// UniqueId is input. ApprCount, at position 3, is read back after the call, so the caller
		/// receives a count alongside the int return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApprAllWithStat10")]
		public int VendInvApprAllWithStat10([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqueId", DbType="Int")] System.Nullable<int> uniqueId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprCount", DbType="Int")] ref System.Nullable<int> apprCount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, uniqueId, apprCount);
			apprCount = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// CurrencyDate is declared DateTime here. VendInvGetCurrency, VendInvGetCurrencyId and
		/// VendInvDtlCalcAmounts declare their CurrencyDate as Date, which holds no time of day.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyIsoCodeListActive")]
		public ISingleResult<CurrencyCodeList> CurrencyIsoCodeListActive([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="DateTime")] System.Nullable<System.DateTime> currencyDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showIsBlocked, currencyDate);
			return ((ISingleResult<CurrencyCodeList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Identifies the line by its record id alone. No company or voucher number is passed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlDelete")]
		public int VendInvDtlDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recordId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends all of a line's values in one call. Of its 26 parameters, only recId, at position
		/// 3, is ref. lineType is a byte mapped to TinyInt, while VendInvDtlLinetypeUpdate takes an
		/// int. priceFct is Decimal(19,9), vatRate and deductableShare are Decimal(18,10), and
		/// every amount is Decimal(18,2).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlUpdate")]
		public int VendInvDtlUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineType", DbType="TinyInt")] System.Nullable<byte> lineType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistID", DbType="Int")] System.Nullable<int> pricelistID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceFct", DbType="Decimal(19,9)")] System.Nullable<decimal> priceFct, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(400)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActVatId", DbType="Int")] System.Nullable<int> actVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] System.Nullable<int> arpVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatRate", DbType="Decimal(18,10)")] System.Nullable<decimal> vatRate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurrOrg", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNetCurrOrg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNetCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVatCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtVatCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtTotCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSaleCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtSaleCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetOrg", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNetOrg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNet", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVat", DbType="Decimal(18,2)")] System.Nullable<decimal> amtVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSale", DbType="Decimal(18,2)")] System.Nullable<decimal> amtSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeductableShare", DbType="Decimal(18,10)")] System.Nullable<decimal> deductableShare, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoodsOrServices", DbType="Int")] System.Nullable<int> goodsOrServices)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, recId, lineType, reqId, jobId, pricelistID, aId, priceFct, accId, comment, actVatId, arpVatId, vatRate, amtNetCurrOrg, amtNetCurr, amtVatCurr, amtTotCurr, amtSaleCurr, amtNetOrg, amtNet, amtVat, amtSale, deductableShare, goodsOrServices);
			// Because recId is ref, the caller's value is sent and then overwritten by the
			// procedure's output at position 3, whatever it was.
			recId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// A voucher number and an edit flag come back from positions 2 and 3. The flag is a Bit
		/// mapped to bool?, so it is null when the procedure returns SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetVouchNo")]
		public int VendInvGetVouchNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] ref string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNoAllowEdit", DbType="Bit")] ref System.Nullable<bool> vouchNoAllowEdit)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, vouchNoAllowEdit);
			vouchNo = ((string)(result.GetParameterValue(2)));
			vouchNoAllowEdit = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Given a creditor, a currency id and a currency date come back by position, at 3 and 4.
		/// Pass nulls if the caller has no starting values, since both are also sent as input.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvGetCurrencyId")]
		public int VendInvGetCurrencyId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] ref System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="Date")] ref System.Nullable<System.DateTime> currencyDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, currencyId, currencyDate);
			currencyId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			currencyDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Results come back in two places: the ref parameter oK, at position 5, and the int return
		/// value. The two are read independently and need not carry the same number.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheckVendorInvoiceNumDuplicateBool")]
		public int VendInvCheckVendorInvoiceNumDuplicateBool([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvNo", DbType="nvarchar(50)")] string invNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvDate", DbType="DateTime")] System.Nullable<System.DateTime> invDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OK", DbType="Int")] ref System.Nullable<int> oK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId, invNo, invDate, oK);
			oK = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Procedure counterpart of the VendInvDtlAccountLists table for one company id. It can be
		/// enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlAccountList")]
		public ISingleResult<VendInvDtlAccountList> VendInvDtlAccountList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<VendInvDtlAccountList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes two voucher numbers, oldVouchNo and vouchNo, an invoice number, and the bit flags
		/// reverseAmt and setPostingDate. Only recId, the last of nine parameters at position 8, is
		/// read back. It passes EmpId as well as UID.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCopy")]
		public int VendInvCopy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldVouchNo", DbType="nvarchar(50)")] string oldVouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvNo", DbType="nvarchar(50)")] string invNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReverseAmt", DbType="Bit")] System.Nullable<bool> reverseAmt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetPostingDate", DbType="Bit")] System.Nullable<bool> setPostingDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, compId, oldVouchNo, vouchNo, invNo, reverseAmt, setPostingDate, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// vendInvIds is one NVarChar(MAX) string, so a set of ids travels as a single text value
		/// that the procedure parses. scope and exclIsNotified are plain inputs, and the rows come
		/// back as VendInvNotificationListResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvNotificationList")]
		public ISingleResult<VendInvNotificationListResult> VendInvNotificationList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExclIsNotified", DbType="Bit")] System.Nullable<bool> exclIsNotified, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VendInvIds", DbType="NVarChar(MAX)")] string vendInvIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, exclIsNotified, scope, vendInvIds);
			return ((ISingleResult<VendInvNotificationListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Scalar function returning a string, or null when the function yields NULL. Like the
		/// other IsComposable scalar functions here, it runs at once when called directly, and
		/// becomes part of the SQL when used inside a LINQ query over this context.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
		
		/// <summary>
		/// Takes no UID. badRecId is an output placed between inputs: checkBal, the last argument,
		/// is still an input at position 5, so the output index is 4, not the final position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvCheck")]
		public int VendInvCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoComplete", DbType="Bit")] System.Nullable<bool> doComplete, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckDtl", DbType="Bit")] System.Nullable<bool> checkDtl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BadRecId", DbType="Int")] ref System.Nullable<int> badRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckBal", DbType="Bit")] System.Nullable<bool> checkBal)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, vouchNo, doComplete, checkDtl, badRecId, checkBal);
			badRecId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes EmpId rather than UID as the first argument, followed by company and voucher
		/// number. Only the int return value comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApproveUser")]
		public int VendInvApproveUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, compId, vouchNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Scalar function returning int?. A NULL from the database reaches the caller as null, not
		/// 0, so a numeric comparison must handle the empty case first.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VouchApprovalClosedJobsExistWarning", IsComposable=true)]
		public System.Nullable<int> VouchApprovalClosedJobsExistWarning([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, vouchNo).ReturnValue));
		}
		
		/// <summary>
		/// aid is ref here, so four values come back, at positions 4 to 7. In
		/// VendInvDtlCheckActivityId, aid is input only and three values come back.
		/// </summary>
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
		
		/// <summary>
		/// comment, at position 5, is ref nvarchar(400): the caller's text is sent, then replaced
		/// by the procedure's output.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlComment")]
		public int VendInvDtlComment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceNo", DbType="nvarchar(50)")] string invoiceNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="nvarchar(400)")] ref string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId, vouchNo, invoiceNo, comment);
			comment = ((string)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// newStat and infoMsg are both ref and read back from positions 3 and 4. In
		/// VendInvForceApprove, which has the same parameter list, infoMsg is sent as input only
		/// and never read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeStatus")]
		public int VendInvChangeStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] ref System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoMsg", DbType="NVarChar(200)")] ref string infoMsg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, newStat, infoMsg);
			newStat = ((System.Nullable<int>)(result.GetParameterValue(3)));
			infoMsg = ((string)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns DetailedSalesTax rows, the type also exposed by DetailedSalesTaxes. NetAmount is
		/// Decimal(18,2) and Date is DateTime. The result can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalesTaxLinesAdvance")]
		public ISingleResult<DetailedSalesTax> GetSalesTaxLinesAdvance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NetAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> netAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseType", DbType="Int")] System.Nullable<int> useType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, aID, netAmount, useType, compId);
			return ((ISingleResult<DetailedSalesTax>)(result.ReturnValue));
		}
		
		/// <summary>
		/// All seven arguments are inputs. The outcome reaches the caller through the int return
		/// value. If the procedure raises an error that SQL Server reports to the client,
		/// ExecuteMethodCall throws instead of returning.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlSetVat")]
		public int VendInvDtlSetVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(20)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasedOnField", DbType="Int")] System.Nullable<int> basedOnField, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaiseErrors", DbType="Bit")] System.Nullable<bool> raiseErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Usetype", DbType="Int")] System.Nullable<int> usetype)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, recId, basedOnField, raiseErrors, usetype);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by record id alone and returns GetSalesTaxLinesAdvanceDataResult rows, which
		/// have no table property here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalesTaxLinesAdvanceData")]
		public ISingleResult<GetSalesTaxLinesAdvanceDataResult> GetSalesTaxLinesAdvanceData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recId);
			return ((ISingleResult<GetSalesTaxLinesAdvanceDataResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The largest call here has 28 parameters. The first eleven, uID through basedOnAmount,
		/// are inputs. The other seventeen are ref: each is sent with the caller's current value,
		/// then overwritten by the procedure's output. basedOnField and basedOnAmount are both
		/// declared Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCalcAmounts")]
		public int VendInvDtlCalcAmounts([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Linetype", DbType="Int")] System.Nullable<int> linetype, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="Date")] System.Nullable<System.DateTime> currencyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecID", DbType="Int")] System.Nullable<int> recID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasedOnField", DbType="Int")] System.Nullable<int> basedOnField, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasedOnAmount", DbType="Int")] System.Nullable<int> basedOnAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] ref System.Nullable<int> arpVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActVatId", DbType="Int")] ref System.Nullable<int> actVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineVatValue", DbType="Decimal(18,10)")] ref System.Nullable<decimal> lineVatValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeductableShare", DbType="Decimal(18,10)")] ref System.Nullable<decimal> deductableShare, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVat", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNet", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtNet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTot", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtTot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtVatCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtVatCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtNetCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNetCurrOrg", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtNetCurrOrg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtTotCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExportVAT", DbType="Bit")] ref System.Nullable<bool> exportVAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] ref System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] ref System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceFactor", DbType="Decimal(18,2)")] ref System.Nullable<decimal> priceFactor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSale", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSaleCurr", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtSaleCurr)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId, currencyId, linetype, currencyDate, accId, aId, recID, basedOnField, basedOnAmount, arpVatId, actVatId, lineVatValue, deductableShare, amtVat, amtNet, amtTot, amtVatCurr, amtNetCurr, amtNetCurrOrg, amtTotCurr, exportVAT, reqId, taxCodeId, priceFactor, amtSale, amtSaleCurr);
			// Reads run from position 11, arpVatId, to 27, amtSaleCurr, in signature order. For
			// example, amtVat is the sixteenth parameter, so its index is 15. Adding an input
			// anywhere before arpVatId would shift every one of these indices by one.
			arpVatId = ((System.Nullable<int>)(result.GetParameterValue(11)));
			actVatId = ((System.Nullable<int>)(result.GetParameterValue(12)));
			lineVatValue = ((System.Nullable<decimal>)(result.GetParameterValue(13)));
			deductableShare = ((System.Nullable<decimal>)(result.GetParameterValue(14)));
			amtVat = ((System.Nullable<decimal>)(result.GetParameterValue(15)));
			amtNet = ((System.Nullable<decimal>)(result.GetParameterValue(16)));
			amtTot = ((System.Nullable<decimal>)(result.GetParameterValue(17)));
			amtVatCurr = ((System.Nullable<decimal>)(result.GetParameterValue(18)));
			amtNetCurr = ((System.Nullable<decimal>)(result.GetParameterValue(19)));
			amtNetCurrOrg = ((System.Nullable<decimal>)(result.GetParameterValue(20)));
			amtTotCurr = ((System.Nullable<decimal>)(result.GetParameterValue(21)));
			exportVAT = ((System.Nullable<bool>)(result.GetParameterValue(22)));
			reqId = ((System.Nullable<int>)(result.GetParameterValue(23)));
			taxCodeId = ((System.Nullable<int>)(result.GetParameterValue(24)));
			priceFactor = ((System.Nullable<decimal>)(result.GetParameterValue(25)));
			amtSale = ((System.Nullable<decimal>)(result.GetParameterValue(26)));
			amtSaleCurr = ((System.Nullable<decimal>)(result.GetParameterValue(27)));
			// The int return value is read last, after all seventeen outputs have been copied into
			// the caller's variables.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// recId, the last parameter at position 4, comes back from the procedure. The caller's own
		/// value is also sent, because it is ref.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlAddLine")]
		public int VendInvDtlAddLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, arpAccId, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Scalar function returning int?. The original account id, orgAccId, is one of five
		/// inputs, and null comes back as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetVouchExpAccId", IsComposable=true)]
		public System.Nullable<int> GetVouchExpAccId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VendId", DbType="Int")] System.Nullable<int> vendId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrgAccId", DbType="Int")] System.Nullable<int> orgAccId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, vendId, jobId, aid, orgAccId).ReturnValue));
		}
		
		/// <summary>
		/// recordId, at position 7, and vouchNo, at position 8, are ref and read back, but
		/// createInitialLine and description follow them as inputs. AmtTotCurr is declared Money,
		/// which keeps four decimal places. VendInvUpdateTotalAmount declares a parameter of the
		/// same name as Decimal(18,2).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvAddCreditorInvoiceSimple")]
		public int VendInvAddCreditorInvoiceSimple([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorInvoiceNumber", DbType="NVarChar(50)")] string creditorInvoiceNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorInvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> creditorInvoiceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Money")] System.Nullable<decimal> amtTotCurr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] ref string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateInitialLine", DbType="Int")] System.Nullable<int> createInitialLine, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="nvarchar(400)")] string description)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, creditorId, creditorInvoiceNumber, creditorInvoiceDate, currencyId, amtTotCurr, recordId, vouchNo, createInitialLine, description);
			recordId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			vouchNo = ((string)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// All five arguments are inputs, and the amount is declared Decimal(18,2). Only the return
		/// value comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvUpdateTotalAmount")]
		public int VendInvUpdateTotalAmount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtTotCurr", DbType="Decimal(18,2)")] System.Nullable<decimal> amtTotCurr)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, recId, amtTotCurr);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes user, company and voucher number only, and returns the procedure's int return
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlUpdateHdr")]
		public int VendInvDtlUpdateHdr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The new creditor is passed as an int id. Objects already tracked by this context keep
		/// their previous creditor until reloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeCreditor")]
		public int VendInvChangeCreditor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCreditor", DbType="Int")] System.Nullable<int> newCreditor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, newCreditor);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Table-valued function like VendInvGetApproverList: the IQueryable it returns can be
		/// filtered further, and runs only when enumerated. type is sent as nvarchar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionSettings", IsComposable=true)]
		public IQueryable<DimensionSettingsResult> DimensionSettings([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="nvarchar(100)")] string type)
		{
			return this.CreateMethodCallQuery<DimensionSettingsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type);
		}
		
		/// <summary>
		/// LineType is declared Int here, while VendInvDtlUpdate maps its lineType to TinyInt
		/// through a byte, so the same value needs a different C# type for each call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlLinetypeUpdate")]
		public int VendInvDtlLinetypeUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineType", DbType="Int")] System.Nullable<int> lineType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, lineType);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// profitFactor, at position 2, is ref and declared Decimal(18,4). The caller's value goes
		/// in, and the procedure's output replaces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlCheckPriceFactor")]
		public int VendInvDtlCheckPriceFactor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProfitFactor", DbType="Decimal(18,4)")] ref System.Nullable<decimal> profitFactor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, profitFactor);
			profitFactor = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The new date is declared DateTime, so any time of day in the argument is sent along with
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeInvoiceDate")]
		public int VendInvChangeInvoiceDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewInvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> newInvoiceDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, newInvoiceDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// comment is declared nvarchar(250), which is shorter than the nvarchar(400) and
		/// NVarChar(MAX) comment parameters of other calls here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvReject")]
		public int VendInvReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="nvarchar(250)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, comment);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike GetArpAccountCreditorList, this returns the separate GetCreditorListResult type
		/// and takes two flags, showBlocked and showInternal.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCreditorList")]
		public ISingleResult<GetCreditorListResult> GetCreditorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowBlocked", DbType="Bit")] System.Nullable<bool> showBlocked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowInternal", DbType="Bit")] System.Nullable<bool> showInternal)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showBlocked, showInternal);
			return ((ISingleResult<GetCreditorListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The last ParameterAttribute has no Name, so LINQ to SQL uses the C# parameter name invNo
		/// as the SQL parameter name. Renaming that parameter therefore changes what is sent to the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeInvoiceNumber")]
		public int VendInvChangeInvoiceNumber([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string invNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, invNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes only a resource id, with no company or user. It returns
		/// GetVendInvForApprovalList2Result rows, which can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetVendInvForApprovalList2")]
		public ISingleResult<GetVendInvForApprovalList2Result> GetVendInvForApprovalList2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId);
			return ((ISingleResult<GetVendInvForApprovalList2Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// empId's ParameterAttribute has no Name, so its SQL parameter name comes from the C# name
		/// empId, and renaming it changes the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlSetEmpDim")]
		public int VendInvDtlSetEmpDim([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VendInvDtlRecId", DbType="Int")] System.Nullable<int> vendInvDtlRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> empId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, vendInvDtlRecId, empId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// copyRecId is input. newRecId, at position 2, is ref and returns the id of the line the
		/// procedure produces.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvDtlDuplicateLine")]
		public int VendInvDtlDuplicateLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyRecId", DbType="Int")] System.Nullable<int> copyRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecId", DbType="Int")] ref System.Nullable<int> newRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyRecId, newRecId);
			newRecId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only newStat, at position 3, is read back. infoMsg is declared NVarChar(200) but passed
		/// as a plain input.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvForceApprove")]
		public int VendInvForceApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] ref System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoMsg", DbType="NVarChar(200)")] string infoMsg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, newStat, infoMsg);
			newStat = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}
}
