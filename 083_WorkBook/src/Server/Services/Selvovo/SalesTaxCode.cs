/*
 * Holds a sales tax code record as a WCF RIA Services client entity. Its non-key setters use the
 * same sequence: equality guard, changing notification, validation, write, changed notification.
 * All seven properties carry ConcurrencyCheck as well as RoundtripOriginal, so every original
 * value goes back to the server with an update for concurrency comparison. TaxCodeId alone is the
 * key, and ToString combines the description and the code.
 */
namespace WorkBook.Server.Services.Selvovo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class SalesTaxCode : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public SalesTaxCode()
        {
        }
        
        /// <summary>
        /// CountyId and StateId are nullable and independent; setting one neither clears nor checks
        /// the other.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CountyId
        {
            get
            {
                return this._countyId;
            }
            set
            {
                if ((this._countyId != value))
                {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }
        private Nullable<int> _countyId;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // A false-to-false assignment is stopped by the guard, so setting IsActive to
                // false on a new instance raises nothing.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        private bool _isActive;

        /// <summary>
        /// Non-nullable int, so it cannot be left empty and a new instance starts at 0.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int SalesTaxMethodId
        {
            get
            {
                return this._salesTaxMethodId;
            }
            set
            {
                if ((this._salesTaxMethodId != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxMethodId");
                    this.ValidateProperty("SalesTaxMethodId", value);
                    this._salesTaxMethodId = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodId");
                }
            }
        }
        private int _salesTaxMethodId;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> StateId
        {
            get
            {
                return this._stateId;
            }
            set
            {
                if ((this._stateId != value))
                {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }
        private Nullable<int> _stateId;

        /// <summary>
        /// Required and capped at 128 characters. Null, empty or whitespace-only text fails, and so
        /// does a 129-character code.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(128)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        private string _taxCode;

        /// <summary>
        /// Optional and capped at 250 characters. Null passes StringLength and shows up as empty
        /// text in ToString.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string TaxCodeDescription
        {
            get
            {
                return this._taxCodeDescription;
            }
            set
            {
                if ((this._taxCodeDescription != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        private string _taxCodeDescription;

        /// <summary>
        /// Primary key assigned by the database. It may be set on a new instance but is not
        /// editable afterwards, and like every other property here it carries ConcurrencyCheck.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged. It
                // raises only a property-changed notification, after validation and the write.
                if ((this._taxCodeId != value))
                {
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }
        private int _taxCodeId;
        
        /// <summary>
        /// Returns the value of the identity properties for this object.
        /// </summary>
        /// <returns>The value of the identity property of this object.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed TaxCodeId; an instance that was never given a key reports 0.
            return this._taxCodeId;
        }

        /// <summary>
        /// Returns a string representation for this object.
        /// </summary>
        /// <returns>A string that represents this object.</returns>
        public override string ToString()
        {
            // Concatenation turns null into empty text. A description of "State sales" with the
            // code "ST1" gives "State sales (ST1)", and a null description gives " (ST1)".
            return this.TaxCodeDescription + " (" + this.TaxCode + ")";
        }
    }
}
