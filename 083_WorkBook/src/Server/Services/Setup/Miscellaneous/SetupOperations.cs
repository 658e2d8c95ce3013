/*
 * Defines four client-side entity types for setup reference data: counties, states, enumeration
 * descriptions and holiday calendar days. Each type is serialized under a data contract, and its
 * edits are tracked through the Entity base class. Each non-key setter skips unchanged values,
 * raises a changing notice, validates the incoming value, stores it, then raises a changed notice.
 * Key members skip the changing/changed pair and raise a plain property change instead. Each type
 * reports its identity through GetIdentity, as a single key or a composite EntityKey, so instances
 * with equal keys are treated as the same entity.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The contract namespace must match the one the service uses when it serializes this type; if
    /// the two differ, incoming data no longer maps onto these members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class CountryCounty : Entity
    {
        /// <summary>
        /// Backing fields are reached through the properties, except that GetIdentity reads the key
        /// field directly.
        /// </summary>
        private int _countryCountyID;
        private int _countryId;
        /// <summary>
        /// Null means the county is tied to no state; the setter uses lifted comparison, so null to
        /// null counts as no change, while null to 5 counts as a change.
        /// </summary>
        private Nullable<int> _countryStateId;
        private string _countyName;
        private string _stateName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCounty"/> class.
        /// </summary>
        public CountryCounty()
        {
        }
        
        /// <summary>
        /// Key plus Editable(false, AllowInitialValue=true) means the ID may be given an initial
        /// value but is not meant to be edited afterwards. ConcurrencyCheck with RoundtripOriginal
        /// keeps its original value for comparison on update.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CountryCountyID
        {
            get
            {
                return this._countryCountyID;
            }
            set
            {
                // An equal value returns early, so assigning the same ID again raises no event and
                // runs no validation.
                if ((this._countryCountyID != value))
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    this.ValidateProperty("CountryCountyID", value);
                    this._countryCountyID = value;
                    // Key members raise only a plain property change, not the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the other
                    // members.
                    this.RaisePropertyChanged("CountryCountyID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    // Raised before validation and storage so the base class sees the member while
                    // it still holds its old value; the matching changed call comes only after the
                    // new value is stored.
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings; StringLength
        /// caps the name at 250 characters, so a 251-character name fails validation.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CountyName
        {
            get
            {
                return this._countyName;
            }
            set
            {
                if ((this._countyName != value))
                {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string StateName
        {
            get
            {
                return this._stateName;
            }
            set
            {
                if ((this._stateName != value))
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Return the Id of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed single key, so two instances with the same CountryCountyID share
            // one identity even if their other members differ.
            return this._countryCountyID;
        }

        public override string ToString()
        {
            // Shows the county by its name; this returns null until CountyName is set.
            return this.CountyName;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class CountryState : Entity
    {
        /// <summary>
        /// Unlike the county's CountryStateId, this link is a plain int, so an unset country reads
        /// 0 rather than null.
        /// </summary>
        private int _countryId;
        private int _countryStateId;
        private string _stateAbbreviation;
        private string _stateName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryState"/> class.
        /// </summary>
        public CountryState()
        {
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// CountryStateId is the only key here. A county's CountryStateId holds this same kind of
        /// value, which makes it a nullable reference to a state.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Optional, since it has no Required attribute, but limited to 50 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string StateAbbreviation
        {
            get
            {
                return this._stateAbbreviation;
            }
            set
            {
                if ((this._stateAbbreviation != value))
                {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        
        /// <summary>
        /// Required here, while the county's StateName is optional; both allow up to 250
        /// characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string StateName
        {
            get
            {
                return this._stateName;
            }
            set
            {
                if ((this._stateName != value))
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Return the Id of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is CountryStateId alone, matching the single Key member.
            return this._countryStateId;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class EnumDescr : Entity
    {
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property backed by this field
        /// cannot be called EnumDescr.
        /// </summary>
        private string _enumDescr1;
        private int _enumHdrId;
        private int _enumVal;
        private string _imageName;
        private Nullable<int> _sortIndex;
        private string _valCd;
        private Nullable<int> _valNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumDescr"/> class.
        /// </summary>
        public EnumDescr()
        {
        }
        
        /// <summary>
        /// Required with a 500-character limit; this text is also what ToString returns.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string EnumDescr1
        {
            get
            {
                return this._enumDescr1;
            }
            set
            {
                if ((this._enumDescr1 != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr1");
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }
        
        /// <summary>
        /// EnumHdrId and EnumVal together form the key. Neither identifies a row alone, so several
        /// descriptions may share a header ID as long as their values differ.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                if ((this._enumHdrId != value))
                {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Optional image name of up to 128 characters; no format check beyond length is applied
        /// here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string ImageName
        {
            get
            {
                return this._imageName;
            }
            set
            {
                if ((this._imageName != value))
                {
                    this.RaiseDataMemberChanging("ImageName");
                    this.ValidateProperty("ImageName", value);
                    this._imageName = value;
                    this.RaiseDataMemberChanged("ImageName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a description may have no sort position; null to null is treated as
        /// unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Optional code text of up to 200 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string ValCd
        {
            get
            {
                return this._valCd;
            }
            set
            {
                if ((this._valCd != value))
                {
                    this.RaiseDataMemberChanging("ValCd");
                    this.ValidateProperty("ValCd", value);
                    this._valCd = value;
                    this.RaiseDataMemberChanged("ValCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable numeric value, separate from the EnumVal key; null to null is treated as
        /// unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValNum
        {
            get
            {
                return this._valNum;
            }
            set
            {
                if ((this._valNum != value))
                {
                    this.RaiseDataMemberChanging("ValNum");
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                }
            }
        }
        
        /// <summary>
        /// Return the concatenated key values of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Combines header then value in that order. For example, header 3 with value 7 and
            // header 7 with value 3 give different identities.
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }

        public override string ToString()
        {
            // Returns EnumDescr1, which is null until set.
            return this.EnumDescr1;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class HolidayCalendar : Entity
    {
        /// <summary>
        /// One half of the composite key. DateTime equality compares ticks only, so a Local and a
        /// Utc value with the same ticks count as no change in the setter.
        /// </summary>
        private System.DateTime _dayOff;
        private string _dayOffName;
        private int _dayTypeId;
        private int _holidayCalendarId;
        private int _recordId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HolidayCalendar"/> class.
        /// </summary>
        public HolidayCalendar()
        {
        }
        
        /// <summary>
        /// DayOff and HolidayCalendarId together form the key, so the same date may appear once in
        /// each of several calendars.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime DayOff
        {
            get
            {
                return this._dayOff;
            }
            set
            {
                // A time-of-day part makes the value differ from the bare date; 2 p.m. on a day
                // does not equal midnight on that day.
                if ((this._dayOff != value))
                {
                    this.ValidateProperty("DayOff", value);
                    this._dayOff = value;
                    this.RaisePropertyChanged("DayOff");
                }
            }
        }
        
        /// <summary>
        /// Optional holiday name of up to 250 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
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
        
        /// <summary>
        /// A plain int, so an unset day type reads 0.
        /// </summary>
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
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        /// <summary>
        /// The second key component; it is listed after DayOff in GetIdentity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("HolidayCalendarId", value);
                    this._holidayCalendarId = value;
                    this.RaisePropertyChanged("HolidayCalendarId");
                }
            }
        }
        
        /// <summary>
        /// Computed marks RecordId as produced by the database. It still carries ConcurrencyCheck
        /// and RoundtripOriginal, so its original value is kept for comparison on update, though it
        /// is not part of the key.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    // RecordId uses the changing/changed pair like the other non-key members, even
                    // though its value comes from the database.
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Return the concatenated key values of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the date first, then the calendar ID. Because equality uses full ticks,
            // the same calendar with a date at midnight and with that date plus a time part yields
            // two identities.
            return EntityKey.Create(this._dayOff, this._holidayCalendarId);
        }
    }
}
