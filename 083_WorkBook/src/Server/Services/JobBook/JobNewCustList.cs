/*
 * Defines the JobNewCustList client entity, a customer row keyed by CustId that also uses CustName
 * as its text through ToString. Every setter except the one for CustId follows the same sequence:
 * it returns early on an equal value, then calls the partial changing hook, raises the data-member
 * changing notification, validates, writes the field, raises the changed notification and calls
 * the partial changed hook. CustId, the key, skips the hooks and data-member notifications and
 * only validates, stores and raises PropertyChanged. All thirteen properties are data members
 * marked for original-value round-tripping and concurrency checks, and CustName is also required
 * and limited to 250 characters.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook {
    /// <summary>
    /// The 'JobNewCustList' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobNewCustList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Non-nullable fields (_compId, _custId, _empId and the two bools) start at 0 or false,
        /// while _custName and the seven nullable ints start at null.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Key backing field, returned boxed by GetIdentity.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private bool _debtorRequired;
        
        private bool _display;
        
        private int _empId;
        
        private global::System.Nullable<int> _newJobEnd;
        
        private global::System.Nullable<int> _newJobEndComp;
        
        private global::System.Nullable<int> _newJobMethod;
        
        private global::System.Nullable<int> _newJobPermission;
        
        private global::System.Nullable<int> _newJobStart;
        
        private global::System.Nullable<int> _newJobStartComp;
        
        private global::System.Nullable<int> _pricelistID;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each changing hook receives the incoming value before validation, and each changed hook
        /// runs after the write; CustId has no pair. A hook with no implementation has its calls
        /// removed under partial method rules.
        /// </summary>
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnDebtorRequiredChanging(bool value);
        partial void OnDebtorRequiredChanged();
        partial void OnDisplayChanging(bool value);
        partial void OnDisplayChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnNewJobEndChanging(global::System.Nullable<int> value);
        partial void OnNewJobEndChanged();
        partial void OnNewJobEndCompChanging(global::System.Nullable<int> value);
        partial void OnNewJobEndCompChanged();
        partial void OnNewJobMethodChanging(global::System.Nullable<int> value);
        partial void OnNewJobMethodChanged();
        partial void OnNewJobPermissionChanging(global::System.Nullable<int> value);
        partial void OnNewJobPermissionChanged();
        partial void OnNewJobStartChanging(global::System.Nullable<int> value);
        partial void OnNewJobStartChanged();
        partial void OnNewJobStartCompChanging(global::System.Nullable<int> value);
        partial void OnNewJobStartCompChanged();
        partial void OnPricelistIDChanging(global::System.Nullable<int> value);
        partial void OnPricelistIDChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the JobNewCustList class.
        /// </summary>
        public JobNewCustList() {
            // Runs the OnCreated hook once the base constructor has completed.
            OnCreated();
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal marks CompId as a value whose original
        /// is kept for concurrency checking.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Assigning the current value returns at once, so neither hook nor validation
                // runs.
                if ((this._compId != value)) {
                    // The hook sees the proposed value before validation, so it runs even for a
                    // value that ValidateProperty then rejects.
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    // If validation throws, the field keeps its old value and the changed
                    // notification and hook are not reached.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Entity key. It may be set while the entity is new and is non-editable afterwards, and it
        /// is also marked for concurrency checks and original-value round-tripping.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // A new instance holds 0, so assigning 0 is skipped; any other value is validated,
                // stored and announced through PropertyChanged only.
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty or whitespace-only names, and StringLength(250) rejects
        /// longer ones, for example a 251-character name; ValidateProperty checks these before the
        /// write.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Contents are compared, so an equal string is skipped and null versus empty
                // counts as a change.
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool DebtorRequired {
            get {
                return this._debtorRequired;
            }
            set {
                // Bool fields start false, so setting DebtorRequired to false on a new row is
                // skipped.
                if ((this._debtorRequired != value)) {
                    this.OnDebtorRequiredChanging(value);
                    this.RaiseDataMemberChanging("DebtorRequired");
                    this.ValidateProperty("DebtorRequired", value);
                    this._debtorRequired = value;
                    this.RaiseDataMemberChanged("DebtorRequired");
                    this.OnDebtorRequiredChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool Display {
            get {
                return this._display;
            }
            set {
                // Same early return for Display: only a true-to-false or false-to-true flip runs
                // the hooks and notifications.
                if ((this._display != value)) {
                    this.OnDisplayChanging(value);
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                    this.OnDisplayChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // EmpId starts at 0, so assigning 0 on a fresh row does nothing.
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NewJobEnd {
            get {
                return this._newJobEnd;
            }
            set {
                // Nullable comparison: null to null is skipped, while null to 0 counts as a change
                // and runs the full sequence.
                if ((this._newJobEnd != value)) {
                    this.OnNewJobEndChanging(value);
                    this.RaiseDataMemberChanging("NewJobEnd");
                    this.ValidateProperty("NewJobEnd", value);
                    this._newJobEnd = value;
                    this.RaiseDataMemberChanged("NewJobEnd");
                    this.OnNewJobEndChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NewJobEndComp {
            get {
                return this._newJobEndComp;
            }
            set {
                // NewJobEndComp follows the same nullable rule: null to null is skipped, and any
                // other difference runs the hooks and notifications.
                if ((this._newJobEndComp != value)) {
                    this.OnNewJobEndCompChanging(value);
                    this.RaiseDataMemberChanging("NewJobEndComp");
                    this.ValidateProperty("NewJobEndComp", value);
                    this._newJobEndComp = value;
                    this.RaiseDataMemberChanged("NewJobEndComp");
                    this.OnNewJobEndCompChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NewJobMethod {
            get {
                return this._newJobMethod;
            }
            set {
                // Null and 0 differ for NewJobMethod, so clearing a stored 0 to null is a change
                // that runs the full sequence.
                if ((this._newJobMethod != value)) {
                    this.OnNewJobMethodChanging(value);
                    this.RaiseDataMemberChanging("NewJobMethod");
                    this.ValidateProperty("NewJobMethod", value);
                    this._newJobMethod = value;
                    this.RaiseDataMemberChanged("NewJobMethod");
                    this.OnNewJobMethodChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NewJobPermission {
            get {
                return this._newJobPermission;
            }
            set {
                // NewJobPermission uses the same nullable comparison and setter order as the other
                // nullable ints.
                if ((this._newJobPermission != value)) {
                    this.OnNewJobPermissionChanging(value);
                    this.RaiseDataMemberChanging("NewJobPermission");
                    this.ValidateProperty("NewJobPermission", value);
                    this._newJobPermission = value;
                    this.RaiseDataMemberChanged("NewJobPermission");
                    this.OnNewJobPermissionChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NewJobStart {
            get {
                return this._newJobStart;
            }
            set {
                // NewJobStart starts as null, so the first non-null assignment always runs the
                // hooks and notifications.
                if ((this._newJobStart != value)) {
                    this.OnNewJobStartChanging(value);
                    this.RaiseDataMemberChanging("NewJobStart");
                    this.ValidateProperty("NewJobStart", value);
                    this._newJobStart = value;
                    this.RaiseDataMemberChanged("NewJobStart");
                    this.OnNewJobStartChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NewJobStartComp {
            get {
                return this._newJobStartComp;
            }
            set {
                // NewJobStartComp uses the same skip-on-equal nullable check as NewJobStart.
                if ((this._newJobStartComp != value)) {
                    this.OnNewJobStartCompChanging(value);
                    this.RaiseDataMemberChanging("NewJobStartComp");
                    this.ValidateProperty("NewJobStartComp", value);
                    this._newJobStartComp = value;
                    this.RaiseDataMemberChanged("NewJobStartComp");
                    this.OnNewJobStartCompChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PricelistID {
            get {
                return this._pricelistID;
            }
            set {
                // PricelistID may be null, and assigning null while already null raises nothing.
                if ((this._pricelistID != value)) {
                    this.OnPricelistIDChanging(value);
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                    this.OnPricelistIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed CustId, so rows with equal customer ids are treated as the same
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        /// <summary>
        /// Returns CustName, which is null on a new instance until a name is assigned, so text
        /// shown for an unset row is null.
        /// </summary>
        public override string ToString() {
            return this.CustName;
        }
    }
}
#pragma warning restore 1591
