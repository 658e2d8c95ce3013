/*
 * Client-side entity for one company row keyed by a nullable CompID, with a required name of at
 * most 250 characters, an active flag and a mileage distance unit of at most 100 characters. Each
 * of these is concurrency-checked and round-trips its original value. The JobMileageList reference
 * is the foreign-key side of a link matched on CompID: assigning a list copies the list's CompID
 * into this company and sets the list's Company back-reference, while clearing it resets CompID to
 * null. ToString returns the company name, falling back to an empty string.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.TimeAndExpense.Mileage;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage")]
    public sealed partial class Company : Entity
    {
        private Nullable<int> _compID;

        private string _compName;

        private bool _isActive;

        /// <summary>
        /// Created lazily by the JobMileageList getter and resolved through FilterJobMileageList.
        /// </summary>
        private EntityRef<JobMileageList> _jobMileageList;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
              
        public Company()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Backing field for MileageDistanceUnit, declared after the constructor but used like the
        /// other fields.
        /// </summary>
        private string _mileageDistanceUnit;
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MileageDistanceUnit
        {
            get
            {
                return this._mileageDistanceUnit;
            }
            set
            {
                // Assigning the current value is a no-op; otherwise validation against
                // StringLength(100) runs between the changing and changed events.
                if ((this._mileageDistanceUnit != value))
                {
                    this.RaiseDataMemberChanging("MileageDistanceUnit");
                    this.ValidateProperty("MileageDistanceUnit", value);
                    this._mileageDistanceUnit = value;
                    this.RaiseDataMemberChanged("MileageDistanceUnit");
                }
            }
        }

        /// <summary>
        /// Key and association key at once, so assigning JobMileageList overwrites it.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // Lifted comparison: null to null is unchanged, so clearing an already-null key
                // raises nothing.
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("CompName");
                    // Required and StringLength(250) are checked here, before the field changes,
                    // so the name can't be stored empty or too long through this setter.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [Association("JobMileageList_Company", "CompID", "CompID", IsForeignKey=true)]
        public JobMileageList JobMileageList
        {
            get
            {
                if ((this._jobMileageList == null))
                {
                    // The reference is built on first read only.
                    this._jobMileageList = new EntityRef<JobMileageList>(this, "JobMileageList", this.FilterJobMileageList);
                }
                return this._jobMileageList.Entity;
            }
            set
            {
                // Reading through the getter ensures _jobMileageList exists before the branches
                // below use it.
                JobMileageList previous = this.JobMileageList;
                if ((previous != value))
                {
                    this.ValidateProperty("JobMileageList", value);
                    if ((previous != null))
                    {
                        // The old list loses its Company back-reference before the new one is
                        // attached.
                        this._jobMileageList.Entity = null;
                        previous.Company = null;
                    }
                    if ((value != null))
                    {
                        // A JobMileageList with CompID 5 sets CompID to 5, which changes
                        // GetIdentity to 5 and lets FilterJobMileageList match that list.
                        this.CompID = value.CompID;
                    }
                    else
                    {
                        // Clearing the link resets CompID to null, because the key lives on this
                        // side.
                        this.CompID = default(Nullable<int>);
                    }
                    this._jobMileageList.Entity = value;
                    if ((value != null))
                    {
                        value.Company = this;
                    }
                    this.RaisePropertyChanged("JobMileageList");
                }
            }
        }
        
        /// <summary>
        /// Matching rule for the JobMileageList reference: both CompID values must be equal.
        /// </summary>
        private bool FilterJobMileageList(JobMileageList entity)
        {
            return (entity.CompID == this.CompID);
        }

        public override object GetIdentity()
        {
            // Returns null until CompID is set, because an empty Nullable<int> boxes to a null
            // reference.
            return this._compID;
        }

        public override string ToString()
        {
            // Falls back to an empty string, so a company without a name never displays as null.
            return this.CompName ?? "";
        }
    }
}
