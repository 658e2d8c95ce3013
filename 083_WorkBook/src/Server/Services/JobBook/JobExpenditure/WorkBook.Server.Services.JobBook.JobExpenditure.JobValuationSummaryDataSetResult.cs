/*
 * A client-side data entity carrying one row of a job valuation summary: cost type and currency,
 * registration dates, previous invoiced, regulated and settled amounts, and old and current
 * residual values. Every setter uses the same guard. Only when the value differs does it raise
 * DataMemberChanging, call ValidateProperty, store the field and raise DataMemberChanged. The
 * exception is Id, which is the key; it skips the changing/changed pair, and GetIdentity returns
 * its field. No property besides Id carries ConcurrencyCheck or RoundtripOriginal, and no string
 * property has a length limit. Warning 1591 (missing XML documentation) is suppressed until the
 * matching restore.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// Original name: JobValuationSummaryDataSetResult
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpend" +
        "iture")]
    public sealed class JobValuationSummaryDataSetResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Every field except _id is nullable, so a summary row can leave any value, including
        /// ApprovalStatus, as null. JobValuationOverview instead uses a plain int for its
        /// ApprovalStatus.
        /// </summary>
        private System.Nullable<int> _approvalStatus;
        private System.Nullable<int> _calcLevel;
        private System.Nullable<int> _calcRefId;
        private System.Nullable<int> _costType;
        private string _costTypeText;
        private string _currencyCode;
        private System.Nullable<int> _currencyId;
        private System.Nullable<System.DateTime> _firstRegDate;
        /// <summary>
        /// Backing field for the key. GetIdentity returns it directly.
        /// </summary>
        private int _id;
        private System.Nullable<System.DateTime> _lastRegDate;
        private System.Nullable<decimal> _oldResidualValue;
        private System.Nullable<decimal> _originalSaleValue;
        private System.Nullable<decimal> _previousInvoiced;
        private System.Nullable<decimal> _previousRegulated;
        private System.Nullable<decimal> _previousSettled;
        private string _refText;
        private System.Nullable<decimal> _regulation;
        private System.Nullable<decimal> _residualValue;
        private System.Nullable<decimal> _units;
        private string _valuationComment;
        private System.Nullable<int> _valuationId;

        /// <summary>
        /// The constructor assigns nothing. Each field starts as null, and _id starts as 0.
        /// </summary>
        public JobValuationSummaryDataSetResult() {
        }

        /// <summary>
        /// Only DataMember is applied here. Without ConcurrencyCheck or RoundtripOriginal, this
        /// property is not marked for original-value tracking, unlike the same-named property in
        /// JobValuationOverview.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Nullable int comparison: null to null is no change, while null to 0 is a change.
                // Setting 0 on a fresh row therefore raises both notifications.
                if ((this._approvalStatus != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CalcLevel {
            get {
                return this._calcLevel;
            }
            set {
                // Same guard-then-notify order as every non-key setter. The changing event fires
                // while the old value is still stored.
                if ((this._calcLevel != value)) {
                    this.RaiseDataMemberChanging("CalcLevel");
                    this.ValidateProperty("CalcLevel", value);
                    this._calcLevel = value;
                    this.RaiseDataMemberChanged("CalcLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CalcRefId {
            get {
                return this._calcRefId;
            }
            set {
                if ((this._calcRefId != value)) {
                    this.RaiseDataMemberChanging("CalcRefId");
                    this.ValidateProperty("CalcRefId", value);
                    this._calcRefId = value;
                    this.RaiseDataMemberChanged("CalcRefId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CostType {
            get {
                return this._costType;
            }
            set {
                if ((this._costType != value)) {
                    this.RaiseDataMemberChanging("CostType");
                    this.ValidateProperty("CostType", value);
                    this._costType = value;
                    this.RaiseDataMemberChanged("CostType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CostTypeText {
            get {
                return this._costTypeText;
            }
            set {
                // No StringLength attribute here, so the validation call has no length limit from
                // this class to check.
                if ((this._costTypeText != value)) {
                    this.RaiseDataMemberChanging("CostTypeText");
                    this.ValidateProperty("CostTypeText", value);
                    this._costTypeText = value;
                    this.RaiseDataMemberChanged("CostTypeText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // CurrencyCode and CurrencyId are stored separately. Changing one leaves the other
                // as it was.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FirstRegDate {
            get {
                return this._firstRegDate;
            }
            set {
                // FirstRegDate and LastRegDate are validated separately. Nothing here checks their
                // order.
                if ((this._firstRegDate != value)) {
                    this.RaiseDataMemberChanging("FirstRegDate");
                    this.ValidateProperty("FirstRegDate", value);
                    this._firstRegDate = value;
                    this.RaiseDataMemberChanged("FirstRegDate");
                }
            }
        }
        
        /// <summary>
        /// Key plus Editable(false, AllowInitialValue=true) lets Id receive its first value but not
        /// later edits. RoundtripOriginal is present here without ConcurrencyCheck.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Like the key in JobValuationOverview, this setter validates, assigns and raises
                // only RaisePropertyChanged, without the DataMemberChanging/DataMemberChanged
                // pair.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastRegDate {
            get {
                return this._lastRegDate;
            }
            set {
                if ((this._lastRegDate != value)) {
                    this.RaiseDataMemberChanging("LastRegDate");
                    this.ValidateProperty("LastRegDate", value);
                    this._lastRegDate = value;
                    this.RaiseDataMemberChanged("LastRegDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OldResidualValue {
            get {
                return this._oldResidualValue;
            }
            set {
                // OldResidualValue and ResidualValue are independent fields. Neither setter reads
                // or updates the other.
                if ((this._oldResidualValue != value)) {
                    this.RaiseDataMemberChanging("OldResidualValue");
                    this.ValidateProperty("OldResidualValue", value);
                    this._oldResidualValue = value;
                    this.RaiseDataMemberChanged("OldResidualValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OriginalSaleValue {
            get {
                return this._originalSaleValue;
            }
            set {
                // Decimal equality ignores trailing zeros, so replacing 250.0m with 250.00m is no
                // change and raises nothing.
                if ((this._originalSaleValue != value)) {
                    this.RaiseDataMemberChanging("OriginalSaleValue");
                    this.ValidateProperty("OriginalSaleValue", value);
                    this._originalSaleValue = value;
                    this.RaiseDataMemberChanged("OriginalSaleValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PreviousInvoiced {
            get {
                return this._previousInvoiced;
            }
            set {
                // PreviousInvoiced, PreviousRegulated and PreviousSettled are stored as given. No
                // sum or difference among them is computed in this class.
                if ((this._previousInvoiced != value)) {
                    this.RaiseDataMemberChanging("PreviousInvoiced");
                    this.ValidateProperty("PreviousInvoiced", value);
                    this._previousInvoiced = value;
                    this.RaiseDataMemberChanged("PreviousInvoiced");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PreviousRegulated {
            get {
                return this._previousRegulated;
            }
            set {
                if ((this._previousRegulated != value)) {
                    this.RaiseDataMemberChanging("PreviousRegulated");
                    this.ValidateProperty("PreviousRegulated", value);
                    this._previousRegulated = value;
                    this.RaiseDataMemberChanged("PreviousRegulated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PreviousSettled {
            get {
                return this._previousSettled;
            }
            set {
                if ((this._previousSettled != value)) {
                    this.RaiseDataMemberChanging("PreviousSettled");
                    this.ValidateProperty("PreviousSettled", value);
                    this._previousSettled = value;
                    this.RaiseDataMemberChanged("PreviousSettled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefText {
            get {
                return this._refText;
            }
            set {
                if ((this._refText != value)) {
                    this.RaiseDataMemberChanging("RefText");
                    this.ValidateProperty("RefText", value);
                    this._refText = value;
                    this.RaiseDataMemberChanged("RefText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Regulation {
            get {
                return this._regulation;
            }
            set {
                // Regulation is set independently of the Previous amounts and the residual values.
                if ((this._regulation != value)) {
                    this.RaiseDataMemberChanging("Regulation");
                    this.ValidateProperty("Regulation", value);
                    this._regulation = value;
                    this.RaiseDataMemberChanged("Regulation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ResidualValue {
            get {
                return this._residualValue;
            }
            set {
                if ((this._residualValue != value)) {
                    this.RaiseDataMemberChanging("ResidualValue");
                    this.ValidateProperty("ResidualValue", value);
                    this._residualValue = value;
                    this.RaiseDataMemberChanged("ResidualValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Units {
            get {
                return this._units;
            }
            set {
                // Units is a nullable decimal, so fractional quantities such as 7.5m are stored
                // exactly as assigned.
                if ((this._units != value)) {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ValuationComment {
            get {
                return this._valuationComment;
            }
            set {
                // No length limit applies to the comment here, unlike the 1000-character limits on
                // text fields in JobValuationOverview.
                if ((this._valuationComment != value)) {
                    this.RaiseDataMemberChanging("ValuationComment");
                    this.ValidateProperty("ValuationComment", value);
                    this._valuationComment = value;
                    this.RaiseDataMemberChanged("ValuationComment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ValuationId {
            get {
                return this._valuationId;
            }
            set {
                // This ValuationId is a nullable, ordinary data member and not the key. It goes
                // through the full changing/validate/changed sequence, and nothing in this class
                // ties it to any other entity.
                if ((this._valuationId != value)) {
                    this.RaiseDataMemberChanging("ValuationId");
                    this.ValidateProperty("ValuationId", value);
                    this._valuationId = value;
                    this.RaiseDataMemberChanged("ValuationId");
                }
            }
        }

        /// <summary>
        /// Returns the Id field boxed, so identity depends only on Id. ValuationId and every other
        /// field play no part in it.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}

#pragma warning restore 1591
