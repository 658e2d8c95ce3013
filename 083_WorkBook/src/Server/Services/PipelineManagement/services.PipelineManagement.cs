/*
 * Client-side RIA Services entities for pipeline management and pipeline reporting. Each class
 * wraps private fields in properties that check a new value against its attributes and raise
 * change notifications, which the Entity base class uses for change tracking and data-contract
 * serialization. Every setter compares against the stored value first, so assigning an equal value
 * does nothing. Each type names one Key property and returns that field from GetIdentity, so the
 * entity set can tell instances apart. RessourceProspect is the only type linked to another
 * entity: an EntityRef created on first access resolves that link through a filter that matches
 * EmpId against RessAnsvar.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Represents a Prospect of a customer for the API
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class RessourceProspect : Entity {
        
        /// <summary>
        /// Backing fields for the prospect's columns. Each field is written only inside its own
        /// property, which is where validation and notification happen; GetIdentity reads
        /// _ressourceID directly.
        /// </summary>
        private string _city;
        
        private string _countryCode;
        
        private System.Nullable<int> _countryCountyId;
        
        private System.Nullable<int> _countryStateId;
        
        /// <summary>
        /// Stays null until the EmpResponsibleProspect getter first runs, so other code must go
        /// through that getter rather than dereference this field.
        /// </summary>
        private EntityRef<EmpResponsibleProspect> _empResponsibleProspect;
        
        private System.Nullable<int> _industryCode;
        
        private string _name;
        
        private string _phone1;
        
        /// <summary>
        /// Holds the id that FilterEmpResponsibleProspect compares with EmpId to pick the linked
        /// employee record.
        /// </summary>
        private System.Nullable<int> _ressAnsvar;
        
        private int _ressourceID;
        
        private short _ressourceType;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateId;
        
        private string _website;

        public RessourceProspect() {
        }
        
        /// <summary>
        /// The association pairs this entity's RessAnsvar with the other side's EmpId, which is the
        /// same pair the filter method compares.
        /// </summary>
        [Association("RessourceProspect_EmpResponsibleProspect", "RessAnsvar", "EmpId")]
        public EmpResponsibleProspect EmpResponsibleProspect {
            // Creates the EntityRef on first read and hands it the filter, so the referenced
            // entity is found by matching keys. Later reads reuse the same EntityRef and return
            // whatever entity it currently resolves, which can be null.
            get {
                if ((this._empResponsibleProspect == null)) {
                    this._empResponsibleProspect = new EntityRef<EmpResponsibleProspect>(this, "EmpResponsibleProspect", this.FilterEmpResponsibleProspect);
                }
                return this._empResponsibleProspect.Entity;
            }
            set {
                // Reading through the getter, not the field, also guarantees that
                // _empResponsibleProspect exists before the lines below use it. Without this step,
                // the first assignment on a fresh instance would dereference a null field.
                EmpResponsibleProspect previous = this.EmpResponsibleProspect;
                // Reference comparison: assigning the instance that is already linked skips
                // validation, relinking and the notification.
                if ((previous != value)) {
                    this.ValidateProperty("EmpResponsibleProspect", value);
                    // The old employee is detached from both ends before the new one is attached,
                    // so the previous object no longer points back at this prospect.
                    if ((previous != null)) {
                        this._empResponsibleProspect.Entity = null;
                        previous.RessourceProspect = null;
                    }
                    this._empResponsibleProspect.Entity = value;
                    // Sets the back-reference on the new employee so both ends agree. Assigning
                    // null only clears this side, after the previous partner was released above.
                    if ((value != null)) {
                        value.RessourceProspect = this;
                    }
                    // Uses a plain property notification rather than the data-member pair, because
                    // the link property carries no DataMember attribute.
                    this.RaisePropertyChanged("EmpResponsibleProspect");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters. This setter shows the pattern every non-key data
        /// member here follows: RaiseDataMemberChanging runs while the field still holds the old
        /// value, then the new value is validated and stored, then RaiseDataMemberChanged follows.
        /// An unchanged value raises nothing.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Identity key generated by the database and editable only as an initial value. Unlike the
        /// other columns, its setter skips the data-member changing and changed calls and raises
        /// only a property notification. GetIdentity returns this value, so a new prospect reports
        /// 0 until the value is set.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessourceID {
            get {
                return this._ressourceID;
            }
            set {
                if ((this._ressourceID != value)) {
                    this.ValidateProperty("RessourceID", value);
                    this._ressourceID = value;
                    this.RaisePropertyChanged("RessourceID");
                }
            }
        }
        
        /// <summary>
        /// Stored as a short, with no attribute restricting its range.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessourceType {
            get {
                return this._ressourceType;
            }
            set {
                if ((this._ressourceType != value)) {
                    this.RaiseDataMemberChanging("RessourceType");
                    this.ValidateProperty("RessourceType", value);
                    this._ressourceType = value;
                    this.RaiseDataMemberChanged("RessourceType");
                }
            }
        }

        /// <summary>
        /// Capped at 150 characters. Null is allowed because no Required attribute is present.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(150)]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }

        /// <summary>
        /// Optional, with at most 5 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                if ((this._countryCode != value)) {
                    this.RaiseDataMemberChanging("CountryCode");
                    this.ValidateProperty("CountryCode", value);
                    this._countryCode = value;
                    this.RaiseDataMemberChanged("CountryCode");
                }
            }
        }

        /// <summary>
        /// The comparison on nullable ids is lifted, so going from null to 4 counts as a change and
        /// raises both events, while null to null raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                if ((this._countryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }

        /// <summary>
        /// Optional like CountryCountyId. The two ids are set independently, and no check here ties
        /// one to the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }

        /// <summary>
        /// Optional integer code, stored without any range check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> IndustryCode {
            get {
                return this._industryCode;
            }
            set {
                if ((this._industryCode != value)) {
                    this.RaiseDataMemberChanging("IndustryCode");
                    this.ValidateProperty("IndustryCode", value);
                    this._industryCode = value;
                    this.RaiseDataMemberChanged("IndustryCode");
                }
            }
        }

        /// <summary>
        /// Free text up to 255 characters. No format check is applied.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Phone1 {
            get {
                return this._phone1;
            }
            set {
                if ((this._phone1 != value)) {
                    this.RaiseDataMemberChanging("Phone1");
                    this.ValidateProperty("Phone1", value);
                    this._phone1 = value;
                    this.RaiseDataMemberChanged("Phone1");
                }
            }
        }

        /// <summary>
        /// The setter touches only this field; it does not itself reassign or clear the
        /// EmpResponsibleProspect link object.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                if ((this._ressAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }

        /// <summary>
        /// Plain nullable timestamp set like any other column; nothing in this class fills it
        /// automatically.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Nullable id stored as given. As with UpdateDate, this class never sets it itself.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters, with no URL format check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Website {
            get {
                return this._website;
            }
            set {
                if ((this._website != value)) {
                    this.RaiseDataMemberChanging("Website");
                    this.ValidateProperty("Website", value);
                    this._website = value;
                    this.RaiseDataMemberChanged("Website");
                }
            }
        }
        
        /// <summary>
        /// Filter for the EntityRef: an employee belongs to this prospect when its EmpId, cast to
        /// int?, equals RessAnsvar. For example, RessAnsvar 12 matches the employee with EmpId 12
        /// and no other.
        /// </summary>
        private bool FilterEmpResponsibleProspect(EmpResponsibleProspect entity) {
            return ((System.Nullable<int>)(entity.EmpId) == this.RessAnsvar);
        }
        
        /// <summary>
        /// Returns the RessourceID field boxed as an int, so two prospects with the same id count
        /// as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._ressourceID;
        }
    }
    
    /// <summary>
    /// Represensts the ResourceSimple Table for select
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class RessSimple : Entity {
        
        /// <summary>
        /// Backing fields for the compact resource record. Each field is written only through its
        /// own property, and GetIdentity and ToString read them back.
        /// </summary>
        private System.Nullable<int> _parentResId;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        /// <summary>
        /// Optional id of another resource. Nothing here checks that it exists or that it differs
        /// from RessID.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters and optional.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Active flag that also decides which form ToString produces.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key, settable only as an initial value. Like the other keys,
        /// its setter raises only a property notification.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Capped at 255 characters. It may be null, which ToString handles differently for active
        /// and inactive resources.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// Type id stored as a short, with no range attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Identity is the RessID field, boxed as an int.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// Active resources show their plain name, with null turned into an empty string; inactive
        /// ones show the name in parentheses. For example, RessNavn "Sales" gives "Sales" when
        /// active and "(Sales)" when not. An inactive resource with no name yields "()", because
        /// concatenation treats null as empty.
        /// </summary>
        public override string ToString() {
            if (RessAktiv)
                return RessNavn ?? string.Empty;
            return "(" + RessNavn + ")";
        }
    }
    
    /// <summary>
    /// Ressource groups - i.e defiend for worktime spend and such
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class SysRessGrp : Entity {
        
        /// <summary>
        /// Backing fields for a resource group, holding just an id and a name.
        /// </summary>
        private int _grpID;
        
        private string _grpName;

        public SysRessGrp() {
        }
        
        /// <summary>
        /// Key that can be set only as an initial value. Unlike RessID, it carries no
        /// DatabaseGenerated attribute. ConcurrencyCheck and RoundtripOriginal mark it for conflict
        /// detection, with its original value sent back on update.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int GrpID {
            get {
                return this._grpID;
            }
            set {
                if ((this._grpID != value)) {
                    this.ValidateProperty("GrpID", value);
                    this._grpID = value;
                    this.RaisePropertyChanged("GrpID");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 800 characters. It also takes part in the concurrency check, so a
        /// changed name on the server can conflict with a local edit.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(800)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string GrpName {
            get {
                return this._grpName;
            }
            set {
                if ((this._grpName != value)) {
                    this.RaiseDataMemberChanging("GrpName");
                    this.ValidateProperty("GrpName", value);
                    this._grpName = value;
                    this.RaiseDataMemberChanged("GrpName");
                }
            }
        }
        
        /// <summary>
        /// Identity is the GrpID field, boxed as an int.
        /// </summary>
        public override object GetIdentity() {
            return this._grpID;
        }

        /// <summary>
        /// Returns GrpName unchanged, so a group with no name gives null here rather than an empty
        /// string.
        /// </summary>
        public override string ToString(){
        return GrpName;
        }
    }
}

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// Pipeline Dimension
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.PipelineReporting")]
    public sealed class Dimension : Entity {
        
        /// <summary>
        /// Backing fields for a reporting dimension: a number that serves as the key, a name, and
        /// three independent flags.
        /// </summary>
        private string _dimName;
        
        private int _dimNum;
        
        private bool _isActive;
        
        private bool _jobEnable;
        
        private bool _pipelineEnable;
        
        public Dimension() {
        }
        
        /// <summary>
        /// Key that can be set only as an initial value, with no DatabaseGenerated attribute. Its
        /// setter raises just a property notification.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters. It is part of the concurrency check like every
        /// column of this type.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable flag, false on a new instance. No rule here links it to JobEnable or
        /// PipelineEnable.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Independent flag, false by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobEnable {
            get {
                return this._jobEnable;
            }
            set {
                if ((this._jobEnable != value)) {
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                }
            }
        }
        
        /// <summary>
        /// Independent flag, false by default. Like the others, it is sent back with its original
        /// value for conflict detection.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PipelineEnable {
            get {
                return this._pipelineEnable;
            }
            set {
                if ((this._pipelineEnable != value)) {
                    this.RaiseDataMemberChanging("PipelineEnable");
                    this.ValidateProperty("PipelineEnable", value);
                    this._pipelineEnable = value;
                    this.RaiseDataMemberChanged("PipelineEnable");
                }
            }
        }
        
        /// <summary>
        /// Identity is the DimNum field, boxed as an int.
        /// </summary>
        public override object GetIdentity() {
            return this._dimNum;
        }

        /// <summary>
        /// Returns DimName as stored, which can be null on an instance whose name was never set.
        /// </summary>
        public override string ToString() {
        return DimName;
        }
    }
    
    /// <summary>
    /// The DimensionDetailNameListWithKey Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.PipelineReporting")]
    public sealed class DimensionDetailNameListWithKey : Entity {
        
        /// <summary>
        /// Backing fields for one named detail row. The identity comes from _keyColumn, not from
        /// _dimDtlId or _dimNum.
        /// </summary>
        private System.Nullable<int> _compId;
        
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimNum;
        
        private System.Nullable<bool> _isActive;
        
        private long _keyColumn;
        
        private System.Nullable<int> _responsibleResourceId;

        public DimensionDetailNameListWithKey() {
        }
        
        /// <summary>
        /// Optional company id, stored without validation beyond the attributes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompId {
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
        /// Ordinary data member, not the key. Several entities may therefore share a DimDtlId as
        /// long as their KeyColumn values differ.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Capped at 269 characters and optional.
        /// </summary>
        [DataMember()]
        [StringLength(269)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Holds a dimension number, but no association is declared to Dimension, so matching the
        /// two is left to the caller.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Unlike Dimension.IsActive, this is a bool? with three states. Going from null to false
        /// counts as a change and raises both events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> IsActive {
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
        /// The only key of this type, a long settable only as an initial value. Its setter raises a
        /// plain property notification rather than the data-member pair.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public long KeyColumn {
            get {
                return this._keyColumn;
            }
            set {
                if ((this._keyColumn != value)) {
                    this.ValidateProperty("KeyColumn", value);
                    this._keyColumn = value;
                    this.RaisePropertyChanged("KeyColumn");
                }
            }
        }
        
        /// <summary>
        /// Optional resource id, stored as given with no lookup or link to RessSimple.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Returns the KeyColumn field boxed as a long, not as an int like the other types here.
        /// </summary>
        public override object GetIdentity() {
            return this._keyColumn;
        }

        /// <summary>
        /// Returns DimDtlName as stored, so an unnamed row gives null.
        /// </summary>
        public override string ToString(){
        return DimDtlName;
        }
    }
    
    /// <summary>
    /// Use this simple entity to represent the estimate.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.PipelineReporting")]
    public sealed class Pipeline12MonthEstimate : Entity {
        
        /// <summary>
        /// No constructor is declared. StartDate is a non-nullable DateTime, so it reads
        /// DateTime.MinValue until assigned, while both create fields start as null.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<int> _createResourceId;
        
        private int _pipelineEstimateId;
        
        private System.DateTime _startDate;
        
        /// <summary>
        /// Optional creation timestamp, part of the concurrency check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Optional id of the creating resource, stored without a lookup.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key that can be set only as an initial value. The setter
        /// skips the data-member pair and raises a plain property notification.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int PipelineEstimateId {
            get {
                return this._pipelineEstimateId;
            }
            set {
                if ((this._pipelineEstimateId != value)) {
                    this.ValidateProperty("PipelineEstimateId", value);
                    this._pipelineEstimateId = value;
                    this.RaisePropertyChanged("PipelineEstimateId");
                }
            }
        }
        
        /// <summary>
        /// Required in practice because the type is non-nullable. Changing it raises both
        /// data-member events like any other column.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Identity is the PipelineEstimateId field, boxed as an int.
        /// </summary>
        public override object GetIdentity() {
            return this._pipelineEstimateId;
        }

        /// <summary>
        /// Shows the numeric id as text, so 42 gives "42". A fresh instance shows "0" until an id
        /// is set.
        /// </summary>
        public override string ToString() {
        return PipelineEstimateId.ToString();
        }
    }
}
