/*
 * Holds one row of a job expense summary as a client-side RIA Services entity, carrying grouping,
 * ordering, currency, planned, price, time, purchase-order, voucher and invoice columns. Each
 * public property wraps one private field, and every setter except RowId's runs the same sequence:
 * skip if the value is unchanged, raise the changing notification, validate, store, raise the
 * changed notification. RowId is the only non-nullable column and serves as the key, and
 * GetIdentity returns that same field to the Entity base for identity lookups. The data contract
 * attributes let the row be serialized across the service boundary.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'GetJobExpenseSummaryPlanPriceCostFocusResult' structural representation of a row returned from the method 'GetJobExpenseSummaryPlanPriceCostFocus'
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure" +
        "")]
    public sealed class GetJobExpenseSummaryPlanPriceCostFocusResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The backing fields are read and written only through the matching properties below; the
        /// nullable types let a column that arrived empty stay null instead of defaulting to zero,
        /// so a missing amount stays distinguishable from an amount of 0.
        /// </summary>
        private System.Nullable<int> _aid;
        
        /// <summary>
        /// Text columns use plain string, so null and the empty string are distinct stored values,
        /// and both pass through the setter unchanged.
        /// </summary>
        private string _currencyCode;
        
        private System.Nullable<int> _currencyID;
        
        private string _description;
        
        private string _groupName;
        
        private System.Nullable<int> _groupNum;
        
        private System.Nullable<decimal> _invoiceAmtNet;
        
        private System.Nullable<int> _jobID;
        
        private System.Nullable<decimal> _plannedCost;
        
        private System.Nullable<decimal> _plannedHours;
        
        private System.Nullable<decimal> _poCost;
        
        private System.Nullable<decimal> _priceAmtNet;
        
        private System.Nullable<decimal> _priceGrossProfit;
        
        /// <summary>
        /// _rowId is the only field that cannot be null; it stays 0 until RowId is assigned, so a
        /// fresh instance reports identity 0.
        /// </summary>
        private int _rowId;
        
        private System.Nullable<int> _rowType;
        
        private System.Nullable<int> _sortOrder;
        
        private System.Nullable<decimal> _timeCost;
        
        private System.Nullable<decimal> _timeHours;
        
        private System.Nullable<decimal> _voucherActualProfit;
        
        private System.Nullable<decimal> _voucherAmtNet;
        
        private System.Nullable<decimal> _voucherAmtSale;
        
        private System.Nullable<decimal> _voucherCalcProfit;
        
        private System.Nullable<decimal> _voucherExtraProfit;
        
        /// <summary>
        /// Leaves every field at its default, null for the nullable and string fields and 0 for
        /// _rowId; values arrive only through the property setters.
        /// </summary>
        public GetJobExpenseSummaryPlanPriceCostFocusResult() {
        }

        /// <summary>
        /// DataMemberAttribute with no arguments serializes the property under its own name, so
        /// renaming AID also changes the name used on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // Lifted != on int? treats two nulls as equal and null against any number as
                // unequal: assigning null over null or 5 over 5 does nothing, while assigning 5
                // over null runs the full sequence.
                if ((this._aid != value)) {
                    // Changing is raised before validation and assignment, so listeners run while
                    // the field still holds the old value.
                    this.RaiseDataMemberChanging("AID");
                    // ValidateProperty runs before the store, so if it throws, _aid keeps its old
                    // value and the changed notification is never raised, even though the changing
                    // notification has already gone out.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Changed is raised only after the field holds the new value, so a handler
                    // that reads AID sees the updated number.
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
                // The string != operator compares contents ordinally, so assigning an equal string
                // held in another instance raises no events, while "usd" over "USD" counts as a
                // change.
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
        public System.Nullable<decimal> InvoiceAmtNet {
            get {
                return this._invoiceAmtNet;
            }
            set {
                // Decimal equality ignores trailing zeros, so assigning 12.50m when 12.5m is
                // stored counts as no change; the setter exits early and the stored value keeps
                // its original scale.
                if ((this._invoiceAmtNet != value)) {
                    this.RaiseDataMemberChanging("InvoiceAmtNet");
                    this.ValidateProperty("InvoiceAmtNet", value);
                    this._invoiceAmtNet = value;
                    this.RaiseDataMemberChanged("InvoiceAmtNet");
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
        public System.Nullable<decimal> PlannedCost {
            get {
                return this._plannedCost;
            }
            set {
                // PlannedCost is stored as received; nothing here relates it to PlannedHours,
                // TimeCost or POCost.
                if ((this._plannedCost != value)) {
                    this.RaiseDataMemberChanging("PlannedCost");
                    this.ValidateProperty("PlannedCost", value);
                    this._plannedCost = value;
                    this.RaiseDataMemberChanged("PlannedCost");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PlannedHours {
            get {
                return this._plannedHours;
            }
            set {
                // Hours use decimal rather than a floating-point type, so a value such as 7.5 is
                // held exactly and compares exactly in the setter.
                if ((this._plannedHours != value)) {
                    this.RaiseDataMemberChanging("PlannedHours");
                    this.ValidateProperty("PlannedHours", value);
                    this._plannedHours = value;
                    this.RaiseDataMemberChanged("PlannedHours");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> POCost {
            get {
                return this._poCost;
            }
            set {
                if ((this._poCost != value)) {
                    this.RaiseDataMemberChanging("POCost");
                    this.ValidateProperty("POCost", value);
                    this._poCost = value;
                    this.RaiseDataMemberChanged("POCost");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceAmtNet {
            get {
                return this._priceAmtNet;
            }
            set {
                if ((this._priceAmtNet != value)) {
                    this.RaiseDataMemberChanging("PriceAmtNet");
                    this.ValidateProperty("PriceAmtNet", value);
                    this._priceAmtNet = value;
                    this.RaiseDataMemberChanged("PriceAmtNet");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceGrossProfit {
            get {
                return this._priceGrossProfit;
            }
            set {
                // PriceGrossProfit is not derived from PriceAmtNet or any cost column in this
                // class; changing those columns leaves it untouched until it is assigned itself.
                if ((this._priceGrossProfit != value)) {
                    this.RaiseDataMemberChanging("PriceGrossProfit");
                    this.ValidateProperty("PriceGrossProfit", value);
                    this._priceGrossProfit = value;
                    this.RaiseDataMemberChanged("PriceGrossProfit");
                }
            }
        }

        /// <summary>
        /// KeyAttribute marks RowId as the entity key, EditableAttribute(false,
        /// AllowInitialValue=true) declares it read-only apart from its initial value, and
        /// RoundtripOriginalAttribute marks its original value to be sent back along with changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Plain int comparison applies here, so assigning the current key again, for
                // example 7 over 7, skips validation and notification.
                if ((this._rowId != value)) {
                    // Unlike the other setters, there are no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged calls; validation still precedes the store, and only
                    // RaisePropertyChanged is raised once the new key is in place.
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
                // RowType and SortOrder are not used by any logic in this class; they are stored
                // and announced exactly like the numeric amount columns.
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
        public System.Nullable<decimal> TimeCost {
            get {
                return this._timeCost;
            }
            set {
                // TimeCost and TimeHours are independent columns; no rate is computed from them
                // here, so either may be null while the other holds a value.
                if ((this._timeCost != value)) {
                    this.RaiseDataMemberChanging("TimeCost");
                    this.ValidateProperty("TimeCost", value);
                    this._timeCost = value;
                    this.RaiseDataMemberChanged("TimeCost");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TimeHours {
            get {
                return this._timeHours;
            }
            set {
                if ((this._timeHours != value)) {
                    this.RaiseDataMemberChanging("TimeHours");
                    this.ValidateProperty("TimeHours", value);
                    this._timeHours = value;
                    this.RaiseDataMemberChanged("TimeHours");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VoucherActualProfit {
            get {
                return this._voucherActualProfit;
            }
            set {
                // The voucher profit columns are held as received and none is recomputed when
                // VoucherAmtNet or VoucherAmtSale change, so after a local edit these figures can
                // disagree with the amounts until new values are assigned.
                if ((this._voucherActualProfit != value)) {
                    this.RaiseDataMemberChanging("VoucherActualProfit");
                    this.ValidateProperty("VoucherActualProfit", value);
                    this._voucherActualProfit = value;
                    this.RaiseDataMemberChanged("VoucherActualProfit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VoucherAmtNet {
            get {
                return this._voucherAmtNet;
            }
            set {
                if ((this._voucherAmtNet != value)) {
                    this.RaiseDataMemberChanging("VoucherAmtNet");
                    this.ValidateProperty("VoucherAmtNet", value);
                    this._voucherAmtNet = value;
                    this.RaiseDataMemberChanged("VoucherAmtNet");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VoucherAmtSale {
            get {
                return this._voucherAmtSale;
            }
            set {
                if ((this._voucherAmtSale != value)) {
                    this.RaiseDataMemberChanging("VoucherAmtSale");
                    this.ValidateProperty("VoucherAmtSale", value);
                    this._voucherAmtSale = value;
                    this.RaiseDataMemberChanged("VoucherAmtSale");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VoucherCalcProfit {
            get {
                return this._voucherCalcProfit;
            }
            set {
                if ((this._voucherCalcProfit != value)) {
                    this.RaiseDataMemberChanging("VoucherCalcProfit");
                    this.ValidateProperty("VoucherCalcProfit", value);
                    this._voucherCalcProfit = value;
                    this.RaiseDataMemberChanged("VoucherCalcProfit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VoucherExtraProfit {
            get {
                return this._voucherExtraProfit;
            }
            set {
                // VoucherExtraProfit follows the same order as the other nullable setters, so a
                // null-to-value or value-to-null assignment always raises both notifications.
                if ((this._voucherExtraProfit != value)) {
                    this.RaiseDataMemberChanging("VoucherExtraProfit");
                    this.ValidateProperty("VoucherExtraProfit", value);
                    this._voucherExtraProfit = value;
                    this.RaiseDataMemberChanged("VoucherExtraProfit");
                }
            }
        }
        
        /// <summary>
        /// Identity follows RowId alone: two rows with RowId 7 give equal identities even if every
        /// other column differs, and an instance whose RowId was never set reports 0.
        /// </summary>
        public override object GetIdentity() {
			return this._rowId;
		}
    }
}
