/*
 * Defines client-side entity types for a scheduling domain service: plan sale totals, resources
 * with scheduling enabled, resources, task approvers and teams. Each class derives from Entity and
 * keeps its data in private fields behind properties. A setter does nothing when the value is
 * unchanged. Otherwise it raises change notifications around the write and validates the incoming
 * value first, so the entity base can track edits. GetIdentity hands back each class's key field,
 * and Ress alone holds an association: a lazily built EntityRef to Emp that keeps RessID in step
 * with the linked Emp's EmpId. The suppressed warning is the compiler's missing-XML-comment
 * warning for public members, restored after the namespace.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'PlanSaleSum' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling" +
        "")]
    public sealed class PlanSaleSum : Entity {
        
        /// <summary>
        /// Backs IsoCode; the property declares no length or required attribute, so validation on
        /// it is not bounded by any attribute here.
        /// </summary>
        private string _isoCode;
        
        private int _planId;
        
        private decimal _totalSale;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanSaleSum"/> class.
        /// </summary>
        public PlanSaleSum() {
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                // Setter pattern shared by the non-key members in this file: an equal value
                // returns with no events. Otherwise RaiseDataMemberChanging precedes validation
                // and the write, and RaiseDataMemberChanged follows it, so listeners see the
                // change bracketed around the new value.
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    // ValidateProperty runs before the field is assigned, so validation sees the
                    // incoming value while the getter still returns the old one.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                // Key setter with a shorter pattern: no DataMemberChanging/Changed pair, only
                // validation, the write and RaisePropertyChanged. Editable(false,
                // AllowInitialValue=true) marks the key as settable for an initial value but not
                // editable afterwards.
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TotalSale' value.
        /// </summary>
        [DataMember()]
        public decimal TotalSale {
            get {
                return this._totalSale;
            }
            set {
                // Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m counts as
                // no change and raises no events.
                if ((this._totalSale != value)) {
                    this.RaiseDataMemberChanging("TotalSale");
                    this.ValidateProperty("TotalSale", value);
                    this._totalSale = value;
                    this.RaiseDataMemberChanged("TotalSale");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Boxes PlanId as the identity, so identity depends on the key alone; IsoCode and
            // TotalSale play no part in it.
            return this._planId;
        }
    }
    
    /// <summary>
    /// The 'ResourcesSchedulingEnabled' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling" +
        "")]
    public sealed class ResourcesSchedulingEnabled : Entity {
        
        /// <summary>
        /// Backs ResourceId, which is both the key and a concurrency-checked member.
        /// </summary>
        private int _resourceId;
        
        private string _resourceName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourcesSchedulingEnabled"/> class.
        /// </summary>
        public ResourcesSchedulingEnabled() {
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Same key-setter pattern as PlanId, but the key also carries ConcurrencyCheck.
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [StringLength(1258)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // ResourceName carries StringLength(1258), RoundtripOriginal and ConcurrencyCheck.
                // Validation checks the length bound, and the original value travels with updates
                // for the concurrency comparison.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Identity is the boxed ResourceId.
            return this._resourceId;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // Null and empty names both map to "", so this ToString never returns null.
            if ((string.IsNullOrEmpty(this.ResourceName) == true)) {
                return "";
            }
            return this.ResourceName;
        }
    }

    /// <summary>
    /// The 'Ress' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling" +
        "")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Starts null and is built on the first read of Emp; the EntityRef resolves its related
        /// Emp through FilterEmp.
        /// </summary>
        private EntityRef<Emp> _emp;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private int _ressTypeID;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress() {
        }
        
        /// <summary>
        /// Gets or sets the 'Emp' value.
        /// </summary>
        [Association("Emp_Ress", "RessID", "EmpId", IsForeignKey=true)]
        public Emp Emp {
            get {
                // The EntityRef is created lazily here. Every later use of _emp depends on this
                // getter having run at least once.
                if ((this._emp == null)) {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set {
                // Reading through the property rather than the field forces _emp to exist, so the
                // writes to _emp.Entity below cannot hit a null reference.
                Emp previousValue = this.Emp;
                if ((previousValue != value)) {
                    this.ValidateProperty("Emp", value);
                    // Detaches the old partner first. This side's reference is cleared, then the
                    // old Emp's Ress is set to null, so the old Emp no longer points back here.
                    if ((previousValue != null)) {
                        this._emp.Entity = null;
                        previousValue.Ress = null;
                    }
                    // RessID takes the new Emp's EmpId, or 0 when the link is cleared, before the
                    // reference is stored, because FilterEmp compares against RessID. Example:
                    // assigning an Emp with EmpId 42 sets RessID to 42, after which FilterEmp
                    // accepts only Emp entities with EmpId 42.
                    if ((value != null)) {
                        this.RessID = value.EmpId;
                    }
                    else {
                        this.RessID = default(int);
                    }
                    // Stores the new partner only after RessID already matches it.
                    this._emp.Entity = value;
                    // The back-reference on the new Emp is set last, once this side fully points
                    // at it.
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    // The RessID write above already raised its own member events; this notifies
                    // only the navigation property.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal()]
        [DataMember()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                // ResInitials is limited to 50 characters by its StringLength attribute and is not
                // required, so null is allowed.
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                // RessAktiv is concurrency-checked, so its original value is sent back with
                // updates.
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // Unlike the other key setters in this file, RessID raises
                // DataMemberChanging/Changed and has no Editable(false) attribute. The Emp setter
                // also writes this property whenever the link changes.
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // Required and StringLength(255) apply here, so validation rejects a missing name
                // and anything longer than 255 characters.
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                // RessTypeID is concurrency-checked, like RessAktiv.
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Predicate given to the EntityRef. It reads RessID on every call, so it follows the key's
        /// current value and matches an Emp whose EmpId equals it.
        /// </summary>
        private bool FilterEmp(Emp entity) {
            return (entity.EmpId == this.RessID);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Identity is the boxed RessID, the same value the Emp setter rewrites.
            return this._ressID;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // Returns RessNavn as is, so on a new instance this can be null, unlike the
            // empty-string guards in ResourcesSchedulingEnabled and SysTeam.
            return this.RessNavn;
        }
    }

    /// <summary>
    /// The 'RessTaskApprover' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling" +
        "")]
    public sealed class RessTaskApprover : Entity {
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// Nullable account-type value; null and 0 are distinct states for the setter's change
        /// test.
        /// </summary>
        private System.Nullable<int> _userAcountType;

        /// <summary>
        /// Initializes a new instance of the <see cref="RessTaskApprover"/> class.
        /// </summary>
        public RessTaskApprover() {
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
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
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    // Key setter with Editable(false, AllowInitialValue=true): validation, write,
                    // then a plain property change, with no DataMemberChanging pair.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                System.Nullable<int> previousValue = this._userAcountType;
                // GetValueOrDefault alone would treat null and 0 as equal, so HasValue is compared
                // too. Example: going from null to 0 gives 0 == 0 but HasValue false versus true,
                // so the change is raised. Going from 5 to 5 raises nothing.
                if (((previousValue.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (previousValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    // Validation still runs on a null value; the property declares no Required
                    // attribute.
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Identity is the boxed RessID.
            return this._ressID;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // String concatenation turns null parts into empty text. Names "Planner" and "PL" give
            // "Planner (PL)", and when both are null the result is " ()".
            return (((this.RessNavn + " (") 
                        + (this.ResInitials + ")")));
        }
    }
    
    /// <summary>
    /// The 'SysTeam' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling" +
        "")]
    public sealed class SysTeam : Entity {
        
        /// <summary>
        /// Backs AllRessFlg; like most SysTeam members it is round-tripped and concurrency-checked.
        /// </summary>
        private bool _allRessFlg;
        
        private string _externalCd;
        
        /// <summary>
        /// Nullable backing fields here keep null apart from 0 through the HasValue comparison in
        /// their setters.
        /// </summary>
        private System.Nullable<int> _externalNum;
        
        private int _teamId;
        
        private System.Nullable<int> _teamLeaderID;
        
        private string _teamNavn;
        
        private bool _teamStandardFlg;

        /// <summary>
        /// Initializes a new instance of the <see cref="SysTeam"/> class.
        /// </summary>
        public SysTeam() {
        }
        
        /// <summary>
        /// Gets or sets the 'AllRessFlg' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool AllRessFlg {
            get {
                return this._allRessFlg;
            }
            set {
                if ((this._allRessFlg != value)) {
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    this._allRessFlg = value;
                    this.RaiseDataMemberChanged("AllRessFlg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                // ExternalCd is limited to 200 characters and is optional.
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                System.Nullable<int> previousValue = this._externalNum;
                // Same null-aware change test as UserAcountType: null to 0 counts as a change,
                // equal non-null values do not.
                if (((previousValue.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (previousValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int TeamId {
            get {
                return this._teamId;
            }
            set {
                // The team key is both database-generated and concurrency-checked. It follows the
                // key-setter pattern with RaisePropertyChanged only.
                if ((this._teamId != value)) {
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaisePropertyChanged("TeamId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamLeaderID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> TeamLeaderID {
            get {
                return this._teamLeaderID;
            }
            set {
                System.Nullable<int> previousValue = this._teamLeaderID;
                // TeamLeaderID uses the same null-aware test, so clearing a leader of 0 to null
                // still raises events.
                if (((previousValue.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (previousValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamNavn' value.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string TeamNavn {
            get {
                return this._teamNavn;
            }
            set {
                // TeamNavn is Required with StringLength(250), so validation rejects a missing
                // name and one over 250 characters.
                if ((this._teamNavn != value)) {
                    this.RaiseDataMemberChanging("TeamNavn");
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    this.RaiseDataMemberChanged("TeamNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamStandardFlg' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool TeamStandardFlg {
            get {
                return this._teamStandardFlg;
            }
            set {
                // Bool members compare by value, so reassigning the same flag raises nothing.
                if ((this._teamStandardFlg != value)) {
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Identity is the boxed TeamId.
            return this._teamId;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // Null and empty team names both map to "", so this ToString never returns null.
            if ((string.IsNullOrEmpty(this.TeamNavn) == true)) {
                return "";
            }
            return this.TeamNavn;
        }
    }
}
#pragma warning restore 1591
