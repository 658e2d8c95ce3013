/*
 * Holds one dated entry per company as a client-side entity, keyed on the pair of company id and
 * date. It also carries an optional name of up to 250 characters, a short day-type code and a
 * database-computed record number. Both key setters validate, store and raise a plain
 * property-changed notification. The other setters wrap validation and assignment in the
 * data-member changing and changed notifications. GetIdentity builds a composite key from the same
 * two key fields.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'CompHoli' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscell" +
        "aneous")]
    public sealed partial class CompHoli : Entity
    {
        private int _compId;
        
        private DateTime _dayOff;
        
        private string _dayOffName;
        
        /// <summary>
        /// Stored as short, so DayTypeId holds values only from -32768 to 32767. An int day type
        /// from elsewhere needs an explicit cast to fit.
        /// </summary>
        private short _dayTypeId;

        /// <summary>
        /// RecId is marked DatabaseGenerated Computed, so the database supplies this number. It is
        /// not part of the key.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompHoli"/> class.
        /// </summary>
        public CompHoli()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
                // Returns early on an unchanged value, so re-assigning the same company id raises
                // nothing.
                if ((this._compId != value))
                {
                    // Key setter: validation runs, but no data-member changing notification comes
                    // first. Editable(false, AllowInitialValue=true) declares the key as settable
                    // initially only.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayOff' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime DayOff
        {
            get
            {
                return this._dayOff;
            }
            set
            {
                // The key uses the full DateTime, so the same calendar day at 00:00 and at 12:00
                // gives two different keys.
                if ((this._dayOff != value))
                {
                    this.ValidateProperty("DayOff", value);
                    this._dayOff = value;
                    this.RaisePropertyChanged("DayOff");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayOffName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DayOffName
        {
            get
            {
                return this._dayOffName;
            }
            set
            {
                // StringLength(250) without Required, so null and empty names are allowed here,
                // while a 251-character name is flagged.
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
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Non-key member: a change here raises the changing and changed notifications, and
                // because it sits outside the key it leaves the identity unchanged.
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Composite identity from company id and date, in that order. Two entries for company
            // 3 on the same DateTime share one identity even when their RecId values differ.
            return EntityKey.Create(_compId, _dayOff);

        }
    }
}
