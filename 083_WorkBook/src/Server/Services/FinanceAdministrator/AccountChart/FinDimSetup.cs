/*
 * Holds one financial dimension setting on the client: company number, dimension name and number,
 * and an active flag, keyed by RecID. Each data setter skips unchanged values, raises the changing
 * notice, validates against the property's attributes, stores the value and raises the changed
 * notice. RecID instead raises only a plain property change. The FinAccountDims reference is built
 * on first use and picks the FinAccountDim whose DimNum equals this one's, and its setter keeps
 * both ends of that link in step.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinDimSetup' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.AccountChart")]
    public sealed class FinDimSetup : Entity {
        
        private int _compID;
        
        private string _dimName;
        
        private int _dimNum;
        
        /// <summary>
        /// Stays null until the FinAccountDims getter first runs and wraps it, passing
        /// FilterFinAccountDims as the selector.
        /// </summary>
        private EntityRef<FinAccountDim> _finAccountDims;
        
        private bool _isActive;
        
        private int _recID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinDimSetup"/> class.
        /// </summary>
        public FinDimSetup() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Equality guard: assigning the current value raises no notices and runs no
                // validation.
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    // Validation runs before the field is stored, so a value that fails and throws
                    // leaves the old value in place.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                // Strings compare by value here; the Required and StringLength(255) rules are
                // enforced through ValidateProperty.
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// The link matches this entity's DimNum to FinAccountDim's DimNum, so changing DimNum
        /// changes which related entity is found.
        /// </summary>
        [Association("FinDimSetup_FinAccountDim", "DimNum", "DimNum")]
        public FinAccountDim FinAccountDims {
            get {
                if ((this._finAccountDims == null)) {
                    this._finAccountDims = new EntityRef<FinAccountDim>(this, "FinAccountDims", this.FilterFinAccountDims);
                }
                return this._finAccountDims.Entity;
            }
            set {
                // Reading through the getter first makes sure _finAccountDims exists before its
                // Entity is set below.
                FinAccountDim previousValue = this.FinAccountDims;
                if ((previousValue != value)) {
                    this.ValidateProperty("FinAccountDims", value);
                    // The old partner is detached on both sides so its FinDimSetup no longer
                    // points here.
                    if ((previousValue != null)) {
                        this._finAccountDims.Entity = null;
                        previousValue.FinDimSetup = null;
                    }
                    this._finAccountDims.Entity = value;
                    if ((value != null)) {
                        // Setting the back-reference keeps the two ends of the link in agreement.
                        value.FinDimSetup = this;
                    }
                    this.RaisePropertyChanged("FinAccountDims");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// RecID is the key; Editable(false, AllowInitialValue=true) permits only its initial value
        /// to be set.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecID {
            get {
                return this._recID;
            }
            set {
                if ((this._recID != value)) {
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaisePropertyChanged("RecID");
                }
            }
        }
        
        /// <summary>
        /// For example, with DimNum 3 only a FinAccountDim whose DimNum is 3 is accepted.
        /// </summary>
        private bool FilterFinAccountDims(FinAccountDim entity) {
            return (entity.DimNum == DimNum);
        }
        
        /// <summary>
        /// Identity is RecID, so two instances with the same RecID count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return _recID;
        }
    }
}
