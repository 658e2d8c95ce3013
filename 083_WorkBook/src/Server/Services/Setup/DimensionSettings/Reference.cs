/*
 * Client-side entity types for dimension settings: Comp, ConsultingCenter, DimensionDetail and
 * DimensionDetailComp, each derived from the WCF RIA Services client Entity. Most data-member
 * setters follow one sequence: skip an unchanged value, raise DataMemberChanging, validate against
 * the property's annotations, store the field, then raise DataMemberChanged. The server-generated
 * keys use a shorter path that raises only PropertyChanged. Comp and DimensionDetailComp are
 * joined one-to-one through equal CompID/CompId values, and each side's association setter updates
 * the other side so both references stay in step. GetIdentity returns the key field, which lets
 * the client entity container tell instances apart.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Comp
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Comp", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dim" +
        "ensionSettings")]
    public sealed partial class Comp : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Key and identity of a Comp. The DimensionDetailComp association setter below can also
        /// overwrite it by copying the partner's CompId.
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// Backing field for CompName. Its annotations require a value of at most 250 characters.
        /// </summary>
        private string _compName;

        /// <summary>
        /// Created lazily by the DimensionDetailComp getter and stays null until that first access.
        /// Code that touches it directly must go through the getter first.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<DimensionDetailComp> _dimensionDetailComp;
        
        private bool _isActive;
        
        /// <summary>
        /// This is the key, but unlike the other keys here it is not marked Editable(false) or
        /// DatabaseGenerated. It can therefore be reassigned, and the association setter relies on
        /// that. RoundtripOriginal together with ConcurrencyCheck sends the original value back
        /// with updates so the server can detect conflicting changes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // The equality guard stops redundant change notifications and change tracking.
                // Assigning the same id twice is a no-op.
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    // Validation runs after the changing notification but before the field is
                    // written, so the stored value has already been checked against the
                    // annotations.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, and with default settings it also rejects empty strings.
        /// StringLength caps the value at 250 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // String != compares by value, so assigning an equal string held in a different
                // instance changes nothing and raises no events.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Association DimensionDetailComp_Comp pairs this CompID with the other side's CompId, and
        /// IsForeignKey marks this side as the key holder. For example, a Comp with CompID 7 pairs
        /// with the DimensionDetailComp whose CompId is 7.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DimensionDetailComp_Comp", "CompID", "CompId", IsForeignKey=true)]
        public DimensionDetailComp DimensionDetailComp {
            get {
                // The EntityRef is built on first read, with FilterDimensionDetailComp as the
                // predicate that picks the related instance.
                if ((this._dimensionDetailComp == null)) {
                    this._dimensionDetailComp = new System.ServiceModel.DomainServices.Client.EntityRef<DimensionDetailComp>(this, "DimensionDetailComp", this.FilterDimensionDetailComp);
                }
                // Returns null when no matching DimensionDetailComp is attached.
                return this._dimensionDetailComp.Entity;
            }
            set {
                // Reading through the getter guarantees _dimensionDetailComp exists before the
                // assignments below use it.
                DimensionDetailComp previous = this.DimensionDetailComp;
                if ((previous != value)) {
                    this.ValidateProperty("DimensionDetailComp", value);
                    // The old partner is detached by clearing this side first and then setting
                    // previous.Comp to null. When that reverse setter calls back into this one, it
                    // finds nothing left to change, so the two setters do not keep calling each
                    // other.
                    if ((previous != null)) {
                        this._dimensionDetailComp.Entity = null;
                        previous.Comp = null;
                    }
                    // The key follows the new partner. A partner with CompId 12 sets CompID to 12,
                    // and clearing the partner resets CompID to 0. Both go through the CompID
                    // setter and its notifications.
                    if ((value != null)) {
                        this.CompID = value.CompId;
                    }
                    else {
                        this.CompID = default(int);
                    }
                    // The reference is stored before the back-link is made, so the reentrant call
                    // from value.Comp sees this partner as already set and stops.
                    this._dimensionDetailComp.Entity = value;
                    if ((value != null)) {
                        // This makes the other side point back here, keeping the one-to-one link
                        // consistent from both ends.
                        value.Comp = this;
                    }
                    // Only PropertyChanged is raised here because the association is not itself a
                    // data member. The tracked change is the CompID update above.
                    this.RaisePropertyChanged("DimensionDetailComp");
                }
            }
        }

        /// <summary>
        /// Plain flag with concurrency checking. Same setter pattern as the other data members.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Defines the 1:1 relationship of DimensionDetailComp_Comp.
        /// </summary>

        private bool FilterDimensionDetailComp(DimensionDetailComp entity)
        {
            // Matches on current values. Changing CompID therefore changes which
            // DimensionDetailComp the reference resolves to.
            return entity.CompId == this.CompID;
        }
        
        /// <summary>
        /// Reads the field, so the identity always equals CompID. Two Comp instances with the same
        /// CompID share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._compID;
        }
    }
    

    /// <summary>
    /// ConsultingCenter
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsultingCenter", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dim" +
        "ensionSettings")]
    public sealed partial class ConsultingCenter : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Server-generated key of a ConsultingCenter, also used as its identity.
        /// </summary>
        private int _consultingCenterId;
        
        /// <summary>
        /// Required name, at most 250 characters per the property's annotations.
        /// </summary>
        private string _consultingCenterName;
        /// <summary>
        /// Editable(false) with AllowInitialValue allows the key to be given an initial value only.
        /// DatabaseGenerated Identity marks it as assigned by the database.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                // Unlike ordinary data members, this key setter raises only PropertyChanged, with
                // no changing/changed pair. ValidateProperty still runs before the field is
                // written.
                if ((this._consultingCenterId != value)) {
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaisePropertyChanged("ConsultingCenterId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 250 characters. It takes part in concurrency checks through its
        /// original value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string ConsultingCenterName {
            get {
                return this._consultingCenterName;
            }
            set {
                if ((this._consultingCenterName != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterName");
                    this.ValidateProperty("ConsultingCenterName", value);
                    this._consultingCenterName = value;
                    this.RaiseDataMemberChanged("ConsultingCenterName");
                }
            }
        }
        
        /// <summary>
        /// The identity is the generated key, so it is whatever ConsultingCenterId holds, including
        /// its default of 0.
        /// </summary>
        public override object GetIdentity() {
            return this._consultingCenterId;
        }
    }
    

    /// <summary>
    /// DimensionDetail
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DimensionDetail", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dim" +
        "ensionSettings")]
    public sealed partial class DimensionDetail : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Optional code, limited to 50 characters by the property's annotation.
        /// </summary>
        private string _dimDtlCd;
        
        /// <summary>
        /// Generated key and identity of a DimensionDetail.
        /// </summary>
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimDtlNum;
        
        private int _dimNum;
        
        private string _externalCd;
        
        /// <summary>
        /// Nullable, so "no value" is stored as null rather than 0.
        /// </summary>
        private System.Nullable<int> _externalNum;
        
        private bool _isActive;
        
        private bool _isDefault;
        
        /// <summary>
        /// Nullable reference id. Null means unset.
        /// </summary>
        private System.Nullable<int> _refDepId;
        
        private System.Nullable<int> _refEmpId;
        
        private System.Nullable<int> _responsibleResourceId;
        
        private string _tmpCd;
        
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// No Required attribute here, so null is accepted. Only the 50-character limit is checked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DimDtlCd {
            get {
                return this._dimDtlCd;
            }
            set {
                if ((this._dimDtlCd != value)) {
                    this.RaiseDataMemberChanging("DimDtlCd");
                    this.ValidateProperty("DimDtlCd", value);
                    this._dimDtlCd = value;
                    this.RaiseDataMemberChanged("DimDtlCd");
                }
            }
        }
        
        /// <summary>
        /// Same read-only, database-generated key pattern as ConsultingCenterId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                // Like the other generated keys, this setter raises only PropertyChanged.
                if ((this._dimDtlId != value)) {
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// The only required string on this type. It must be non-empty and no longer than 255
        /// characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so an unset value reads as 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DimDtlNum {
            get {
                return this._dimDtlNum;
            }
            set {
                if ((this._dimDtlNum != value)) {
                    this.RaiseDataMemberChanging("DimDtlNum");
                    this.ValidateProperty("DimDtlNum", value);
                    this._dimDtlNum = value;
                    this.RaiseDataMemberChanged("DimDtlNum");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable dimension number, 0 when unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Optional, up to 200 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, so an unset value is null instead of 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                // The lifted != treats two nulls as equal and null versus a number as different.
                // Setting null to null does nothing, while null to 5 raises notifications.
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Flag tracked with concurrency checking, like every data member on this type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Flag with the same change and validation sequence as IsActive.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with the same lifted comparison as ExternalNum.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RefDepId {
            get {
                return this._refDepId;
            }
            set {
                if ((this._refDepId != value)) {
                    this.RaiseDataMemberChanging("RefDepId");
                    this.ValidateProperty("RefDepId", value);
                    this._refDepId = value;
                    this.RaiseDataMemberChanged("RefDepId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. Null means unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RefEmpId {
            get {
                return this._refEmpId;
            }
            set {
                if ((this._refEmpId != value)) {
                    this.RaiseDataMemberChanging("RefEmpId");
                    this.ValidateProperty("RefEmpId", value);
                    this._refEmpId = value;
                    this.RaiseDataMemberChanged("RefEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. Null means unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Optional, up to 200 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with the same lifted comparison as ExternalNum.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// The identity comes from DimDtlId, the generated key.
        /// </summary>
        public override object GetIdentity() {
            return this._dimDtlId;
        }
    }
    

    /// <summary>
    /// DimensionDetailComp
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DimensionDetailComp", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dim" +
        "ensionSettings")]
    public sealed partial class DimensionDetailComp : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Created lazily by the Comp getter and null until then.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<Comp> _comp;
        
        /// <summary>
        /// Must equal the partner Comp's CompID for FilterComp to resolve the association.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Plain data member here, not a key.
        /// </summary>
        private int _dimDtlId;
        
        private int _dimNum;
        
        private bool _isEnabled;
        
        /// <summary>
        /// Generated key and identity of a DimensionDetailComp.
        /// </summary>
        private int _recordId;

        /// <summary>
        /// Same association name as on Comp, seen from this side: this CompId maps to Comp.CompID.
        /// IsForeignKey is absent here, so Comp is the side marked as holding the key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DimensionDetailComp_Comp", "CompId", "CompID")]
        public Comp Comp {
            get {
                if ((this._comp == null)) {
                    this._comp = new System.ServiceModel.DomainServices.Client.EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            // Unlike Comp's setter, this one never changes CompId. Key alignment happens on the
            // Comp side through the back-link below.
            set {
                Comp previous = this.Comp;
                if ((previous != value)) {
                    this.ValidateProperty("Comp", value);
                    // Clearing this side before nulling previous.DimensionDetailComp lets the
                    // reentrant call from Comp's setter see nothing left to undo.
                    if ((previous != null)) {
                        this._comp.Entity = null;
                        previous.DimensionDetailComp = null;
                    }
                    this._comp.Entity = value;
                    if ((value != null)) {
                        // Comp's setter then copies this CompId into the Comp. For example,
                        // assigning a Comp with CompID 9 to a record whose CompId is 5 leaves both
                        // at 5.
                        value.DimensionDetailComp = this;
                    }
                    // PropertyChanged only, because the association is not a data member.
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        
        /// <summary>
        /// Foreign key toward Comp. Changing it changes which Comp FilterComp matches on the next
        /// resolve.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Not a key on this type, and no association is declared for it. It is an ordinary int
        /// member.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// Ordinary int member, 0 when unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Flag following the standard changing, validate, store, changed sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsEnabled {
            get {
                return this._isEnabled;
            }
            set {
                if ((this._isEnabled != value)) {
                    this.RaiseDataMemberChanging("IsEnabled");
                    this.ValidateProperty("IsEnabled", value);
                    this._isEnabled = value;
                    this.RaiseDataMemberChanged("IsEnabled");
                }
            }
        }
        
        /// <summary>
        /// Read-only, database-generated key, following the same pattern as the other identity
        /// keys.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // This key setter raises only PropertyChanged, not the data-member pair.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Defines the 1:1 relationship of DimensionDetailComp_Comp.
        /// </summary>

        private bool FilterComp(Comp entity)
        {
            // Compares the candidate's CompID with this CompId as they currently stand. A Comp
            // with CompID 4 matches a record whose CompId is 4.
            return entity.CompID == this.CompId;
        }
        
        /// <summary>
        /// The identity is the generated RecordId, not CompId, so several records may share one
        /// CompId yet remain distinct entities.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
