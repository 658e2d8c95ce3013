/*
 * Holds one row of job expense figures on the client as a RIA Services entity. Each value sits in
 * a private field behind a DataMember property, so the data contract serializer reads and writes
 * it through the property setters. Every setter except RowId's does the same steps in the same
 * order. It compares the new value with the stored one, raises RaiseDataMemberChanging, calls
 * ValidateProperty, assigns the field and raises RaiseDataMemberChanged. RowId is the entity key,
 * and GetIdentity returns it to tell rows apart. Every field except _rowId can hold null, so a
 * value never supplied stays null rather than becoming zero.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'GetJobExpenseAdvancedResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobEx" +
        "penditure")]
    public sealed class GetJobExpenseAdvancedResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Each field from _aid to _vendsale backs exactly one property below. Only _rowId is a
        /// plain int, so a fresh instance reports RowId 0 while every other value starts as null.
        /// </summary>
        private int? _aid;
        
        private string _atxt;
        
        /// <summary>
        /// A nullable DateTime, so a missing month stays null instead of falling back to
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _consMonth;
        
        /// <summary>
        /// The decimal fields declared with decimal? and those declared with
        /// System.Nullable&lt;decimal&gt; are the same type. The two spellings behave identically
        /// in the setters and in serialization.
        /// </summary>
        private decimal? _consSale;
        
        private string _currencyCode;
        
        private int? _currencyID;
        
        private string _groupName;
        
        private System.Nullable<int> _groupNum;
        
        private System.Nullable<decimal> _invTotal;
        
        private int? _jobID;
        
        private System.Nullable<decimal> _matSale;
        
        private decimal? _openAmt;
        
        private decimal? _partInvRefAmt;
        
        private System.Nullable<decimal> _planConsDiff;
        
        private decimal? _planSale;
        
        private decimal? _price;
        
        private System.Nullable<decimal> _priceConsDiff;
        
        private System.Nullable<decimal> _realUpDown;
        
        private decimal? _reqSale;
        
        /// <summary>
        /// Unlike the other value fields this one is not nullable, because it is the key returned
        /// by GetIdentity. An entity whose RowId was never assigned therefore reports identity 0.
        /// </summary>
        private int _rowId;
        
        private System.Nullable<int> _rowType;
        
        private System.Nullable<int> _sortOrder;
        
        private System.Nullable<decimal> _timeSale;
        
        private decimal? _vendsale;

        /// <summary>
        /// Leaves every field at its default. Values arrive afterwards through the property
        /// setters, whether from the serializer or from code.
        /// </summary>
        public GetJobExpenseAdvancedResult() { }

        /// <summary>
        /// A DataMember with no explicit name is serialized under the property's own name. The
        /// lower-case 'aid', like 'price' and 'vendsale', therefore has to keep its exact casing.
        /// The string passed to the raise and validate calls must match that name too.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> aid {
            get {
                return this._aid;
            }
            set {
                // This is a lifted nullable comparison, where null against null counts as equal
                // and null against 0 does not. Setting aid from null to 5 runs the whole sequence,
                // and setting 5 again afterwards returns without raising anything.
                if ((this._aid != value)) {
                    // Changing is raised before validation and assignment, so change tracking sees
                    // the entity while the old value is still in place. Changed comes only after
                    // the field holds the new value.
                    this.RaiseDataMemberChanging("aid");
                    // Validation runs on the incoming value before it is stored. It looks the
                    // property up by the name string, so a mistyped name would validate the wrong
                    // member or none.
                    this.ValidateProperty("aid", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("aid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Atxt {
            get {
                return this._atxt;
            }
            set {
                // String inequality compares contents ordinally. Assigning an equal string from a
                // different instance raises nothing, while null and an empty string count as
                // different values.
                if ((this._atxt != value)) {
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ConsMonth {
            get {
                return this._consMonth;
            }
            set {
                // DateTime equality compares ticks only and ignores DateTimeKind. A value that
                // differs only in Kind is treated as unchanged and is not stored.
                if ((this._consMonth != value)) {
                    this.RaiseDataMemberChanging("ConsMonth");
                    this.ValidateProperty("ConsMonth", value);
                    this._consMonth = value;
                    this.RaiseDataMemberChanged("ConsMonth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ConsSale {
            get {
                return this._consSale;
            }
            set {
                // Decimal equality ignores scale. Setting ConsSale from 1.0 to 1.00 raises no
                // events and keeps the stored 1.0 with its original scale.
                if ((this._consSale != value)) {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Setting CurrencyID to null when it holds a value counts as a change. The null
                // then passes through validation and is stored like any other value.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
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
        public System.Nullable<decimal> InvTotal {
            get {
                return this._invTotal;
            }
            set {
                if ((this._invTotal != value)) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobID {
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
        public decimal? OpenAmt {
            get {
                return this._openAmt;
            }
            set {
                if ((this._openAmt != value)) {
                    this.RaiseDataMemberChanging("OpenAmt");
                    this.ValidateProperty("OpenAmt", value);
                    this._openAmt = value;
                    this.RaiseDataMemberChanged("OpenAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PartInvRefAmt {
            get {
                return this._partInvRefAmt;
            }
            set {
                if ((this._partInvRefAmt != value)) {
                    this.RaiseDataMemberChanging("PartInvRefAmt");
                    this.ValidateProperty("PartInvRefAmt", value);
                    this._partInvRefAmt = value;
                    this.RaiseDataMemberChanged("PartInvRefAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PlanConsDiff {
            get {
                return this._planConsDiff;
            }
            set {
                if ((this._planConsDiff != value)) {
                    this.RaiseDataMemberChanging("PlanConsDiff");
                    this.ValidateProperty("PlanConsDiff", value);
                    this._planConsDiff = value;
                    this.RaiseDataMemberChanged("PlanConsDiff");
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
        
        /// <summary>
        /// Lower-case like 'aid', so the serialized member name is 'price' exactly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? price {
            get {
                return this._price;
            }
            set {
                if ((this._price != value)) {
                    this.RaiseDataMemberChanging("price");
                    this.ValidateProperty("price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceConsDiff {
            get {
                return this._priceConsDiff;
            }
            set {
                if ((this._priceConsDiff != value)) {
                    this.RaiseDataMemberChanging("PriceConsDiff");
                    this.ValidateProperty("PriceConsDiff", value);
                    this._priceConsDiff = value;
                    this.RaiseDataMemberChanged("PriceConsDiff");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RealUpDown {
            get {
                return this._realUpDown;
            }
            set {
                if ((this._realUpDown != value)) {
                    this.RaiseDataMemberChanging("RealUpDown");
                    this.ValidateProperty("RealUpDown", value);
                    this._realUpDown = value;
                    this.RaiseDataMemberChanged("RealUpDown");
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
        /// These attributes make RowId the entity key. Editable(false, AllowInitialValue = true)
        /// allows a value to be given initially but marks the member as not editable afterwards.
        /// RoundtripOriginal keeps its original value so it travels back with the entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Unlike the other setters, the key setter skips the data member changing and
                // changed calls. It validates, stores and then raises only RaisePropertyChanged,
                // so bindings still see the new key.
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
                // RowType and SortOrder are nullable ints. Moving either from null to 0 counts as
                // a change and raises the full sequence.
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
        public decimal? vendsale {
            get {
                return this._vendsale;
            }
            set {
                // Setting vendsale from 12.50 to null is unequal under the lifted comparison. It
                // raises both events and stores null.
                if ((this._vendsale != value)) {
                    this.RaiseDataMemberChanging("vendsale");
                    this.ValidateProperty("vendsale", value);
                    this._vendsale = value;
                    this.RaiseDataMemberChanged("vendsale");
                }
            }
        }
        /// <summary>
        /// Returns the key boxed as an object, and rows with equal RowId values get equal
        /// identities. For example, RowId 7 yields a boxed 7 and a never-assigned RowId yields 0.
        /// </summary>
        public override object GetIdentity() {
            return _rowId;
        }
    }
}
