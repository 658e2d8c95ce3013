/*
 * Holds a single record on the client as a RIA Services entity keyed by HoliPeriodId. It has start
 * and end dates, two float default quantities, a required description and two flags. Every member
 * carries ConcurrencyCheck and RoundtripOriginal, so its original is kept for submission. Non-key
 * setters track, validate, assign and notify in that order, and GetIdentity returns the key.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Linq;
    using global::System.ServiceModel.DomainServices.Client;
    using global::System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class HoliPeriod : Entity
    {
        /// <summary>
        /// These backing fields are all non-nullable: the two dates start at DateTime.MinValue, the
        /// floats at 0 and the flags at false, so an unassigned instance never reports null for
        /// them.
        /// </summary>
        private bool _hidePeriod;
        private float _holiDayQtyDefault;
        private System.DateTime _holiEndDate;
        private float _holiHrsQtyDefault;
        private string _holiPeriodDescr;
        private int _holiPeriodId;
        private System.DateTime _holiStartDate;
        private bool _isClosed;

        public HoliPeriod()
        {
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool HidePeriod
        {
            get
            {
                return this._hidePeriod;
            }
            set
            {
                if ((this._hidePeriod != value))
                {
                    this.RaiseDataMemberChanging("HidePeriod");
                    this.ValidateProperty("HidePeriod", value);
                    this._hidePeriod = value;
                    this.RaiseDataMemberChanged("HidePeriod");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public float HoliDayQtyDefault
        {
            get
            {
                return this._holiDayQtyDefault;
            }
            set
            {
                // The float comparison is exact: 7.5 to 7.5 raises nothing, a change of any size
                // is tracked, and NaN never equals itself, so each NaN assignment passes the guard
                // again.
                if ((this._holiDayQtyDefault != value))
                {
                    this.RaiseDataMemberChanging("HoliDayQtyDefault");
                    this.ValidateProperty("HoliDayQtyDefault", value);
                    this._holiDayQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliDayQtyDefault");
                }
            }
        }
        
        /// <summary>
        /// HoliEndDate is validated and stored on its own, with no reference to HoliStartDate.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime HoliEndDate
        {
            get
            {
                return this._holiEndDate;
            }
            set
            {
                if ((this._holiEndDate != value))
                {
                    this.RaiseDataMemberChanging("HoliEndDate");
                    this.ValidateProperty("HoliEndDate", value);
                    this._holiEndDate = value;
                    this.RaiseDataMemberChanged("HoliEndDate");
                }
            }
        }
        
        /// <summary>
        /// HoliHrsQtyDefault is stored independently of HoliDayQtyDefault; neither is derived from
        /// the other or from the dates.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public float HoliHrsQtyDefault
        {
            get
            {
                return this._holiHrsQtyDefault;
            }
            set
            {
                if ((this._holiHrsQtyDefault != value))
                {
                    this.RaiseDataMemberChanging("HoliHrsQtyDefault");
                    this.ValidateProperty("HoliHrsQtyDefault", value);
                    this._holiHrsQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliHrsQtyDefault");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty descriptions, and StringLength(200) allows 200
        /// characters and fails at 201.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(200)]
        public string HoliPeriodDescr
        {
            get
            {
                return this._holiPeriodDescr;
            }
            set
            {
                if ((this._holiPeriodDescr != value))
                {
                    this.RaiseDataMemberChanging("HoliPeriodDescr");
                    this.ValidateProperty("HoliPeriodDescr", value);
                    this._holiPeriodDescr = value;
                    this.RaiseDataMemberChanged("HoliPeriodDescr");
                }
            }
        }
        
        /// <summary>
        /// HoliPeriodId is the key: Editable(false, AllowInitialValue=true) allows its first
        /// assignment only, and it still carries ConcurrencyCheck and RoundtripOriginal like the
        /// other members.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int HoliPeriodId
        {
            get
            {
                return this._holiPeriodId;
            }
            set
            {
                // The key setter validates and assigns without the changing/changed pair, so
                // setting the key is not tracked as an edit; only a property-changed notice
                // follows.
                if ((this._holiPeriodId != value))
                {
                    this.ValidateProperty("HoliPeriodId", value);
                    this._holiPeriodId = value;
                    this.RaisePropertyChanged("HoliPeriodId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime HoliStartDate
        {
            get
            {
                return this._holiStartDate;
            }
            set
            {
                if ((this._holiStartDate != value))
                {
                    this.RaiseDataMemberChanging("HoliStartDate");
                    this.ValidateProperty("HoliStartDate", value);
                    this._holiStartDate = value;
                    this.RaiseDataMemberChanged("HoliStartDate");
                }
            }
        }
        
        /// <summary>
        /// IsClosed and HidePeriod are independent flags; neither setter reads or changes the
        /// other.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsClosed
        {
            get
            {
                return this._isClosed;
            }
            set
            {
                if ((this._isClosed != value))
                {
                    this.RaiseDataMemberChanging("IsClosed");
                    this.ValidateProperty("IsClosed", value);
                    this._isClosed = value;
                    this.RaiseDataMemberChanged("IsClosed");
                }
            }
        }
        
        /// <summary>
        /// Returns HoliPeriodId boxed for the framework's identity matching, or 0 until the key is
        /// assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._holiPeriodId;
        }
    }
}
