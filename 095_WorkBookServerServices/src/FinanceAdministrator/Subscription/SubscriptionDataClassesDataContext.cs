/*
 * Maps the "wbmaster" database through LINQ to SQL so the subscription services can query its
 * tables and call its stored procedures and functions. Each table property hands out a Table<T>
 * from GetTable, and each procedure wrapper passes its arguments, in declared order, to the base
 * DataContext. The base class finds the database object and parameter names by reading, through
 * reflection, the attributes on the calling method. Every constructor passes a mapping source to
 * the base class and then calls OnCreated, so any setup in that hook runs after the base context
 * exists.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class SubscriptionDataClassesDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// The static field is shared by all instances, so every constructor without its own
		/// mapping argument uses this one AttributeMappingSource, which builds the model from the
		/// mapping attributes on this class and its entity types.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementation in another part of the class makes its calls vanish.
    /// Any implementation runs last in every constructor below, after the base context is built.
    /// </summary>
    partial void OnCreated();
    #endregion
	
		/// <summary>
		/// Reads the connection string named "ConnectionString" from the application configuration.
		/// If that entry is absent, the indexer returns null and reading ConnectionString on it
		/// throws before the base constructor runs.
		/// </summary>
		public SubscriptionDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
			OnCreated();
		}

        /// <summary>
        /// Takes a connection string or a database file path, as DataContext accepts, together with
        /// the shared static mapping source.
        /// </summary>
        public SubscriptionDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Uses the caller's existing IDbConnection instead of building one from a string.
        /// </summary>
        public SubscriptionDataClassesDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// The mappingSource parameter hides the static field of the same name, so the base class
        /// gets the caller's mapping source, not the shared one.
        /// </summary>
        public SubscriptionDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Same as above but for an existing connection. The caller's mapping source replaces the
        /// static one here too.
        /// </summary>
        public SubscriptionDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
            OnCreated();
        }
		
		/// <summary>
		/// GetTable returns the table for a mapped entity type. Queries written against it are
		/// deferred and only run in SQL when enumerated; the other table properties below work the
		/// same way.
		/// </summary>
		public System.Data.Linq.Table<SubsCust> SubsCusts {
			get {
				return this.GetTable<SubsCust>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustItemList> SubsCustItemLists {
			get {
				return this.GetTable<SubsCustItemList>();
			}
		}
		
		public System.Data.Linq.Table<SubsItem> SubsItems {
			get {
				return this.GetTable<SubsItem>();
			}
		}
		
		public System.Data.Linq.Table<CompPx> CompPxes {
			get {
				return this.GetTable<CompPx>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies {
			get {
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<wbEnum> wbEnums {
			get {
				return this.GetTable<wbEnum>();
			}
		}
		
		public System.Data.Linq.Table<wbEnumLang> wbEnumLangs {
			get {
				return this.GetTable<wbEnumLang>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccGrp> ArpAccGrps {
			get {
				return this.GetTable<ArpAccGrp>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs {
			get {
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<ArpVat> ArpVats {
			get {
				return this.GetTable<ArpVat>();
			}
		}
		
		public System.Data.Linq.Table<CustDebtor> CustDebtors {
			get {
				return this.GetTable<CustDebtor>();
			}
		}
		
		public System.Data.Linq.Table<PayModeDb> PayModeDbs {
			get {
				return this.GetTable<PayModeDb>();
			}
		}
		
		/// <summary>
		/// Like every table here, changes made through this table are only written when
		/// SubmitChanges is called on this context.
		/// </summary>
		public System.Data.Linq.Table<SubPx> SubPxes {
			get {
				return this.GetTable<SubPx>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses {
			get {
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters {
			get {
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustInvoice> SubsCustInvoices {
			get {
				return this.GetTable<SubsCustInvoice>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustNote> SubsCustNotes {
			get {
				return this.GetTable<SubsCustNote>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoice> JobInvoices {
			get {
				return this.GetTable<JobInvoice>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustAttribute> SubsCustAttributes {
			get {
				return this.GetTable<SubsCustAttribute>();
			}
		}
		
		public System.Data.Linq.Table<Attribute> Attributes {
			get {
				return this.GetTable<Attribute>();
			}
		}
		
		public System.Data.Linq.Table<SubsItemList> SubsItemLists {
			get {
				return this.GetTable<SubsItemList>();
			}
		}
		
		/// <summary>
		/// The same row type is the result type of SubsListInvoices further down, so this table and
		/// that procedure share one mapping.
		/// </summary>
		public System.Data.Linq.Table<SP_SubsListInvoice> SP_SubsListInvoices {
			get {
				return this.GetTable<SP_SubsListInvoice>();
			}
		}
		
		public System.Data.Linq.Table<PayTerm> PayTerms {
			get {
				return this.GetTable<PayTerm>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustCommission> SubsCustCommissions {
			get {
				return this.GetTable<SubsCustCommission>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustCommissionDetail> SubsCustCommissionDetails {
			get {
				return this.GetTable<SubsCustCommissionDetail>();
			}
		}
		
		public System.Data.Linq.Table<Contact> Contacts {
			get {
				return this.GetTable<Contact>();
			}
		}
		
		public System.Data.Linq.Table<PostCode> PostCodes {
			get {
				return this.GetTable<PostCode>();
			}
		}
		
		public System.Data.Linq.Table<Sub> Subs {
			get {
				return this.GetTable<Sub>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccountPx> ArpAccountPxes {
			get {
				return this.GetTable<ArpAccountPx>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses {
			get {
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<SubsDeleveryType> SubsDeleveryTypes {
			get {
				return this.GetTable<SubsDeleveryType>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries {
			get {
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<DimensionPx> DimensionPxes {
			get {
				return this.GetTable<DimensionPx>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustDim> SubsCustDims {
			get {
				return this.GetTable<SubsCustDim>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekterPx> RessProjekterPxes {
			get {
				return this.GetTable<RessProjekterPx>();
			}
		}
		
		public System.Data.Linq.Table<CommissionType> CommissionTypes {
			get {
				return this.GetTable<CommissionType>();
			}
		}
		
		public System.Data.Linq.Table<SubsItemPx> SubsItemPxes {
			get {
				return this.GetTable<SubsItemPx>();
			}
		}
		
		/// <summary>
		/// Rows of this type also come back from the SubsCustItemHistoryLog function below.
		/// </summary>
		public System.Data.Linq.Table<SubsCustItemHistory> SubsCustItemHistories {
			get {
				return this.GetTable<SubsCustItemHistory>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps {
			get {
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<DimensionDetailNameList> DimensionDetailNameLists {
			get {
				return this.GetTable<DimensionDetailNameList>();
			}
		}
		
		public System.Data.Linq.Table<DimensionSetupView> DimensionSetupViews {
			get {
				return this.GetTable<DimensionSetupView>();
			}
		}
		
		public System.Data.Linq.Table<SubsCustInvoiceView> SubsCustInvoiceViews {
			get {
				return this.GetTable<SubsCustInvoiceView>();
			}
		}
		
		public System.Data.Linq.Table<DimensionStructure> DimensionStructures {
			get {
				return this.GetTable<DimensionStructure>();
			}
		}
		
		public System.Data.Linq.Table<AttributeDetail> AttributeDetails {
			get {
				return this.GetTable<AttributeDetail>();
			}
		}
		
		public System.Data.Linq.Table<NameList> NameLists {
			get {
				return this.GetTable<NameList>();
			}
		}
		
		public System.Data.Linq.Table<CustPx> CustPxes {
			get {
				return this.GetTable<CustPx>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustItemListAdd")]
		public int SubsCustItemListAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsId", DbType="Int")] System.Nullable<int> subsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsItemId", DbType="Int")] System.Nullable<int> subsItemId) {
			// ExecuteMethodCall uses the current method's FunctionAttribute to find the procedure
			// and its ParameterAttributes to name the arguments, so the argument list must keep
			// the order of the parameter list. A null Nullable<int> goes to the database as SQL
			// NULL. ReturnValue holds the procedure's integer return code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, subsId, subsCustId, subsItemId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustItemListDel")]
		public int SubsCustItemListDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustItemId", DbType="Int")] System.Nullable<int> subsCustItemId) {
			// Same call pattern with four arguments. Reordering them against the signature would
			// send values to the wrong procedure parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, subsCustId, subsCustItemId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustItemListSync")]
		public int SubsCustItemListSync([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID) {
			// Sends only the user id; the procedure's return code is passed back unchanged.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustAdd")]
		public int SubsCustAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsId", DbType="Int")] System.Nullable<int> subsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubscriptionNumber", DbType="nvarchar(128)")] string subscriptionNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] System.Nullable<int> debtorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] ref System.Nullable<int> subsCustId) {
			// subsCustId is a ref parameter, so it goes out as an input/output parameter. Its
			// incoming value is sent and the procedure can overwrite it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, custId, subsId, subscriptionNumber, startDate, endDate, debtorId, subsCustId);
			// GetParameterValue is zero-based and follows the method's parameter order. subsCustId
			// is the ninth parameter, so its index is 8: uID 0, compId 1, custId 2, subsId 3,
			// subscriptionNumber 4, startDate 5, endDate 6, debtorId 7. Adding a parameter before
			// it means changing this index.
			subsCustId = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustDelete")]
		public int SubsCustDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId) {
			// Returns the procedure's return code. Any rows it removes are not reflected in
			// entities this context has already loaded.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsCustId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpDebtorCreate")]
		public int ArpDebtorCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccNo", DbType="nvarchar(50)")] string arpAccNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpName", DbType="NVarChar(255)")] string arpName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpGroup", DbType="Int")] System.Nullable<int> arpGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="NVarChar(255)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbPayTermId", DbType="Int")] System.Nullable<int> dbPayTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbVatId", DbType="Int")] System.Nullable<int> dbVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] ref System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbPayModeId", DbType="Int")] System.Nullable<int> dbPayModeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WBeSync", DbType="Int")] System.Nullable<int> wBeSync) {
			// arpAccId sits in the middle of the list, between lCID and dbPayModeId, not at the
			// end. The call must pass it at that same position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccNo, arpName, arpGroup, contact, dbPayTermId, dbVatId, currencyId, lCID, arpAccId, dbPayModeId, wBeSync);
			// arpAccId is the eleventh parameter, so its zero-based index is 10. After the call,
			// the value the procedure wrote back replaces the caller's variable.
			arpAccId = ((System.Nullable<int>)(result.GetParameterValue(10)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustItemRemoveUnused")]
		public int SubsCustItemRemoveUnused([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId) {
			// Passes the user id and subscription-customer id and returns the procedure's integer
			// code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsCustId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustItemHistoryLog", IsComposable=true)]
		public IQueryable<SubsCustItemHistory> SubsCustItemHistoryLog([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId) {
			// IsComposable marks a table-valued function. CreateMethodCallQuery runs nothing yet:
			// it returns an IQueryable that callers can extend with Where or Select, and the whole
			// expression goes to SQL as one statement when enumerated.
			return this.CreateMethodCallQuery<SubsCustItemHistory>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subsCustId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsListInvoices")]
		public ISingleResult<SP_SubsListInvoice> SubsListInvoices([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsID", DbType="Int")] System.Nullable<int> subsID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalcDate", DbType="DateTime")] System.Nullable<System.DateTime> calcDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataLevel", DbType="Int")] System.Nullable<int> dataLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputOnly", DbType="Bit")] System.Nullable<bool> outputOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate) {
			// Unlike the composable functions, this runs the procedure at once, with all seven
			// arguments in declared order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsID, calcDate, dataLevel, outputOnly, subsCustId, invoiceDate);
			// The cast works because the method is declared to return one result set of
			// SP_SubsListInvoice rows. An ISingleResult can be enumerated only once; callers that
			// need the rows again must copy them, for example with ToList.
			return ((ISingleResult<SP_SubsListInvoice>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSubsCustDimensions", IsComposable=true)]
		public IQueryable<GetSubsCustDimensionsResult> GetSubsCustDimensions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId) {
			// Same deferred pattern as SubsCustItemHistoryLog. The rows map to
			// GetSubsCustDimensionsResult, and nothing reaches the database until the query is
			// enumerated.
			return this.CreateMethodCallQuery<GetSubsCustDimensionsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subsCustId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsCustItemListConcentrate")]
		public int SubsCustItemListConcentrate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsCustId", DbType="Int")] System.Nullable<int> subsCustId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemId", DbType="Int")] System.Nullable<int> itemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinieList", DbType="NVarChar(MAX)")] string linieList) {
			// linieList is sent as a single NVarChar(MAX) string, so its length is not cut to a
			// fixed size. Parsing its content is left to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, subsCustId, itemId, linieList);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
