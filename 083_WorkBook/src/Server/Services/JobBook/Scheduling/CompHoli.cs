/*
 * Defines CompHoli, keyed by the pair CompId and DayOff, with an optional DayOffName of up to 250
 * characters, a short DayTypeId and a RecId computed by the database. Both key parts can be set
 * only while the entity is new and raise plain PropertyChanged. The other members go through the
 * tracked data-member change pair. GetIdentity builds the composite key in CompId, DayOff order,
 * so one CompId can hold many DayOff entries, each its own instance.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompHoli' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class CompHoli : Entity
    {
        private int _compId;
        
        private DateTime _dayOff;
        
        private string _dayOffName;
        
        /// <summary>
        /// This is a short, unlike the int DayTypeId on Cap, so values above 32767 cannot be held
        /// here.
        /// </summary>
        private short _dayTypeId;
        
        private int _recId;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CompHoli()
        {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Second key part. Like CompId, it is editable only at creation and is sent back with its
        /// original value for the concurrency comparison.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime DayOff
        {
            get
            {
                return this._dayOff;
            }
            set
            {
                // DateTime equality compares ticks, so 09:00 and 00:00 on the same day are
                // different values and produce different identities.
                if ((this._dayOff != value))
                {
                    this.ValidateProperty("DayOff", value);
                    this._dayOff = value;
                    this.RaisePropertyChanged("DayOff");
                }
            }
        }
        
        /// <summary>
        /// DayOffName has no Required attribute, so null passes; only the 250-character limit
        /// applies.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DayOffName
        {
            get
            {
                return this._dayOffName;
            }
            set
            {
                if ((this._dayOffName != value))
                {
                    this.RaiseDataMemberChanging("DayOffName");
                    this.ValidateProperty("DayOffName", value);
                    this._dayOffName = value;
                    this.RaiseDataMemberChanged("DayOffName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                if ((this._dayTypeId != value))
                {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed) means the database supplies RecId. It plays no part in
        /// identity here.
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

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // Two entries with the same CompId and the same DayOff, down to the tick, collapse to
            // one identity. A different time of day gives a different key.
            return EntityKey.Create(this._compId, this._dayOff);
        }
    }
}
