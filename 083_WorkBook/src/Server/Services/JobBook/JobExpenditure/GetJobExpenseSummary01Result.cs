/*
 * A client-side WCF RIA Services entity that holds one row of a job expense summary: currency,
 * grouping and description values plus a set of nullable decimal sale, cost and GP amounts. Every
 * setter except RowId's follows the same sequence. It returns early if the value is unchanged,
 * then raises DataMemberChanging, runs ValidateProperty, writes the field and raises
 * DataMemberChanged, so the Entity base class can track the edit and bound views can refresh.
 * RowId is the entity key, and GetIdentity returns it so the client can tell instances apart.
 * Apart from RowId, every value is nullable, so a column with no value stays null instead of
 * becoming zero.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The contract namespace must match the one the server serializes under; if the two differ,
    /// deserialization no longer maps incoming members onto this type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetJobExpenseSummary01Result : Entity {
        
        /// <summary>
        /// Backing fields, one per property. Every one is nullable except _rowId, so a freshly
        /// constructed instance reports null for every amount rather than 0.
        /// </summary>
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
        
        private System.Nullable<decimal> _reqGP;
        
        private System.Nullable<decimal> _reqSale;
        
        /// <summary>
        /// This is the only non-nullable field, so it defaults to 0 until assigned, and GetIdentity
        /// hands that 0 out as the identity of any entity whose key was never set.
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
        /// The constructor does nothing, so all values come from property setters, whether during
        /// deserialization or in caller code.
        /// </summary>
        public GetJobExpenseSummary01Result() {
        }
        
        /// <summary>
        /// DataMemberAttribute puts the property into the serialized contract; a property without
        /// it would not travel between server and client.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // The comparison is lifted over Nullable<int>: null against null counts as equal
                // and raises nothing, while null against 0 counts as different and goes through
                // the full notify-and-validate sequence.
                if ((this._aid != value)) {
                    // Changing is raised before validation and before the write, so handlers that
                    // read the property at this point still see the old value.
                    this.RaiseDataMemberChanging("AID");
                    // Validation is given the incoming value while the field still holds the
                    // previous one.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Changed is raised only after the field holds the new value, so handlers and
                    // bindings reading AID here get the updated number.
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // For strings, != compares content ordinally and case-sensitively: replacing "abc"
                // with "ABC" counts as a change, and so does replacing null with an empty string.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> DiffInvoiceExpSale {
            get {
                return this._diffInvoiceExpSale;
            }
            set {
                // Nullable decimal comparison ignores scale: with 1.0 stored, assigning 1.00
                // compares equal, so no events fire and the field keeps 1.0 with its original
                // scale.
                if ((this._diffInvoiceExpSale != value)) {
                    this.RaiseDataMemberChanging("DiffInvoiceExpSale");
                    this.ValidateProperty("DiffInvoiceExpSale", value);
                    this._diffInvoiceExpSale = value;
                    this.RaiseDataMemberChanged("DiffInvoiceExpSale");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// JobID is a nullable int like AID, so an unassigned job reads as null and stays distinct
        /// from a job numbered 0.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        /// RowId carries the key and editability attributes. KeyAttribute makes it the entity key.
        /// EditableAttribute(false, AllowInitialValue=true) allows a first assignment but rejects
        /// later edits. RoundtripOriginalAttribute sends its original value back with submitted
        /// changes.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // The same no-op check as the other setters applies, so assigning the current key
                // again skips validation and raises nothing.
                if ((this._rowId != value)) {
                    // This validation step is where the editability rule from the attributes is
                    // checked, so changing the key after its initial value goes through it before
                    // the field is written.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    // Only a plain PropertyChanged is raised here, without the DataMemberChanging
                    // and DataMemberChanged pair, so setting the key does not pass through the
                    // member change notifications the other setters raise.
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> RowType {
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// The string passed to each notification and validation call must match the property name
        /// exactly. This one is "TotalExpGp" with a lowercase p, unlike "InvoiceTotalGP", so
        /// copying a name from a neighbouring property would point events at a member that does not
        /// exist.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// The vendor amounts repeat the nullable decimal pattern, so each one is compared,
        /// validated and announced independently; setting several of them raises one change pair
        /// per property that actually changed.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// To add a column, follow the same shape as this property. Add a backing field, mark the
        /// property with DataMemberAttribute, and keep the sequence of equality check, Changing,
        /// ValidateProperty, write and Changed, with the name string matching the property.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> VendSale {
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
        /// The identity is the boxed RowId value alone, so two instances with the same RowId are
        /// treated as the same entity by the client, and instances left at the default key all
        /// share identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }
    }
}
