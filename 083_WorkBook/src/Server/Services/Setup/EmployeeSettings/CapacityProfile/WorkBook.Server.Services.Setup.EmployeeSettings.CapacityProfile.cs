/*
 * Holds one dated record as a client-side entity: company and resource ids, an employee name, a
 * day type with its id and name, and nullable decimal hour and flex figures. Every data member is
 * marked ConcurrencyCheck and RoundtripOriginal, so its original value travels back with an update
 * for comparison. Each non-key setter runs the same steps in order: return early when the value is
 * unchanged, raise the changing notification, validate, store the field, then raise the changed
 * notification. ID is the only key, and GetIdentity returns it.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'FlexDay' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Employee" +
        "Settings.CapacityProfile")]
    public sealed partial class FlexDay : Entity
    {
        /// <summary>
        /// These backing fields hold all state. The setters write each one only after calling
        /// validation, and GetIdentity reads _id directly.
        /// </summary>
        private int _compId;
        
        private DateTime _dayDate;
        
        private int _dayTypeId;
        
        private string _dayTypeName;
        
        private string _empName;
        
        /// <summary>
        /// Nullable decimals keep "no value" (null) apart from 0, and the lifted comparisons in the
        /// setters treat null and 0 as different values.
        /// </summary>
        private decimal? _flex;
        
        private decimal? _flexAjust;
        
        private decimal? _flexToday;
        
        private decimal? _hrsBooked;
        
        private decimal? _hrsHoli;
        
        private decimal? _hrsIdeal;
        
        private decimal? _hrsNorm;
        
        private decimal? _hrsReg;
        
        /// <summary>
        /// Backing field for the key property ID; GetIdentity boxes it as the entity's identity.
        /// </summary>
        private int _id;

        private int _resId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexDay"/> class.
        /// </summary>
        public FlexDay()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Guards against no-op writes. Assigning the current value raises no notification
                // and runs no validation. For example, setting CompId from 5 to 5 leaves the
                // entity untouched, while 5 to 6 runs the full sequence below.
                if ((this._compId != value))
                {
                    // Raised while the old value is still in the field, so the base Entity can see
                    // the member is about to change before anything is overwritten.
                    this.RaiseDataMemberChanging("CompId");
                    // Checks the new value against the property's declared attributes. CompId
                    // declares no Required, length or range attribute, so only the entity-level
                    // rules of the base class apply.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised only after the field holds the new value, so a handler that reads
                    // CompId sees the updated number.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime DayDate
        {
            get
            {
                return this._dayDate;
            }
            set
            {
                // DateTime inequality compares ticks only. A value with the same instant but a
                // different Kind counts as unchanged, so it is not stored and the old Kind
                // remains.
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
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            // A plain int with no range attribute, so any id, including 0 or a negative number,
            // reaches the field without an attribute-based limit.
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
        /// Gets or sets the 'DayTypeName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DayTypeName
        {
            get
            {
                return this._dayTypeName;
            }
            set
            {
                // String != compares content ordinally. "Day" to "day" counts as a change, null to
                // "" counts as a change, and replacing the text with an equal copy does not.
                if ((this._dayTypeName != value))
                {
                    this.RaiseDataMemberChanging("DayTypeName");
                    // Required rejects null, empty and whitespace-only text by default, and
                    // StringLength(200) limits the name to 200 characters. A 201-character value
                    // is reported as invalid by this call.
                    this.ValidateProperty("DayTypeName", value);
                    this._dayTypeName = value;
                    this.RaiseDataMemberChanged("DayTypeName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // Same Required rule as DayTypeName but with a 50-character limit, so a
                    // 60-character name is flagged here.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Flex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Flex
        {
            get
            {
                return this._flex;
            }
            set
            {
                // Lifted comparison on nullable decimals: null to 0 is a change and null to null
                // is not. 7.5 to 7.50 is also not a change, because decimal equality ignores
                // trailing zeros, so the stored scale stays as it was.
                if ((this._flex != value))
                {
                    this.RaiseDataMemberChanging("Flex");
                    this.ValidateProperty("Flex", value);
                    this._flex = value;
                    this.RaiseDataMemberChanged("Flex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexAjust' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? FlexAjust
        {
            get
            {
                return this._flexAjust;
            }
            set
            {
                // Like Flex, this member and the other nullable hour members declare no range
                // attribute, so validation puts no sign or size limit on them.
                if ((this._flexAjust != value))
                {
                    this.RaiseDataMemberChanging("FlexAjust");
                    this.ValidateProperty("FlexAjust", value);
                    this._flexAjust = value;
                    this.RaiseDataMemberChanged("FlexAjust");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'flexToday' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? flexToday
        {
            get
            {
                return this._flexToday;
            }
            set
            {
                // The name passed to validation and to both notifications must match the property
                // exactly, including its lower-case first letter, because validation looks the
                // property up by that name.
                if ((this._flexToday != value))
                {
                    this.RaiseDataMemberChanging("flexToday");
                    this.ValidateProperty("flexToday", value);
                    this._flexToday = value;
                    this.RaiseDataMemberChanged("flexToday");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsBooked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsBooked
        {
            get
            {
                return this._hrsBooked;
            }
            set
            {
                // No setter here derives one figure from another. Flex, flexToday and each hour
                // member change only when they are assigned directly.
                if ((this._hrsBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsHoli' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsHoli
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
        
        /// <summary>
        /// Gets or sets the 'HrsIdeal' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsIdeal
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
        
        /// <summary>
        /// Gets or sets the 'HrsNorm' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsNorm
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
        /// Gets or sets the 'HrsReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsReg
        {
            get
            {
                return this._hrsReg;
            }
            set
            {
                if ((this._hrsReg != value))
                {
                    // The changing notification comes before validation and the changed
                    // notification after assignment. If the changed notification were moved ahead
                    // of the assignment, handlers would read the stale HrsReg.
                    this.RaiseDataMemberChanging("HrsReg");
                    this.ValidateProperty("HrsReg", value);
                    this._hrsReg = value;
                    this.RaiseDataMemberChanged("HrsReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Key setter. Editable(false, AllowInitialValue=true) declares that ID may be
                // given an initial value but is not meant to be edited afterwards.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Raises only a plain property-changed notification. The key skips the
                    // data-member changing and changed pair that the other setters use for edit
                    // tracking.
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // ResId is an ordinary data member and not part of the key, so editing it goes
                    // through the changing and changed notifications and never alters what
                    // GetIdentity returns.
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed ID alone. Two instances with ID 12 but different DayDate or
            // CompId values share one identity.
            return this._id;
        }
    }
}
