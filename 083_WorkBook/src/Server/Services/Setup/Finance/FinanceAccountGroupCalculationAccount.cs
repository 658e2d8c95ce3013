/*
 * Holds one FinanceAccountGroupCalculationAccount row as a RIA Services entity: an AccGrpId, a
 * CompId, two optional account ids and a ReverseSign flag, keyed by a database-assigned RowId.
 * Each data-member setter skips unchanged values, then raises Changing, validates, stores and
 * raises Changed, in that order. Every data member is marked for concurrency checking and
 * round-trips its original value when changes are submitted. The key setter uses only
 * RaisePropertyChanged, and GetIdentity returns RowId, which the client uses to match instances of
 * the same row.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'FinanceAccountGroupCalculationAccount' entity class.
    /// <br/>
    /// DateTime properties are nullable because DomainService
    /// uses DateTime.MinValue as the default value for non-nullable
    /// DateTime properties and this does not work well when binding
    /// to DateTime instances.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinanceAccountGroupCalculationAccount : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields; the int and bool fields start at 0 and false on a new instance, and the
        /// two Nullable&lt;int&gt; fields start with no value.
        /// </summary>
        private int _accGrpId;
        
        private global::System.Nullable<int> _child1AccId;
        
        private global::System.Nullable<int> _child2AccId;
        
        private int _compId;
        
        private bool _reverseSign;
        
        private int _rowId;
        
        /// <summary>
        /// Called when created in the using the entity constructor.
        /// </summary>
        partial void OnCreated();

        #region Default property values
        #endregion

        
        /// <summary>
        /// Creates a new instance of the <see cref="FinanceAccountGroupCalculationAccount"/> class.
        /// </summary>
        public FinanceAccountGroupCalculationAccount() {
            // A partial method with no implementation in another part of this partial class
            // compiles to nothing, so this call only matters when OnCreated is implemented.
            OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccGrpId {
            get {
                return this._accGrpId;
            }
            set {
                // Skipping equal values keeps change tracking quiet: setting AccGrpId to the
                // number it already holds leaves the entity unmodified.
                if ((this._accGrpId != value)) {
                    // The Changing notification comes first because the original value must be
                    // recorded before the field is overwritten; the concurrency check compares
                    // against that recorded value.
                    this.RaiseDataMemberChanging("AccGrpId");
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    this.RaiseDataMemberChanged("AccGrpId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Child1AccId {
            get {
                return this._child1AccId;
            }
            set {
                // Both the value and HasValue are compared, so null and 0 stay distinct: null to 0
                // raises a change even though GetValueOrDefault returns 0 for both.
                if (((this._child1AccId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._child1AccId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("Child1AccId");
                    this.ValidateProperty("Child1AccId", value);
                    this._child1AccId = value;
                    this.RaiseDataMemberChanged("Child1AccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Child2AccId {
            get {
                return this._child2AccId;
            }
            set {
                // Same null-aware comparison as Child1AccId: 7 to null differs on both value (7 vs
                // 0) and HasValue, so the full change sequence runs.
                if (((this._child2AccId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._child2AccId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("Child2AccId");
                    this.ValidateProperty("Child2AccId", value);
                    this._child2AccId = value;
                    this.RaiseDataMemberChanged("Child2AccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId has no range attribute, so ValidateProperty accepts any int, including 0
                // and negative values.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ReverseSign {
            get {
                return this._reverseSign;
            }
            set {
                // A bool setter either flips the flag and runs the full change sequence or, when
                // the same value is given, does nothing.
                if ((this._reverseSign != value)) {
                    this.RaiseDataMemberChanging("ReverseSign");
                    this.ValidateProperty("ReverseSign", value);
                    this._reverseSign = value;
                    this.RaiseDataMemberChanged("ReverseSign");
                }
            }
        }
        
        /// <summary>
        /// Key attributes: the database generates RowId on insert, and the value may be set only
        /// while the entity is new, not edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    // Validation still runs on the key, but only RaisePropertyChanged follows; the
                    // data-member Changing/Changed pair is not used for RowId.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed RowId; instances that share a RowId are treated as the same
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return _rowId;
        }
    }
}
