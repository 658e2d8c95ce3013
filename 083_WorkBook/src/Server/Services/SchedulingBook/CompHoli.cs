/*
 * Represents one day-off entry on the client, identified by the pair CompId and DayOff rather than
 * by a single number. Both key members can take an initial value but are marked as not editable
 * after that, and their setters raise only a plain property-changed notification. The other
 * members go through the changing, validate, store and changed sequence. Every member is marked
 * for concurrency checking, with its original value sent back.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class CompHoli : Entity
    {
        private int _compId;

        private DateTime _dayOff;

        private string _dayOffName;

        private short _dayTypeId;

        private int _recId;

        public CompHoli()
        {
        }

        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompId
        {
            get { return this._compId; }
            set
            {
                if (this._compId != value)
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Part of the composite key; DateTime equality ignores Kind, so the same ticks with a
        /// different Kind is treated as unchanged.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime DayOff
        {
            get { return this._dayOff; }
            set
            {
                if (this._dayOff != value)
                {
                    this.ValidateProperty("DayOff", value);
                    this._dayOff = value;
                    this.RaisePropertyChanged("DayOff");
                }
            }
        }

        /// <summary>
        /// DayOffName is optional but capped at 250 characters.
        /// </summary>
        [DataMember]
        [StringLength(250)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string DayOffName
        {
            get { return this._dayOffName; }
            set
            {
                if (this._dayOffName != value)
                {
                    this.RaiseDataMemberChanging("DayOffName");
                    this.ValidateProperty("DayOffName", value);
                    this._dayOffName = value;
                    this.RaiseDataMemberChanged("DayOffName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public short DayTypeId
        {
            get { return this._dayTypeId; }
            set
            {
                if (this._dayTypeId != value)
                {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }

        /// <summary>
        /// RecId is marked as computed by the database but is not part of the key, and it is still
        /// settable here with the full notification sequence.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get { return this._recId; }
            set
            {
                if (this._recId != value)
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Builds a composite key from both key fields, so two instances with the same CompId on
        /// the same DayOff are one identity, while the same CompId on different days gives two.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create<int, DateTime>(this._compId, this._dayOff);
        }
    }
}
