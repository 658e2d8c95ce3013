namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    /// <summary>
    /// Class EmpComp.
    /// </summary>
    /// <seealso cref="System.ServiceModel.DomainServices.Client.Entity" />
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class EmpComp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The _allow login field.
        /// </summary>
        private bool _allowLogin;
        
        /// <summary>
        /// The _appr write off field.
        /// </summary>
        private System.Nullable<decimal> _apprWriteOff;
        
        /// <summary>
        /// The _comp identifier field.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// The _emp identifier field.
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// The _rec identifier field.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// The _update date field.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// The _update resource identifier field.
        /// </summary>
        private System.Nullable<int> _updateResId;
        
        /// <summary>
        /// The _update type field.
        /// </summary>
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// The _vend appr job field.
        /// </summary>
        private System.Nullable<decimal> _vendApprJob;

        /// <summary>
        /// The _vend appr job resource identifier field.
        /// </summary>
        private System.Nullable<int> _vendApprJobResourceId;
        
        /// <summary>
        /// The _vend appr non job field.
        /// </summary>
        private System.Nullable<decimal> _vendApprNonJob;
        
        /// <summary>
        /// The _vend appr non job resource identifier field.
        /// </summary>
        private System.Nullable<int> _vendApprNonJobResourceId;
        
        /// <summary>
        /// The _vend vouch move field.
        /// </summary>
        private System.Nullable<decimal> _vendVouchMove;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpComp"/> class.
        /// </summary>
        public EmpComp() {
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether login is allowed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if login is allowed; otherwise, <c>false</c>.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowLogin {
            // Like every data member here, this is marked ConcurrencyCheck and RoundtripOriginal,
            // so the original value is sent back with updates and may be checked against the
            // stored row.
            get {
                return this._allowLogin;
            }
            set {
                if ((this._allowLogin != value)) {
                    // Changing is raised before validation and the write, so change tracking
                    // records the old value while it is still in the field.
                    this.RaiseDataMemberChanging("AllowLogin");
                    this.ValidateProperty("AllowLogin", value);
                    this._allowLogin = value;
                    this.RaiseDataMemberChanged("AllowLogin");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the write-off approval amount.
        /// </summary>
        /// <value>
        /// The write-off approval amount.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ApprWriteOff {
            // The approval amounts are nullable, so null is a separate state from zero and is kept
            // as null rather than turned into 0.
            get {
                return this._apprWriteOff;
            }
            set {
                // Comparing two Nullable decimals treats null as equal to null and as unequal to
                // any number, so switching between null and 0 counts as a change. Decimal equality
                // ignores scale, so 5.0 and 5.00 compare equal and assigning one over the other is
                // not tracked.
                if ((this._apprWriteOff != value)) {
                    this.RaiseDataMemberChanging("ApprWriteOff");
                    this.ValidateProperty("ApprWriteOff", value);
                    this._apprWriteOff = value;
                    this.RaiseDataMemberChanged("ApprWriteOff");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>
        /// The company identifier.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int CompId {
            // CompId is one half of a composite key, together with EmpId, and both are meant to be
            // set once before the entity is attached.
            get {
                return this._compId;
            }
            // Key setters raise only a plain property change, not the data-member changing and
            // changed pair, so altering a key is not tracked as an edit.
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the employee identifier.
        /// </summary>
        /// <value>
        /// The employee identifier.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpId {
            // EmpId is the other half of the composite key and follows the same set-once rule as
            // CompId.
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the record identifier.
        /// </summary>
        /// <value>
        /// The record identifier.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            // RecId is computed by the database and is not part of the key, so a new record may
            // carry 0 here until the server returns the stored value.
            get {
                return this._recId;
            }
            // Unlike the key setters, this one goes through full change tracking, so assigning a
            // value on the client marks the entity as modified.
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        /// <value>
        /// The update date.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // The update fields are nullable here, unlike the matching profile fields, so a
                // record that has never been updated can keep null.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the update resource identifier.
        /// </summary>
        /// <value>
        /// The update resource identifier.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the update type.
        /// </summary>
        /// <value>
        /// The type of the update.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the vendor approval amount for job costs.
        /// </summary>
        /// <value>
        /// The vendor approval amount for job costs.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VendApprJob {
            // The amount for job costs and the amount for non-job costs are stored separately,
            // each paired with its own resource identifier.
            get {
                return this._vendApprJob;
            }
            set {
                if ((this._vendApprJob != value)) {
                    this.RaiseDataMemberChanging("VendApprJob");
                    this.ValidateProperty("VendApprJob", value);
                    this._vendApprJob = value;
                    this.RaiseDataMemberChanged("VendApprJob");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the resource identifier for vendor approval of job costs.
        /// </summary>
        /// <value>
        /// The resource identifier for vendor approval of job costs.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VendApprJobResourceId {
            // This resource identifier is independent of VendApprJob, and nothing here requires
            // both to be set or both to be null.
            get {
                return this._vendApprJobResourceId;
            }
            set {
                if ((this._vendApprJobResourceId != value)) {
                    this.RaiseDataMemberChanging("VendApprJobResourceId");
                    this.ValidateProperty("VendApprJobResourceId", value);
                    this._vendApprJobResourceId = value;
                    this.RaiseDataMemberChanged("VendApprJobResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the vendor approval amount for non-job costs.
        /// </summary>
        /// <value>
        /// The vendor approval amount for non-job costs.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VendApprNonJob {
            get {
                return this._vendApprNonJob;
            }
            set {
                if ((this._vendApprNonJob != value)) {
                    this.RaiseDataMemberChanging("VendApprNonJob");
                    this.ValidateProperty("VendApprNonJob", value);
                    this._vendApprNonJob = value;
                    this.RaiseDataMemberChanged("VendApprNonJob");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the resource identifier for vendor approval of non-job costs.
        /// </summary>
        /// <value>
        /// The resource identifier for vendor approval of non-job costs.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VendApprNonJobResourceId {
            get {
                return this._vendApprNonJobResourceId;
            }
            set {
                if ((this._vendApprNonJobResourceId != value)) {
                    this.RaiseDataMemberChanging("VendApprNonJobResourceId");
                    this.ValidateProperty("VendApprNonJobResourceId", value);
                    this._vendApprNonJobResourceId = value;
                    this.RaiseDataMemberChanged("VendApprNonJobResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the vendor voucher move amount.
        /// </summary>
        /// <value>
        /// The vendor voucher move amount.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VendVouchMove {
            // The voucher move amount has no resource identifier paired with it.
            get {
                return this._vendVouchMove;
            }
            set {
                if ((this._vendVouchMove != value)) {
                    this.RaiseDataMemberChanging("VendVouchMove");
                    this.ValidateProperty("VendVouchMove", value);
                    this._vendVouchMove = value;
                    this.RaiseDataMemberChanged("VendVouchMove");
                }
            }
        }
        
        /// <summary>
        /// Gets the entity identity.
        /// </summary>
        /// <returns>The entity identity.</returns>
        public override object GetIdentity() {
            // The identity combines company and employee, so one employee can have only one record
            // per company on the client, and duplicate pairs resolve to the same entity. The order
            // of the two values in the key matters when the key is compared or looked up.
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(_compId, _empId);
        }
    }
}
