/*
 * Holds one FinanceAccountGroupCalculation row on the client as a RIA Services entity: an
 * AccGrpId, a one-character CalcType and two optional child group ids, keyed by a RowId that the
 * database assigns. Each data-member setter runs in the same order: return early when the value is
 * unchanged, open change tracking, validate, store, then report the change. Every data member
 * carries its original value back to the server and takes part in the concurrency check on submit.
 * GetIdentity exposes RowId so the client can tell entity instances apart.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'FinanceAccountGroupCalculation' entity class.
    /// <br/>
    /// DateTime properties are nullable because DomainService
    /// uses DateTime.MinValue as the default value for non-nullable
    /// DateTime properties and this does not work well when binding
    /// to DateTime instances.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinanceAccountGroupCalculation : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields for the properties below; only the setters raise tracking, validation and
        /// notifications, so assigning a field directly skips all three.
        /// </summary>
        private int _accGrpId;
        
        private string _calcType;
        
        private global::System.Nullable<int> _child1AccGrpId;
        
        private global::System.Nullable<int> _child2AccGrpId;
        
        private int _rowId;
        
        /// <summary>
        /// Called when created in the using the entity constructor.
        /// </summary>
        partial void OnCreated();

        #region Default property values
        #endregion

        
        /// <summary>
        /// Creates a new instance of the <see cref="FinanceAccountGroupCalculation"/> class.
        /// </summary>
        public FinanceAccountGroupCalculation() {
            // OnCreated is a partial method: if no other part of this partial class implements it,
            // the call does nothing, and if one does, it runs before any property is set.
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
                // Equal values return early, so reassigning the current number raises no events,
                // runs no validation and does not mark the entity as modified.
                if ((this._accGrpId != value)) {
                    // Changing is raised before the field is written so the entity can capture the
                    // original value it round-trips for the concurrency check; raised after the
                    // assignment, it would capture the new value instead.
                    this.RaiseDataMemberChanging("AccGrpId");
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    this.RaiseDataMemberChanged("AccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(1) together allow exactly one character: null or an empty
        /// string fails Required, and "AB" (length 2) fails the maximum of 1.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string CalcType {
            get {
                return this._calcType;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance changes nothing.
                if ((this._calcType != value)) {
                    this.RaiseDataMemberChanging("CalcType");
                    this.ValidateProperty("CalcType", value);
                    this._calcType = value;
                    this.RaiseDataMemberChanged("CalcType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Child1AccGrpId {
            get {
                return this._child1AccGrpId;
            }
            set {
                // Comparing GetValueOrDefault and HasValue keeps null distinct from 0: null to 0
                // gives 0 == 0 but HasValue false vs true, so a change is raised; 5 to 5 matches
                // on both, so nothing happens.
                if (((this._child1AccGrpId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._child1AccGrpId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("Child1AccGrpId");
                    this.ValidateProperty("Child1AccGrpId", value);
                    this._child1AccGrpId = value;
                    this.RaiseDataMemberChanged("Child1AccGrpId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Child2AccGrpId {
            get {
                return this._child2AccGrpId;
            }
            set {
                if (((this._child2AccGrpId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._child2AccGrpId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("Child2AccGrpId");
                    this.ValidateProperty("Child2AccGrpId", value);
                    this._child2AccGrpId = value;
                    this.RaiseDataMemberChanged("Child2AccGrpId");
                }
            }
        }
        
        /// <summary>
        /// RowId is the entity key: Identity means the database fills it on insert, and
        /// Editable(false, AllowInitialValue=true) allows it to be set only while the entity is
        /// new.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    // The key setter does not call RaiseDataMemberChanging or
                    // RaiseDataMemberChanged; it raises only RaisePropertyChanged, so bindings see
                    // the new key without going through data-member change tracking.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// Returns RowId boxed as object, so two instances with the same RowId count as the same
        /// entity; a new instance reports 0 until a RowId is assigned.
        /// </summary>
        public override object GetIdentity() {
            return _rowId;
        }
    }
}
