/*
 * Holds one row of a job expense summary as a client-side RIA Services entity: about thirty
 * nullable amounts, codes and grouping numbers, plus an integer RowId that serves as the key.
 * Every data member except the key uses the same setter sequence, so the Entity base can track
 * edits: skip if unchanged, raise the data-member-changing notification, validate, store, then
 * raise the changed notification. The key setter validates and stores but raises only a plain
 * property change. No value is computed here. Each amount, including DiffInvoiceExpSale and the
 * totals, is stored exactly as the serializer or a caller supplies it.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'GetJobExpenseSummary02Result' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ure")]
    public sealed class GetJobExpenseSummary02Result : Entity {
        
        /// <summary>
        /// Backing fields for the data members. All but _rowId are nullable, so a member that
        /// arrives without a value stays null instead of becoming 0. Readers must handle null
        /// before doing arithmetic on the amounts.
        /// </summary>
        private int? _aid;
        
        private string _currencyCode;
        
        private int? _currencyID;
        
        private string _description;
        
        private decimal? _diffInvoiceExpSale;
        
        private decimal? _draftInvoiceSale;
        
        private string _groupName;
        
        private int? _groupNum;
        
        private decimal? _invoiceSale;
        
        private decimal? _invoiceTotalGP;
        
        private decimal? _invoiceTotalSale;
        
        private int? _jobID;
        
        private decimal? _matSale;
        
        private decimal? _partInvoiceSale;
        
        private decimal? _planSale;
        
        private decimal? _priceGP;
        
        private decimal? _priceSale;
        
        private decimal? _reqCost;
        
        private decimal? _reqGP;
        
        private decimal? _reqSale;
        
        /// <summary>
        /// The key's backing field is a plain int, so a fresh instance has RowId 0 until the
        /// serializer or a caller sets it.
        /// </summary>
        private int _rowId;

        private int? _rowType;
        
        private int? _sortOrder;
        
        private decimal? _timeNP;
        
        private decimal? _timeSale;
        
        private decimal? _totalExpGp;
        
        private decimal? _totalExpSale;
        
        private decimal? _vendCost;
        
        private decimal? _vendGP;
        
        private decimal? _vendSale;
        
        /// <summary>
        /// The class carries DataContract, so only members marked DataMember, like this one, are
        /// read and written by the serializer.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? AID {
            get {
                return this._aid;
            }
            set {
                // The inequality guard means that assigning the current value does nothing: no
                // notifications, no validation and no change in entity state. For int? the lifted
                // comparison treats null and null as equal but null and 0 as different, so going
                // from null to 0 counts as a change.
                if ((this._aid != value)) {
                    // Changing is raised before the field is written, so the Entity base sees the
                    // old value while it is still in place.
                    this.RaiseDataMemberChanging("AID");
                    // ValidateProperty checks the incoming value against the property's validation
                    // rules and throws if it fails. Because this comes before the store, a
                    // rejected value leaves the field as it was.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Changed is raised only after the store, so handlers that read AID see the
                    // new value.
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String inequality compares content. Assigning an equal string held in a
                // different instance raises no change, but null and the empty string count as
                // different.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyID {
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
        public decimal? DiffInvoiceExpSale {
            get {
                return this._diffInvoiceExpSale;
            }
            set {
                // DiffInvoiceExpSale is stored as supplied. Nothing in this class derives it from
                // InvoiceSale or TotalExpSale, so setting those does not update it.
                if ((this._diffInvoiceExpSale != value)) {
                    this.RaiseDataMemberChanging("DiffInvoiceExpSale");
                    this.ValidateProperty("DiffInvoiceExpSale", value);
                    this._diffInvoiceExpSale = value;
                    this.RaiseDataMemberChanged("DiffInvoiceExpSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DraftInvoiceSale {
            get {
                return this._draftInvoiceSale;
            }
            set {
                // Decimal comparison is by value and ignores scale. Assigning 1.00m over a stored
                // 1.0m therefore raises nothing and keeps the old scale.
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
        public int? GroupNum {
            get {
                return this._groupNum;
            }
            set {
                // GroupNum is only stored and announced; the entity does no grouping by it.
                if ((this._groupNum != value)) {
                    this.RaiseDataMemberChanging("GroupNum");
                    this.ValidateProperty("GroupNum", value);
                    this._groupNum = value;
                    this.RaiseDataMemberChanged("GroupNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? InvoiceSale {
            get {
                // The getter returns the field directly with no defaulting, so an unset
                // InvoiceSale reads as null, not 0.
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
        public decimal? InvoiceTotalGP {
            get {
                return this._invoiceTotalGP;
            }
            set {
                // InvoiceTotalGP and InvoiceTotalSale are independent fields; no check here keeps
                // one consistent with the other.
                if ((this._invoiceTotalGP != value)) {
                    this.RaiseDataMemberChanging("InvoiceTotalGP");
                    this.ValidateProperty("InvoiceTotalGP", value);
                    this._invoiceTotalGP = value;
                    this.RaiseDataMemberChanged("InvoiceTotalGP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? InvoiceTotalSale {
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
        public int? JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is an ordinary data member, not the key. Several rows may carry the same
                // JobID and still be distinct entities by RowId.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MatSale {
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
        public decimal? PartInvoiceSale {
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
        public decimal? PlanSale {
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
        public decimal? PriceGP {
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
        public decimal? PriceSale {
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
        public decimal? ReqCost {
            get {
                return this._reqCost;
            }
            set {
                // ReqCost, ReqGP and ReqSale are stored separately, and a change to one raises
                // notifications only for itself.
                if ((this._reqCost != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ReqGP {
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
        public decimal? ReqSale {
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
        /// The 'RowId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // The key setter omits RaiseDataMemberChanging and RaiseDataMemberChanged. A
                // change to RowId raises only PropertyChanged and is not recorded as a data-member
                // edit.
                if ((this._rowId != value)) {
                    // The Editable(false, AllowInitialValue=true) attribute marks RowId as
                    // settable as an initial value only; ValidateProperty still checks the value
                    // before it is stored.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RowType {
            get {
                return this._rowType;
            }
            set {
                if ((this._rowType != value)) {
                    this.RaiseDataMemberChanging("RowType");
                    this.ValidateProperty("RowType", value);
                    this._rowType = value;
                    this.RaiseDataMemberChanged("RowType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                // SortOrder is only stored; the entity does not compare or order itself by it.
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TimeNP {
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
        public decimal? TimeSale {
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
        public decimal? TotalExpGp {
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
        public decimal? TotalExpSale {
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
        public decimal? VendCost {
            get {
                return this._vendCost;
            }
            set {
                // VendCost, VendGP and VendSale are three separate values, and no relation among
                // them is enforced here.
                if ((this._vendCost != value)) {
                    this.RaiseDataMemberChanging("VendCost");
                    this.ValidateProperty("VendCost", value);
                    this._vendCost = value;
                    this.RaiseDataMemberChanged("VendCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? VendGP {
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
        public decimal? VendSale {
            get {
                return this._vendSale;
            }
            set {
                if ((this._vendSale != value)) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", value);
                    this._vendSale = value;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the associated key(s).
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed RowId, which identifies the entity. Two rows with the same RowId
            // count as the same entity even if every amount differs, and rows whose RowId was
            // never set all share identity 0.
            return this._rowId;
        }
    }
}
