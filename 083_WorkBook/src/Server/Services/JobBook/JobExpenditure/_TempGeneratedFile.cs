/*
 * Defines two client-side entity types, in two blocks of the same namespace, that carry rows
 * returned by job expense queries. One is a wide row of nullable money and id columns keyed by
 * RowId; the other is a row of sums keyed by Id. Each is a data contract for serialization and
 * derives from the RIA Services client Entity, so every write goes through the base class's
 * notification and validation hooks. Each non-key setter compares, raises DataMemberChanging,
 * validates, stores, then raises DataMemberChanged. The key setters skip the data-member events
 * and only raise PropertyChanged, and GetIdentity hands back the key so the base class can tell
 * rows apart.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
	/// <summary>
	/// The 'GetJobExpenseSummaryResult' class.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
	public sealed class GetJobExpenseSummaryResult : global::System.ServiceModel.DomainServices.Client.Entity {
		
		/// <summary>
		/// Backing fields for the row's columns. All but _rowId are nullable or strings, so a fresh
		/// instance holds null in each, which stays distinct from a stored zero.
		/// </summary>
		private System.Nullable<decimal> _accumlatedInvoiceExpSale;
		
		private System.Nullable<decimal> _adjustmentTotal;
		
		private System.Nullable<int> _aid;
		
		private string _currencyCode;
		
		private System.Nullable<int> _currencyID;
		
		private string _description;
		
		private System.Nullable<decimal> _diffInvoiceExpSale;
		
		private System.Nullable<decimal> _draftInvoiceSale;
		
		private string _groupName;
		
		private System.Nullable<int> _groupNum;
		
		private System.Nullable<decimal> _invoiceSale;
		
		private System.Nullable<decimal> _invoiceTotalGP;
		
		private System.Nullable<decimal> _invoiceTotalSale;
		
		private System.Nullable<int> _jobID;
		
		private System.Nullable<decimal> _matSale;
		
		private System.Nullable<decimal> _partInvoiceSale;
		
		private System.Nullable<decimal> _planSale;
		
		private System.Nullable<decimal> _priceGP;
		
		private System.Nullable<decimal> _priceSale;
		
		private System.Nullable<decimal> _reqCost;
		
		private System.Nullable<decimal> _reqGP;
		
		private System.Nullable<decimal> _reqSale;
		
		/// <summary>
		/// This is the only non-nullable field and the entity key. It starts at 0 on a new
		/// instance, and GetIdentity returns it.
		/// </summary>
		private int _rowId;
		
		private System.Nullable<int> _rowType;
		
		private System.Nullable<int> _sortOrder;
		
		private System.Nullable<decimal> _timeNP;
		
		private System.Nullable<decimal> _timeSale;
		
		private System.Nullable<decimal> _totalExpGp;
		
		private System.Nullable<decimal> _totalExpSale;
		
		private System.Nullable<decimal> _vendCost;
		
		private System.Nullable<decimal> _vendGP;
		
		private System.Nullable<decimal> _vendSale;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GetJobExpenseSummaryResult"/> class.
		/// </summary>
		public GetJobExpenseSummaryResult() {
		}
		
		/// <summary>
		/// DataMember puts the property into the data contract so it travels with the serialized
		/// row; the private field carries no such attribute and is not serialized itself.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> AccumlatedInvoiceExpSale {
			get {
				return this._accumlatedInvoiceExpSale;
			}
			set {
				// The lifted != on decimal? treats null as equal only to null and compares
				// decimals by value. So storing 1.00 over 1.0 is no change: no events fire and the
				// old scale 1.0 is kept. Storing null over 0 is a change.
				if ((this._accumlatedInvoiceExpSale != value)) {
					// Raised before validation and the write, so the base Entity is told which
					// member is about to change while the old value is still in the field.
					this.RaiseDataMemberChanging("AccumlatedInvoiceExpSale");
					// Validation runs before the field is written. If it throws, the field keeps
					// its old value and DataMemberChanged is not raised, though DataMemberChanging
					// has already fired.
					this.ValidateProperty("AccumlatedInvoiceExpSale", value);
					this._accumlatedInvoiceExpSale = value;
					// Raised only after the field holds the new value, so handlers reading
					// AccumlatedInvoiceExpSale see the update.
					this.RaiseDataMemberChanged("AccumlatedInvoiceExpSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> AdjustmentTotal {
			get {
				return this._adjustmentTotal;
			}
			set {
				if ((this._adjustmentTotal != value)) {
					this.RaiseDataMemberChanging("AdjustmentTotal");
					this.ValidateProperty("AdjustmentTotal", value);
					this._adjustmentTotal = value;
					this.RaiseDataMemberChanged("AdjustmentTotal");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> AID {
			get {
				return this._aid;
			}
			set {
				if ((this._aid != value)) {
					this.RaiseDataMemberChanging("AID");
					this.ValidateProperty("AID", value);
					this._aid = value;
					this.RaiseDataMemberChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// CurrencyCode is a reference type, so its field starts as null rather than as an empty
		/// string.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CurrencyCode {
			get {
				return this._currencyCode;
			}
			set {
				// String != compares contents, not references, so assigning an equal string from
				// another instance fires nothing. Null and the empty string count as different, so
				// switching between them raises both events.
				if ((this._currencyCode != value)) {
					this.RaiseDataMemberChanging("CurrencyCode");
					this.ValidateProperty("CurrencyCode", value);
					this._currencyCode = value;
					this.RaiseDataMemberChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> CurrencyID {
			get {
				return this._currencyID;
			}
			set {
				if ((this._currencyID != value)) {
					this.RaiseDataMemberChanging("CurrencyID");
					this.ValidateProperty("CurrencyID", value);
					this._currencyID = value;
					this.RaiseDataMemberChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Description {
			get {
				return this._description;
			}
			set {
				if ((this._description != value)) {
					this.RaiseDataMemberChanging("Description");
					this.ValidateProperty("Description", value);
					this._description = value;
					this.RaiseDataMemberChanged("Description");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> DiffInvoiceExpSale {
			get {
				return this._diffInvoiceExpSale;
			}
			set {
				if ((this._diffInvoiceExpSale != value)) {
					this.RaiseDataMemberChanging("DiffInvoiceExpSale");
					this.ValidateProperty("DiffInvoiceExpSale", value);
					this._diffInvoiceExpSale = value;
					this.RaiseDataMemberChanged("DiffInvoiceExpSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> DraftInvoiceSale {
			get {
				return this._draftInvoiceSale;
			}
			set {
				if ((this._draftInvoiceSale != value)) {
					this.RaiseDataMemberChanging("DraftInvoiceSale");
					this.ValidateProperty("DraftInvoiceSale", value);
					this._draftInvoiceSale = value;
					this.RaiseDataMemberChanged("DraftInvoiceSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string GroupName {
			get {
				return this._groupName;
			}
			set {
				if ((this._groupName != value)) {
					this.RaiseDataMemberChanging("GroupName");
					this.ValidateProperty("GroupName", value);
					this._groupName = value;
					this.RaiseDataMemberChanged("GroupName");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> GroupNum {
			get {
				return this._groupNum;
			}
			set {
				if ((this._groupNum != value)) {
					this.RaiseDataMemberChanging("GroupNum");
					this.ValidateProperty("GroupNum", value);
					this._groupNum = value;
					this.RaiseDataMemberChanged("GroupNum");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> InvoiceSale {
			get {
				return this._invoiceSale;
			}
			set {
				if ((this._invoiceSale != value)) {
					this.RaiseDataMemberChanging("InvoiceSale");
					this.ValidateProperty("InvoiceSale", value);
					this._invoiceSale = value;
					this.RaiseDataMemberChanged("InvoiceSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> InvoiceTotalGP {
			get {
				return this._invoiceTotalGP;
			}
			set {
				if ((this._invoiceTotalGP != value)) {
					this.RaiseDataMemberChanging("InvoiceTotalGP");
					this.ValidateProperty("InvoiceTotalGP", value);
					this._invoiceTotalGP = value;
					this.RaiseDataMemberChanged("InvoiceTotalGP");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> InvoiceTotalSale {
			get {
				return this._invoiceTotalSale;
			}
			set {
				if ((this._invoiceTotalSale != value)) {
					this.RaiseDataMemberChanging("InvoiceTotalSale");
					this.ValidateProperty("InvoiceTotalSale", value);
					this._invoiceTotalSale = value;
					this.RaiseDataMemberChanged("InvoiceTotalSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> JobID {
			get {
				return this._jobID;
			}
			set {
				if ((this._jobID != value)) {
					this.RaiseDataMemberChanging("JobID");
					this.ValidateProperty("JobID", value);
					this._jobID = value;
					this.RaiseDataMemberChanged("JobID");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> MatSale {
			get {
				return this._matSale;
			}
			set {
				if ((this._matSale != value)) {
					this.RaiseDataMemberChanging("MatSale");
					this.ValidateProperty("MatSale", value);
					this._matSale = value;
					this.RaiseDataMemberChanged("MatSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PartInvoiceSale {
			get {
				return this._partInvoiceSale;
			}
			set {
				if ((this._partInvoiceSale != value)) {
					this.RaiseDataMemberChanging("PartInvoiceSale");
					this.ValidateProperty("PartInvoiceSale", value);
					this._partInvoiceSale = value;
					this.RaiseDataMemberChanged("PartInvoiceSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PlanSale {
			get {
				return this._planSale;
			}
			set {
				if ((this._planSale != value)) {
					this.RaiseDataMemberChanging("PlanSale");
					this.ValidateProperty("PlanSale", value);
					this._planSale = value;
					this.RaiseDataMemberChanged("PlanSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PriceGP {
			get {
				return this._priceGP;
			}
			set {
				if ((this._priceGP != value)) {
					this.RaiseDataMemberChanging("PriceGP");
					this.ValidateProperty("PriceGP", value);
					this._priceGP = value;
					this.RaiseDataMemberChanged("PriceGP");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PriceSale {
			get {
				return this._priceSale;
			}
			set {
				if ((this._priceSale != value)) {
					this.RaiseDataMemberChanging("PriceSale");
					this.ValidateProperty("PriceSale", value);
					this._priceSale = value;
					this.RaiseDataMemberChanged("PriceSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ReqCost {
			get {
				return this._reqCost;
			}
			set {
				if ((this._reqCost != value)) {
					this.RaiseDataMemberChanging("ReqCost");
					this.ValidateProperty("ReqCost", value);
					this._reqCost = value;
					this.RaiseDataMemberChanged("ReqCost");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ReqGP {
			get {
				return this._reqGP;
			}
			set {
				if ((this._reqGP != value)) {
					this.RaiseDataMemberChanging("ReqGP");
					this.ValidateProperty("ReqGP", value);
					this._reqGP = value;
					this.RaiseDataMemberChanged("ReqGP");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ReqSale {
			get {
				return this._reqSale;
			}
			set {
				if ((this._reqSale != value)) {
					this.RaiseDataMemberChanging("ReqSale");
					this.ValidateProperty("ReqSale", value);
					this._reqSale = value;
					this.RaiseDataMemberChanged("ReqSale");
				}
			}
		}
		
		/// <summary>
		/// Key marks RowId as the identity member. Editable(false, AllowInitialValue=true) lets it
		/// take a first value but not be edited afterwards. RoundtripOriginal keeps its original
		/// value to send back with changes.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int RowId {
			get {
				return this._rowId;
			}
			set {
				// Unlike the other setters, there is no
				// RaiseDataMemberChanging/RaiseDataMemberChanged pair here. The key change only
				// validates, writes and raises PropertyChanged, and validation still comes first,
				// so a rejected value leaves _rowId unchanged.
				if ((this._rowId != value)) {
					this.ValidateProperty("RowId", value);
					this._rowId = value;
					this.RaisePropertyChanged("RowId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> RowType {
			get {
				return this._rowType;
			}
			set {
				// Same pattern for int?: moving from null to 0, or from 0 to null, is a change and
				// raises both events, while writing the value already held does nothing.
				if ((this._rowType != value)) {
					this.RaiseDataMemberChanging("RowType");
					this.ValidateProperty("RowType", value);
					this._rowType = value;
					this.RaiseDataMemberChanged("RowType");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> SortOrder {
			get {
				return this._sortOrder;
			}
			set {
				if ((this._sortOrder != value)) {
					this.RaiseDataMemberChanging("SortOrder");
					this.ValidateProperty("SortOrder", value);
					this._sortOrder = value;
					this.RaiseDataMemberChanged("SortOrder");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TimeNP {
			get {
				return this._timeNP;
			}
			set {
				if ((this._timeNP != value)) {
					this.RaiseDataMemberChanging("TimeNP");
					this.ValidateProperty("TimeNP", value);
					this._timeNP = value;
					this.RaiseDataMemberChanged("TimeNP");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TimeSale {
			get {
				return this._timeSale;
			}
			set {
				if ((this._timeSale != value)) {
					this.RaiseDataMemberChanging("TimeSale");
					this.ValidateProperty("TimeSale", value);
					this._timeSale = value;
					this.RaiseDataMemberChanged("TimeSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotalExpGp {
			get {
				return this._totalExpGp;
			}
			set {
				if ((this._totalExpGp != value)) {
					this.RaiseDataMemberChanging("TotalExpGp");
					this.ValidateProperty("TotalExpGp", value);
					this._totalExpGp = value;
					this.RaiseDataMemberChanged("TotalExpGp");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotalExpSale {
			get {
				return this._totalExpSale;
			}
			set {
				if ((this._totalExpSale != value)) {
					this.RaiseDataMemberChanging("TotalExpSale");
					this.ValidateProperty("TotalExpSale", value);
					this._totalExpSale = value;
					this.RaiseDataMemberChanged("TotalExpSale");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> VendCost {
			get {
				return this._vendCost;
			}
			set {
				if ((this._vendCost != value)) {
					this.RaiseDataMemberChanging("VendCost");
					this.ValidateProperty("VendCost", value);
					this._vendCost = value;
					this.RaiseDataMemberChanged("VendCost");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> VendGP {
			get {
				return this._vendGP;
			}
			set {
				if ((this._vendGP != value)) {
					this.RaiseDataMemberChanging("VendGP");
					this.ValidateProperty("VendGP", value);
					this._vendGP = value;
					this.RaiseDataMemberChanged("VendGP");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> VendSale {
			get {
				return this._vendSale;
			}
			set {
				// This is the last of the row's columns. Like the others, it raises no events when
				// set to its current value, so assigning identical data again changes nothing and
				// notifies no one.
				if ((this._vendSale != value)) {
					this.RaiseDataMemberChanging("VendSale");
					this.ValidateProperty("VendSale", value);
					this._vendSale = value;
					this.RaiseDataMemberChanged("VendSale");
				}
			}
		}
		
		/// <summary>
		/// Computes a value from the key fields that uniquely identifies this entity instance.
		/// </summary>
		/// <returns>An object instance that uniquely identifies this entity instance.</returns>
		public override object GetIdentity() {
			// Boxes the int key, so two instances with RowId 7 yield identities that compare equal
			// under Equals. Every new instance shares identity 0 until RowId is set.
			return this._rowId;
		}
	}
}
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
	
	/// <summary>
	/// The 'GetJobExpenseTimeEntry00SumResult' class.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
	public sealed class GetJobExpenseTimeEntry00SumResult : global::System.ServiceModel.DomainServices.Client.Entity {
		
		/// <summary>
		/// Backing fields for the sums row. The three sums and the currency code start at null,
		/// while _id is a plain int that starts at 0.
		/// </summary>
		private System.Nullable<decimal> _costSum;
		
		private string _currencyCode;
		
		private int _id;
		
		private System.Nullable<decimal> _regHrsSum;
		
		private System.Nullable<decimal> _saleSum;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GetJobExpenseTimeEntry00SumResult"/> class.
		/// </summary>
		public GetJobExpenseTimeEntry00SumResult() {
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> CostSum {
			get {
				return this._costSum;
			}
			set {
				// Same compare, notify, validate, store, notify order as the first class. A
				// decimal? equal in value, such as 5 against 5.0, is not a change and leaves the
				// stored scale as it was.
				if ((this._costSum != value)) {
					this.RaiseDataMemberChanging("CostSum");
					this.ValidateProperty("CostSum", value);
					this._costSum = value;
					this.RaiseDataMemberChanged("CostSum");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CurrencyCode {
			get {
				return this._currencyCode;
			}
			set {
				if ((this._currencyCode != value)) {
					this.RaiseDataMemberChanging("CurrencyCode");
					this.ValidateProperty("CurrencyCode", value);
					this._currencyCode = value;
					this.RaiseDataMemberChanged("CurrencyCode");
				}
			}
		}
		
		/// <summary>
		/// Id plays the same key role here as RowId above. It can be set once as an initial value,
		/// is not editable later, and keeps its original value for round trips.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int Id {
			get {
				return this._id;
			}
			set {
				// Only PropertyChanged is raised for the key, with validation first so a throwing
				// check leaves _id as it was.
				if ((this._id != value)) {
					this.ValidateProperty("Id", value);
					this._id = value;
					this.RaisePropertyChanged("Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> RegHrsSum {
			get {
				return this._regHrsSum;
			}
			set {
				// RegHrsSum and SaleSum follow the shared setter order. No setter derives one sum
				// from another, so each column is stored exactly as assigned and changing one
				// never updates the rest.
				if ((this._regHrsSum != value)) {
					this.RaiseDataMemberChanging("RegHrsSum");
					this.ValidateProperty("RegHrsSum", value);
					this._regHrsSum = value;
					this.RaiseDataMemberChanged("RegHrsSum");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> SaleSum {
			get {
				return this._saleSum;
			}
			set {
				if ((this._saleSum != value)) {
					this.RaiseDataMemberChanging("SaleSum");
					this.ValidateProperty("SaleSum", value);
					this._saleSum = value;
					this.RaiseDataMemberChanged("SaleSum");
				}
			}
		}
		
		/// <summary>
		/// Computes a value from the key fields that uniquely identifies this entity instance.
		/// </summary>
		/// <returns>An object instance that uniquely identifies this entity instance.</returns>
		public override object GetIdentity() {
			// Returns the boxed _id, so identity equality here depends only on Id, never on the
			// sums or CurrencyCode. Two rows with different sums but the same Id count as the same
			// entity.
			return this._id;
		}
	}
}
