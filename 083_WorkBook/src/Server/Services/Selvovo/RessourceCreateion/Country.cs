/*
 * Holds one country record as a client-side RIA Services entity, with codes, names, flag image
 * references, external identifiers and numeric settings. Every non-key property setter follows the
 * same path: compare the new value with the stored field, and only when they differ announce the
 * coming change, validate the value against the property's attributes, store it and announce the
 * change. The key CountryId takes a shorter path without the data-member change notifications.
 * GetIdentity hands that same key out as the instance's identity, and ToString builds a display
 * label from the two-letter code and the name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// Represents the <see cref="Country" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Ress" +
        "ourceCreateion")]
    public sealed partial class Country : Entity
    {
    
        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Country"/> class.
        /// </summary>
        public Country()
        {
            // OnCreated is a partial method with no body in this class, so the call does nothing
            // unless another part of the class implements it. It runs while every field still
            // holds its default, so an implementation sees null strings, null numbers and a zero
            // key.
            this.OnCreated();
        }
        /// <summary>
        /// Nullable backing field where null means no build number is set. The setter below treats
        /// assigning null over null as no change.
        /// </summary>
        private System.Nullable<int> _buildNo;
        
        /// <summary>
        /// Gets or sets the 'BuildNo' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // This is a lifted comparison on int?, so null against null counts as equal and
                // null against 3 as different. Setting null on a new entity therefore raises
                // nothing, while setting 3 runs the full sequence.
                if ((this._buildNo != value))
                {
                    // The change is announced before the field is written, so the entity can still
                    // see the value as it stood before the edit. RoundtripOriginal on this
                    // property asks for that earlier value to be sent back along with the new one.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation checks the incoming value before it is stored, so a value that
                    // fails never reaches the field.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // The Changed announcement comes only after the field holds the new value, so
                    // listeners that read BuildNo in response see the updated value.
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        /// <summary>
        /// The attributes on CountryCd make it Required and limit it to 10 characters.
        /// ValidateProperty in the setter enforces both rules, not this field.
        /// </summary>
        private string _countryCd;
        
        /// <summary>
        /// Gets or sets the 'CountryCd' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                // String != compares contents rather than references, so assigning "DK" over an
                // existing "DK" raises nothing. Null and "" count as different, so replacing null
                // with an empty string still runs the full sequence.
                if ((this._countryCd != value))
                {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        /// <summary>
        /// This key field is the source of GetIdentity. Editable(false, AllowInitialValue=true)
        /// permits setting it when the entity is first filled in, but not editing it afterwards.
        /// </summary>
        private int _countryId;
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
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
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // raises only a plain property-changed notification. A key assignment is
                    // therefore announced to bindings without going through the data-member change
                    // path the other properties use.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        /// <summary>
        /// Required and limited to 255 characters. This value also forms the second half of the
        /// ToString label.
        /// </summary>
        private string _countryName;
        
        /// <summary>
        /// Gets or sets the 'CountryName' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                if ((this._countryName != value))
                {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        /// <summary>
        /// Optional code of up to 200 characters. Unlike CountryCd it is not Required, so it may
        /// stay null.
        /// </summary>
        private string _externalCd;
        
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        private System.Nullable<int> _externalNum;
        
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        /// <summary>
        /// Both flag fields allow up to 100 characters. They are separate members with separate
        /// notifications, so setting one never touches the other.
        /// </summary>
        private string _flagIcon16px;
        
        /// <summary>
        /// Gets or sets the 'FlagIcon16px' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string FlagIcon16px
        {
            get
            {
                return this._flagIcon16px;
            }
            set
            {
                if ((this._flagIcon16px != value))
                {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                }
            }
        }
        private string _flagImage16px;
        
        /// <summary>
        /// Gets or sets the 'FlagImage16px' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string FlagImage16px
        {
            get
            {
                return this._flagImage16px;
            }
            set
            {
                if ((this._flagImage16px != value))
                {
                    this.RaiseDataMemberChanging("FlagImage16px");
                    this.ValidateProperty("FlagImage16px", value);
                    this._flagImage16px = value;
                    this.RaiseDataMemberChanged("FlagImage16px");
                }
            }
        }
        /// <summary>
        /// Up to 5 characters and not Required. ToString places it before the separator, so a null
        /// code yields a label that begins with " - ".
        /// </summary>
        private string _iso2Cd;
        
        /// <summary>
        /// Gets or sets the 'Iso2Cd' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string Iso2Cd
        {
            get
            {
                return this._iso2Cd;
            }
            set
            {
                if ((this._iso2Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }
        private string _iso3Cd;
        
        /// <summary>
        /// Gets or sets the 'Iso3Cd' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string Iso3Cd
        {
            get
            {
                return this._iso3Cd;
            }
            set
            {
                if ((this._iso3Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso3Cd");
                    this.ValidateProperty("Iso3Cd", value);
                    this._iso3Cd = value;
                    this.RaiseDataMemberChanged("Iso3Cd");
                }
            }
        }
        /// <summary>
        /// Nullable like BuildNo, so a null value compared against a number counts as different.
        /// Clearing a value that was set runs the full notification sequence.
        /// </summary>
        private System.Nullable<int> _majorLCID;
        
        /// <summary>
        /// Gets or sets the 'MajorLCID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MajorLCID
        {
            get
            {
                return this._majorLCID;
            }
            set
            {
                if ((this._majorLCID != value))
                {
                    this.RaiseDataMemberChanging("MajorLCID");
                    this.ValidateProperty("MajorLCID", value);
                    this._majorLCID = value;
                    this.RaiseDataMemberChanged("MajorLCID");
                }
            }
        }
        private System.Nullable<int> _salestaxMethod;
        
        /// <summary>
        /// Gets or sets the 'SalestaxMethod' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SalestaxMethod
        {
            get
            {
                return this._salestaxMethod;
            }
            set
            {
                if ((this._salestaxMethod != value))
                {
                    this.RaiseDataMemberChanging("SalestaxMethod");
                    this.ValidateProperty("SalestaxMethod", value);
                    this._salestaxMethod = value;
                    this.RaiseDataMemberChanged("SalestaxMethod");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key read straight from the field, so it reports whatever CountryId
            // holds at the time. On an entity whose key was never set, that is 0.
            return this._countryId;
        }
        
        /// <summary>
        /// Returns a String that represents the current Iso2Cd and CountryName.
        /// </summary>
        /// <returns>A String that represents the current Iso2Cd and CountryName.</returns>
        public override string ToString()
        {
            // String concatenation turns a null operand into an empty string, so missing data does
            // not cause an exception. Iso2Cd "DK" with CountryName "Denmark" gives "DK - Denmark",
            // and both null gives " - ".
            return this.Iso2Cd + " - " + this.CountryName;
        }
    }
}
