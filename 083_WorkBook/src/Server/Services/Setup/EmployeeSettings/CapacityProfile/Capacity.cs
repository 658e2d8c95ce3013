/*
 * Holds one client-side capacity record: a date, day and day-type names, an optional exception
 * name, four optional hour figures and an integer resource id, keyed by ID. Every data setter
 * follows the same sequence: it skips equal values, tells the base Entity a data member is about
 * to change, validates the new value, stores it and raises the changed notification. Every
 * property is a concurrency-checked, round-tripped member, so an update carries the values as
 * first loaded and the server can compare them. The ID key is written through a shorter path
 * without change tracking, and GetIdentity exposes it to the entity container.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The contract namespace has to match the one the server serializes with; if it differs, the
    /// serializer will not map the incoming members onto this class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile")]
    public sealed class Capacity : Entity
    {
        /// <summary>
        /// Backing fields are written only by the property setters. A direct field write would skip
        /// validation, original-value capture and change notification.
        /// </summary>
        private string _dayApproveComment;

        private System.DateTime _dayDate;

        private string _dayName;

        private string _dayTypeName;

        private string _exceptionName;

        /// <summary>
        /// The four hour fields are nullable, so null means no figure rather than zero. The lifted
        /// != in the setters treats null to null as unchanged, but null to 0 as a change.
        /// </summary>
        private System.Nullable<decimal> _hrsBooked;

        private System.Nullable<decimal> _hrsHoli;

        private System.Nullable<decimal> _hrsIdeal;

        private System.Nullable<decimal> _hrsNorm;

        private int _id;

        private int _resId;
        
        public Capacity()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes the value as first loaded travel
        /// back with an update, so the server can detect that another writer changed it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string DayApproveComment
        {
            get
            {
                return this._dayApproveComment;
            }
            set
            {
                // Assigning the current value is a no-op: it does not change entity state, run
                // validation or raise events.
                if ((this._dayApproveComment != value))
                {
                    // The changing call comes before the field write so the base Entity can
                    // snapshot the original value and move the entity to Modified while the old
                    // value is still in place.
                    this.RaiseDataMemberChanging("DayApproveComment");
                    this.ValidateProperty("DayApproveComment", value);
                    this._dayApproveComment = value;
                    this.RaiseDataMemberChanged("DayApproveComment");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime DayDate
        {
            get
            {
                return this._dayDate;
            }
            set
            {
                if ((this._dayDate != value))
                {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        /// <summary>
        /// Required makes validation reject a missing DayName when the setter runs.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        public string DayName
        {
            get
            {
                return this._dayName;
            }
            set
            {
                if ((this._dayName != value))
                {
                    this.RaiseDataMemberChanging("DayName");
                    this.ValidateProperty("DayName", value);
                    this._dayName = value;
                    this.RaiseDataMemberChanged("DayName");
                }
            }
        }
        
        /// <summary>
        /// DayTypeName is both required and limited to 200 characters by the validation run in the
        /// setter.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(200)]
        public string DayTypeName
        {
            get
            {
                return this._dayTypeName;
            }
            set
            {
                if ((this._dayTypeName != value))
                {
                    this.RaiseDataMemberChanging("DayTypeName");
                    this.ValidateProperty("DayTypeName", value);
                    this._dayTypeName = value;
                    this.RaiseDataMemberChanged("DayTypeName");
                }
            }
        }
        
        /// <summary>
        /// ExceptionName is optional, but a non-null value may hold at most 128 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string ExceptionName
        {
            get
            {
                return this._exceptionName;
            }
            set
            {
                if ((this._exceptionName != value))
                {
                    this.RaiseDataMemberChanging("ExceptionName");
                    this.ValidateProperty("ExceptionName", value);
                    this._exceptionName = value;
                    this.RaiseDataMemberChanged("ExceptionName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsBooked
        {
            get
            {
                return this._hrsBooked;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 7.5 with 7.50 counts as equal: no
                // event fires and the stored value keeps its original scale.
                if ((this._hrsBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsHoli
        {
            get
            {
                return this._hrsHoli;
            }
            set
            {
                if ((this._hrsHoli != value))
                {
                    this.RaiseDataMemberChanging("HrsHoli");
                    this.ValidateProperty("HrsHoli", value);
                    this._hrsHoli = value;
                    this.RaiseDataMemberChanged("HrsHoli");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsIdeal
        {
            get
            {
                return this._hrsIdeal;
            }
            set
            {
                if ((this._hrsIdeal != value))
                {
                    this.RaiseDataMemberChanging("HrsIdeal");
                    this.ValidateProperty("HrsIdeal", value);
                    this._hrsIdeal = value;
                    this.RaiseDataMemberChanged("HrsIdeal");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsNorm
        {
            get
            {
                return this._hrsNorm;
            }
            set
            {
                if ((this._hrsNorm != value))
                {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        /// <summary>
        /// ID is the entity key. Editable(false, AllowInitialValue=true) permits setting it while
        /// the entity is new but not editing it afterwards.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter calls neither RaiseDataMemberChanging nor RaiseDataMemberChanged.
                // Assigning a key is therefore not tracked as a data modification; it only raises
                // PropertyChanged.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// The entity container uses this identity to match loaded and attached Capacity instances,
        /// so two instances with the same ID count as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
