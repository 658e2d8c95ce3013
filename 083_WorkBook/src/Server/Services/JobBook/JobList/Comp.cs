/*
 * Keeps one company record on the client as a change-tracked entity. When a data property gets a
 * new value, its setter runs a fixed sequence: hook, change notification, validation, store,
 * notification, hook. Every data property carries ConcurrencyCheck and RoundtripOriginal, so its
 * original value is kept and sent back for the optimistic concurrency comparison. CompID is the
 * key reported by GetIdentity. The Job association finds its partner through FilterJob and, when a
 * job is assigned, copies that job's SelID into CompID.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class Comp : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing/Changed pair runs inside the matching setter: Changing gets the incoming
        /// value before anything else, and Changed runs after the field is stored. A partial method
        /// with no implementing declaration elsewhere in the class does nothing when called.
        /// </summary>
        partial void OnCompanyTypeChanging(System.Nullable<int> value);
        partial void OnCompanyTypeChanged();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        partial void OnCountryIdChanging(System.Nullable<int> value);
        partial void OnCountryIdChanged();
        partial void OnCurrencyIDChanging(System.Nullable<int> value);
        partial void OnCurrencyIDChanged();
        partial void OnHolidayCalendarIdChanging(int value);
        partial void OnHolidayCalendarIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnSalesTaxMethodIDChanging(System.Nullable<int> value);
        partial void OnSalesTaxMethodIDChanged();
        partial void OnWeekendTypeChanging(int value);
        partial void OnWeekendTypeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp()
        {
            // OnCreated is the only construction step, so extra setup belongs in an implementation
            // of that hook; otherwise every field keeps its default, for example CompID 0 and
            // CompanyType null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompanyType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompanyType
        {
            get
            {
                return this._companyType;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and null
                // against 5 as different. Assigning the current value therefore skips hooks,
                // events and validation entirely.
                if ((this._companyType != value))
                {
                    this.OnCompanyTypeChanging(value);
                    // This is raised while the old value is still in the field, so the entity's
                    // change tracking sees the member change before it happens; the Changed
                    // counterpart follows the store.
                    this.RaiseDataMemberChanging("CompanyType");
                    // Validation runs on the incoming value, against the attributes declared on
                    // this property, before the field is overwritten.
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                    this.OnCompanyTypeChanged();
                }
            }
        }
        private System.Nullable<int> _companyType;
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // CompID is the entity key returned by GetIdentity, and the Job setter also writes
                // it through this setter, so a change from either path changes this entity's
                // identity.
                if ((this._compID != value))
                {
                    this.OnCompIDChanging(value);
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        private int _compID;
        
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // counts as no change.
                if ((this._compInitial != value))
                {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        private string _compInitial;
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    // Here validation applies Required and StringLength(250), so a null or empty
                    // name, or one of 251 characters, does not pass.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        private string _compName;
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        private System.Nullable<int> _countryId;
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        private System.Nullable<int> _currencyID;
        
        /// <summary>
        /// Gets or sets the 'HolidayCalendarId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int HolidayCalendarId
        {
            get
            {
                return this._holidayCalendarId;
            }
            set
            {
                if ((this._holidayCalendarId != value))
                {
                    this.OnHolidayCalendarIdChanging(value);
                    this.RaiseDataMemberChanging("HolidayCalendarId");
                    this.ValidateProperty("HolidayCalendarId", value);
                    this._holidayCalendarId = value;
                    this.RaiseDataMemberChanged("HolidayCalendarId");
                    this.OnHolidayCalendarIdChanged();
                }
            }
        }
        private int _holidayCalendarId;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'Job' object associated with this 'Comp'.
        /// </summary>
        [Association("Job_Comp", "CompID", "SelID", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                if ((this._job == null))
                {
                    // The EntityRef is created on first read, not in the constructor, and uses
                    // FilterJob to decide which Job belongs to this company.
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                // Reading this.Job runs the getter, which guarantees _job exists before
                // _job.Entity is read on the next line.
                if ((this.Job != value))
                {
                    Job previousValue = this._job.Entity;
                    // The association value is validated before any link or key is touched.
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old job is detached. If the old
                        // job's Comp setter calls back into this property, the guard above then
                        // finds Job already null and goes no further.
                        this._job.Entity = null;
                        previousValue.Comp = null;
                    }
                    if ((value != null))
                    {
                        // This side holds the foreign key, so the job's SelID becomes CompID
                        // through the full CompID setter, hooks and validation included. For
                        // example, a job with SelID 42 sets CompID to 42.
                        this.CompID = value.SelID;
                    }
                    else
                    {
                        // Removing the job resets the key to 0 rather than leaving the old company
                        // number behind.
                        this.CompID = default(int);
                    }
                    // The new job is stored only after CompID has been updated, so the key and the
                    // stored entity agree before the back-reference is set.
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        // Setting the job's Comp makes both ends of the association point at each
                        // other.
                        value.Comp = this;
                    }
                    // Only PropertyChanged is raised here because the association is not a data
                    // member; the key change already went through change tracking via the CompID
                    // setter.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        private EntityRef<Job> _job;
        
        /// <summary>
        /// Gets or sets the 'SalesTaxMethodID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> SalesTaxMethodID
        {
            get
            {
                return this._salesTaxMethodID;
            }
            set
            {
                if ((this._salesTaxMethodID != value))
                {
                    this.OnSalesTaxMethodIDChanging(value);
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                    this.OnSalesTaxMethodIDChanged();
                }
            }
        }
        private System.Nullable<int> _salesTaxMethodID;
        
        /// <summary>
        /// Gets or sets the 'WeekendType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int WeekendType
        {
            get
            {
                return this._weekendType;
            }
            set
            {
                if ((this._weekendType != value))
                {
                    this.OnWeekendTypeChanging(value);
                    this.RaiseDataMemberChanging("WeekendType");
                    this.ValidateProperty("WeekendType", value);
                    this._weekendType = value;
                    this.RaiseDataMemberChanged("WeekendType");
                    this.OnWeekendTypeChanged();
                }
            }
        }
        private int _weekendType;
        
        /// <summary>
        /// Accepts a Job when its SelID equals the current CompID; a new company with CompID 0
        /// matches only a Job whose SelID is also 0.
        /// </summary>
        private bool FilterJob(Job entity)
        {
            return (entity.SelID == this.CompID);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed CompID alone, since that is the only Key member.
            return this._compID;
        }
    }
}
