/*
 * Client-side debtor entity holding company, customer, payment, tax and naming fields, plus two
 * links to other entities. Every scalar setter follows the same path: it returns early when the
 * value is unchanged; otherwise it announces the change to the base Entity, validates the value
 * against the property's annotations, stores it and announces completion. The Job and
 * RessProjekter properties keep the key fields CompId and CustId in step with the linked entity.
 * They also add this entity to, or remove it from, that entity's DebtorListCusts collection, so
 * both sides agree. DebId is the identity, and ToString builds a display label from the debtor
 * number and name.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Class to describe the 'DebtorListCust' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class DebtorListCust : Entity {
        
        /// <summary>
        /// Backing field for CompId, which FilterJob compares with Job.SelID to find the linked
        /// Job.
        /// </summary>
        private int CompIdValue;
        
        private string CompNameValue;
        
        private System.Nullable<int> CountryCountyIdValue;
        
        private System.Nullable<int> CountryStateIdValue;
        
        /// <summary>
        /// Backing field for CustId, which FilterRessProjekter compares with RessProjekter.RessID
        /// to find the linked record.
        /// </summary>
        private int CustIdValue;
        
        private System.Nullable<int> DbPayModeIdValue;
        
        /// <summary>
        /// Backing field for the key DebId; GetIdentity returns it directly.
        /// </summary>
        private int DebIdValue;
        
        private string DebNameValue;

        private string DebNameWithCountryCdValue;

        private string DebNoValue;
        
        private bool DeliveryDebtorOnlyValue;
        
        private string EANValue;

        private bool IsBlockedValue;
        
        private bool IsPrimaryValue;
        
        /// <summary>
        /// Stays null until the Job getter first runs and creates the reference with FilterJob.
        /// </summary>
        private EntityRef<Job> _job;
        
        private System.Nullable<int> PayTermIdValue;

        /// <summary>
        /// Stays null until the RessProjekter getter first runs and creates the reference with
        /// FilterRessProjekter.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        private string SortingValue;

        private string TaxCodeValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListCust"/> class.
        /// </summary>
        public DebtorListCust() {
        }
        
        /// <summary>
        /// Written by the Job setter, which copies Job.SelID here, as well as by direct assignment.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this.CompIdValue;
            }
            set {
                // Equal values return at once, so setting the current value raises no
                // notifications and skips validation.
                if ((this.CompIdValue != value)) {
                    // The changing notice comes first, so the base Entity sees the edit while the
                    // old value is still stored.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this.CompIdValue = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Required, with at most 250 characters; ValidateProperty checks these annotations on
        /// every real change.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this.CompNameValue;
            }
            set {
                if ((this.CompNameValue != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this.CompNameValue = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null means no county is set; != treats null and any number as different, so
        /// moving between them raises the change events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryCountyId {
            get {
                return this.CountryCountyIdValue;
            }
            set {
                if ((this.CountryCountyIdValue != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this.CountryCountyIdValue = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Nullable like CountryCountyId; null and a number compare unequal, so either transition
        /// counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryStateId {
            get {
                return this.CountryStateIdValue;
            }
            set {
                if ((this.CountryStateIdValue != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this.CountryStateIdValue = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Written by the RessProjekter setter, which copies RessProjekter.RessID here; a direct
        /// write does not update the RessProjekter reference itself.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this.CustIdValue;
            }
            set {
                if ((this.CustIdValue != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this.CustIdValue = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Optional reference by number; null is allowed and passes through the same
        /// validate-and-notify steps.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DbPayModeId {
            get {
                return this.DbPayModeIdValue;
            }
            set {
                if ((this.DbPayModeIdValue != value)) {
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this.DbPayModeIdValue = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// The entity key; Editable(false, AllowInitialValue=true) permits only an initial value.
        /// Its setter raises a plain property change instead of the changing/changed pair the other
        /// fields use.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int DebId {
            get {
                return this.DebIdValue;
            }
            set {
                if ((this.DebIdValue != value)) {
                    this.ValidateProperty("DebId", value);
                    this.DebIdValue = value;
                    this.RaisePropertyChanged("DebId");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 257 characters; ToString shows it after the debtor number.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(257)]
        [ConcurrencyCheck()]
        public string DebName {
            get {
                return this.DebNameValue;
            }
            set {
                if ((this.DebNameValue != value)) {
                    this.RaiseDataMemberChanging("DebName");
                    this.ValidateProperty("DebName", value);
                    this.DebNameValue = value;
                    this.RaiseDataMemberChanged("DebName");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters, which is a shorter limit than DebName's 257.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string DebNameWithCountryCd {
            get {
                return this.DebNameWithCountryCdValue;
            }
            set {
                if ((this.DebNameWithCountryCdValue != value)) {
                    this.RaiseDataMemberChanging("DebNameWithCountryCd");
                    this.ValidateProperty("DebNameWithCountryCd", value);
                    this.DebNameWithCountryCdValue = value;
                    this.RaiseDataMemberChanged("DebNameWithCountryCd");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 50 characters; it leads the ToString label.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string DebNo {
            get {
                return this.DebNoValue;
            }
            set {
                if ((this.DebNoValue != value)) {
                    this.RaiseDataMemberChanging("DebNo");
                    this.ValidateProperty("DebNo", value);
                    this.DebNoValue = value;
                    this.RaiseDataMemberChanged("DebNo");
                }
            }
        }
        
        /// <summary>
        /// When true, ToString appends " *" to the label.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DeliveryDebtorOnly {
            get {
                return this.DeliveryDebtorOnlyValue;
            }
            set {
                if ((this.DeliveryDebtorOnlyValue != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this.DeliveryDebtorOnlyValue = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        /// <summary>
        /// Optional, because it has no Required attribute, and capped at 50 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string EAN {
            get {
                return this.EANValue;
            }
            set {
                if ((this.EANValue != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this.EANValue = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <summary>
        /// Plain flag with the usual change-notify-validate sequence; nothing in this class reads
        /// it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this.IsBlockedValue;
            }
            set {
                if ((this.IsBlockedValue != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this.IsBlockedValue = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Plain flag with the usual change-notify-validate sequence; nothing in this class reads
        /// it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsPrimary {
            get {
                return this.IsPrimaryValue;
            }
            set {
                if ((this.IsPrimaryValue != value)) {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this.IsPrimaryValue = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the Job_DebtorListCust link: CompId here pairs with SelID on Job.
        /// The setter keeps the key, the reference and the Job's DebtorListCusts collection in
        /// step.
        /// </summary>
        [Association("Job_DebtorListCust", "CompId", "SelID", IsForeignKey=true)]
        public Job Job {
            get {
                // The reference is built on the first read, so the filter sees whatever CompId
                // holds at that time.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter also creates _job, so the later _job.Entity writes
                // always have an object.
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    // The old Job is unhooked first, clearing the reference and removing this
                    // entity from its DebtorListCusts, so it stops listing this debtor.
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.DebtorListCusts.Remove(this);
                    }
                    // For example, assigning a Job with SelID 7 sets CompId to 7, while assigning
                    // null resets CompId to 0.
                    if ((value != null)) {
                        this.CompId = value.SelID;
                    }
                    else {
                        this.CompId = default(int);
                    }
                    // CompId is already updated at this point, so the key and the reference agree
                    // before the new Job's collection is changed.
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.DebtorListCusts.Add(this);
                    }
                    // The CompId setter already announced the key change; this notifies only about
                    // the reference itself.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Nullable and optional; null is accepted and compared as unequal to any number.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayTermId {
            get {
                return this.PayTermIdValue;
            }
            set {
                if ((this.PayTermIdValue != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this.PayTermIdValue = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the RessProjekter_DebtorListCust link: CustId here pairs with
        /// RessID. The setter follows the same unhook, copy key, attach order as Job.
        /// </summary>
        [Association("RessProjekter_DebtorListCust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter ensures _ressProjekter exists before its Entity is
                // cleared or set.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.DebtorListCusts.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, a RessProjekter with RessID 12 sets CustId to 12, while
                        // null resets CustId to 0.
                        this.CustId = value.RessID;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    // Set after CustId, so the reference and key agree before this entity is added
                    // to the new owner's DebtorListCusts.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.DebtorListCusts.Add(this);
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 257 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(257)]
        [ConcurrencyCheck()]
        public string Sorting {
            get {
                return this.SortingValue;
            }
            set {
                if ((this.SortingValue != value)) {
                    this.RaiseDataMemberChanging("Sorting");
                    this.ValidateProperty("Sorting", value);
                    this.SortingValue = value;
                    this.RaiseDataMemberChanged("Sorting");
                }
            }
        }
        
        /// <summary>
        /// Optional and capped at 128 characters; the ToString of this class does not show it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string TaxCode {
            get {
                return this.TaxCodeValue;
            }
            set {
                if ((this.TaxCodeValue != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this.TaxCodeValue = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// The Job reference uses this filter to accept only the Job whose SelID equals CompId;
        /// when CompId is 0, only a Job with SelID 0 matches.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.SelID == this.CompId);
        }

        /// <summary>
        /// The RessProjekter reference uses this filter to accept only the record whose RessID
        /// equals CustId.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }

        /// <summary>
        /// Returns the unique key value for the 'DebtorListCust' entity.
        /// </summary>
        /// <returns>The unique key value for the 'DebtorListCust' entity.</returns>
        public override object GetIdentity() {
            // Reads the field directly and returns the int boxed as object.
            return this.DebIdValue;
        }

        public override string ToString() {
            // The " *" marker is appended to the format string, not passed as an argument. For
            // example, DebNo "D10" and DebName "Main" with DeliveryDebtorOnly true give "D10 -
            // Main *", and a null name leaves that slot empty.
            return string.Format("{0} - {1}" + (this.DeliveryDebtorOnly ? " *" : string.Empty), this.DebNo, this.DebName);
        }
    }
}
