/*
 * Client-side RIA Services entity for a reimbursement type, keyed by MatID. It holds an active
 * flag, an optional index, a description and a short type code. It also exposes
 * DisbursementEntries, a lazily created EntityCollection of each loaded DisbursementEntry whose
 * ReimbursementTypeID equals this MatID. Three callbacks drive that collection. The filter decides
 * membership, attach sets an added entry's ReimbursementType to this entity, and detach clears it
 * on removal. Scalar setters follow the shared skip-if-equal, notify, validate, store, notify
 * pattern.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    
    
    /// <summary>
    /// The 'ReimbursementType' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Disbursement")]
    public sealed partial class ReimbursementType : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for Active. It defaults to false on a new instance.
        /// </summary>
        private bool _active;

        /// <summary>
        /// Created on the first read of DisbursementEntries, not in the constructor, so it stays
        /// null until then.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<DisbursementEntry> _disbursementEntries;
        
        /// <summary>
        /// Nullable index. Null and 0 are distinct values for the setter's comparison.
        /// </summary>
        private System.Nullable<int> _indexNo;
        
        /// <summary>
        /// At most 200 characters per its StringLength rule, checked in the setter. There is no
        /// Required rule, so null is accepted.
        /// </summary>
        private string _matDescription;
        
        /// <summary>
        /// Backing field for the key. It is also the value the collection filter compares each
        /// entry's ReimbursementTypeID against.
        /// </summary>
        private int _matID;
        
        /// <summary>
        /// Type code stored as a 16-bit short.
        /// </summary>
        private short _matType;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnActiveChanging(bool value);

        partial void OnActiveChanged();

        partial void OnIndexNoChanging(System.Nullable<int> value);

        partial void OnIndexNoChanged();

        partial void OnMatDescriptionChanging(string value);

        partial void OnMatDescriptionChanged();

        partial void OnMatIDChanging(int value);

        partial void OnMatIDChanged();

        partial void OnMatTypeChanging(short value);

        partial void OnMatTypeChanged();

        #endregion

        public ReimbursementType() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                if ((this._active != value)) {
                    this.OnActiveChanging(value);
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                    this.OnActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'DisbursementEntries' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ReimbursementType_DisbursementEntry", "MatID", "ReimbursementTypeID")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<DisbursementEntry> DisbursementEntries {
            // The association pairs this MatID with DisbursementEntry.ReimbursementTypeID. The
            // collection is built once with this entity as owner plus the filter, attach and
            // detach callbacks defined below.
            get {
                if ((this._disbursementEntries == null)) {
                    this._disbursementEntries = new global::System.ServiceModel.DomainServices.Client.EntityCollection<DisbursementEntry>(this, "DisbursementEntries", this.FilterDisbursementEntries, this.AttachDisbursementEntries, this.DetachDisbursementEntries);
                }
                // Later reads return the same collection instance.
                return this._disbursementEntries;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> IndexNo {
            get {
                return this._indexNo;
            }
            set {
                // Lifted comparison: changing from null to 0 or from 0 to null counts as a change.
                if ((this._indexNo != value)) {
                    this.OnIndexNoChanging(value);
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                    this.OnIndexNoChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                if ((this._matDescription != value)) {
                    this.OnMatDescriptionChanging(value);
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                    this.OnMatDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                // The key setter raises only RaisePropertyChanged. Editable(false,
                // AllowInitialValue=true) permits MatID only as an initial value.
                if ((this._matID != value)) {
                    this.OnMatIDChanging(value);
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                    this.OnMatIDChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short MatType {
            get {
                return this._matType;
            }
            set {
                if ((this._matType != value)) {
                    this.OnMatTypeChanging(value);
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                    this.OnMatTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Called by the collection when an entry is added. Setting the entry's ReimbursementType
        /// makes the entry's own reference agree with the collection.
        /// </summary>
        private void AttachDisbursementEntries(DisbursementEntry entity) {
            entity.ReimbursementType = this;
        }
        
        /// <summary>
        /// Called by the collection when an entry is removed. It clears the entry's reference to
        /// this type.
        /// </summary>
        private void DetachDisbursementEntries(DisbursementEntry entity) {
            entity.ReimbursementType = null;
        }
        
        /// <summary>
        /// Both tests are needed. An entry with a null ReimbursementTypeID has GetValueOrDefault()
        /// of 0, so with MatID 0 the first test alone would match it, and HasValue rules it out.
        /// Example: MatID 5 matches only entries whose ReimbursementTypeID is 5.
        /// </summary>
        private bool FilterDisbursementEntries(DisbursementEntry entity) {
            return ((entity.ReimbursementTypeID.GetValueOrDefault() == this.MatID) 
                        && entity.ReimbursementTypeID.HasValue);
        }
        
        /// <summary>
        /// Returns the boxed MatID.
        /// </summary>
        public override object GetIdentity() {
            return this._matID;
        }
    }
}
