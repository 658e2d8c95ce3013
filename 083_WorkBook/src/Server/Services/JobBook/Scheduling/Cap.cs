/*
 * Defines the Cap client entity: one record per pair of DayDate and ResId, with four nullable hour
 * figures, a day type, an optional vacation type and a RecId computed by the database. Every
 * setter follows the same path: it skips an unchanged value, validates against the property's
 * attributes, stores the value, then notifies. Non-key setters wrap this in
 * RaiseDataMemberChanging and RaiseDataMemberChanged so the Entity base tracks the edit, while the
 * two key setters raise only PropertyChanged. GetIdentity joins the two key fields, so the client
 * treats rows with the same date and ResId as one instance.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Cap' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class Cap : Entity
    {
        /// <summary>
        /// First key part. It holds default(DateTime), which is DateTime.MinValue, until assigned,
        /// so an unset Cap still yields an identity.
        /// </summary>
        private DateTime _dayDate;
        
        private int _dayTypeId;
        
        /// <summary>
        /// Null until assigned. The Required attribute on HrsHoli, and likewise on HrsIdeal, HrsMax
        /// and HrsNorm, makes a null here fail validation even though the type allows it.
        /// </summary>
        private Nullable<decimal> _hrsHoli;
        
        private Nullable<decimal> _hrsIdeal;
        
        private Nullable<decimal> _hrsMax;
        
        private Nullable<decimal> _hrsNorm;
        
        private int _recId;
        
        private int _resId;
        
        private Nullable<int> _vacationTypeId;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Cap()
        {
        }
        
        /// <summary>
        /// Key plus Editable(false, AllowInitialValue=true) lets DayDate be set while the entity is
        /// new but not changed later. RoundtripOriginal and ConcurrencyCheck send the original
        /// value back on submit and mark it for comparison on update.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime DayDate
        {
            get
            {
                return this._dayDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and is not stored.
                if ((this._dayDate != value))
                {
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    // Key setters raise plain PropertyChanged instead of the data-member
                    // changing/changed pair, so assigning a key is not tracked as a member edit.
                    this.RaisePropertyChanged("DayDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                if ((this._dayTypeId != value))
                {
                    // This call must come before the assignment so the base is notified while the
                    // old value is still in place; the Changed call after the store completes the
                    // pair.
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> HrsHoli
        {
            get
            {
                return this._hrsHoli;
            }
            set
            {
                // This is a lifted comparison. Null equals null, and 7.5 equals 7.50 as decimals,
                // so assigning 7.50 over 7.5 stores nothing and raises no events.
                if (((Nullable<decimal>)(this._hrsHoli) != value))
                {
                    this.RaiseDataMemberChanging("HrsHoli");
                    this.ValidateProperty("HrsHoli", value);
                    this._hrsHoli = value;
                    this.RaiseDataMemberChanged("HrsHoli");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> HrsIdeal
        {
            get
            {
                return this._hrsIdeal;
            }
            set
            {
                if (((Nullable<decimal>)(this._hrsIdeal) != value))
                {
                    this.RaiseDataMemberChanging("HrsIdeal");
                    this.ValidateProperty("HrsIdeal", value);
                    this._hrsIdeal = value;
                    this.RaiseDataMemberChanged("HrsIdeal");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> HrsMax
        {
            get
            {
                return this._hrsMax;
            }
            set
            {
                if (((Nullable<decimal>)(this._hrsMax) != value))
                {
                    this.RaiseDataMemberChanging("HrsMax");
                    this.ValidateProperty("HrsMax", value);
                    this._hrsMax = value;
                    this.RaiseDataMemberChanged("HrsMax");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> HrsNorm
        {
            get
            {
                return this._hrsNorm;
            }
            set
            {
                if (((Nullable<decimal>)(this._hrsNorm) != value))
                {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed) marks RecId as filled in by the database. It is not part of
        /// the identity, which GetIdentity builds only from DayDate and ResId.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> VacationTypeId
        {
            get
            {
                return this._vacationTypeId;
            }
            set
            {
                // Nullable int comparison: null to null is no change, while null to 0 is a change
                // and raises the pair.
                if ((this._vacationTypeId != value))
                {
                    this.RaiseDataMemberChanging("VacationTypeId");
                    this.ValidateProperty("VacationTypeId", value);
                    this._vacationTypeId = value;
                    this.RaiseDataMemberChanged("VacationTypeId");
                }
            }
        }

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // EntityKey.Create takes the date first, then ResId. Two Cap objects with the same
            // date and ResId 12 yield the same identity even if their RecId values differ.
            return EntityKey.Create(this._dayDate, this._resId);
        }
    }
}
