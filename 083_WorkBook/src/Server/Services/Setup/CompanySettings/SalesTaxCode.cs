/*
 * Holds one sales tax code as a client-side entity that the WCF RIA Services base class tracks,
 * serializes and sends back in change sets. Most properties wrap a private field with one setter
 * pattern: skip unchanged values, announce the coming change, validate the new value against its
 * annotations, store it, then announce the completed change. Every data member carries
 * RoundtripOriginal and ConcurrencyCheck, so its original value travels back with an update and
 * takes part in conflict detection. TaxCodeId is the key: GetIdentity hands it to the base class
 * to tell instances apart, and ToString joins the code and description into a display label.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// Instances are serialized under this data contract namespace, so members bind only if the
    /// other end of the service uses the same namespace and member names.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed class SalesTaxCode : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Nullable, so the setter's change check treats null and 0 as different values, while null
        /// against null counts as unchanged.
        /// </summary>
        private global::System.Nullable<int> _countyId;

        private bool _hasRates;

        private bool _isActive;

        private global::System.Nullable<int> _jurisdictionId;

        /// <summary>
        /// Plain int, so a new instance starts at 0 rather than null, unlike the nullable ids
        /// around it.
        /// </summary>
        private int _levelNumber;

        private global::System.Nullable<int> _parentTaxCodeId;

        private int _salesTaxCountryId;

        private global::System.Nullable<int> _salesTaxMethodId;

        private global::System.Nullable<int> _stateId;

        private global::System.Nullable<int> _taxCalcPriorityOrder;

        private string _taxCode;

        private string _taxCodeDescription;

        private int _taxCodeId;

        private string _taxName;

        private bool _taxOnTax;

        private global::System.Nullable<bool> _totalTaxType;

        /// <summary>
        /// Sets nothing, so a new instance has ints at 0, bools false, nullables null and both
        /// required strings null; TaxCode and TaxName fail their Required check until they are
        /// assigned.
        /// </summary>
        public SalesTaxCode()
        {
        }

        /// <summary>
        /// Nullable id following the shared setter pattern; RoundtripOriginal sends the value
        /// loaded from the server back with an update, and ConcurrencyCheck has that original
        /// compared when the update is applied.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> CountyId
        {
            get
            {
                return this._countyId;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null to null is a no-op with no events or
                // validation, while null to 0 or 5 to null counts as a change and runs the full
                // sequence.
                if ((this._countyId != value))
                {
                    // Raised before the field is written, so the base class can note the change
                    // while the field still holds its old value.
                    this.RaiseDataMemberChanging("CountyId");
                    // Runs against the incoming value before it is stored, so the annotations on
                    // this property are checked for what is about to be assigned.
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    // Raised only after the field holds the new value, so listeners reading the
                    // property see the updated value.
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool HasRates
        {
            get
            {
                return this._hasRates;
            }
            set
            {
                // Bool comparison, so assigning the value already held raises no notifications.
                if ((this._hasRates != value))
                {
                    this.RaiseDataMemberChanging("HasRates");
                    this.ValidateProperty("HasRates", value);
                    this._hasRates = value;
                    this.RaiseDataMemberChanged("HasRates");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> JurisdictionId
        {
            get
            {
                return this._jurisdictionId;
            }
            set
            {
                if ((this._jurisdictionId != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }

        /// <summary>
        /// Same setter pattern as the other members, for a non-nullable int with no range
        /// annotation on it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int LevelNumber
        {
            get
            {
                return this._levelNumber;
            }
            set
            {
                if ((this._levelNumber != value))
                {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }

        /// <summary>
        /// Nullable id whose setter treats null and any number as distinct values, in the same way
        /// as CountyId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._parentTaxCodeId;
            }
            set
            {
                if ((this._parentTaxCodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this._parentTaxCodeId = value;
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SalesTaxCountryId
        {
            get
            {
                return this._salesTaxCountryId;
            }
            set
            {
                if ((this._salesTaxCountryId != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxCountryId");
                    this.ValidateProperty("SalesTaxCountryId", value);
                    this._salesTaxCountryId = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> SalesTaxMethodId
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> StateId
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

        /// <summary>
        /// Nullable int; clearing it to null from a number counts as a change and raises the
        /// changing and changed pair like any other edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TaxCalcPriorityOrder
        {
            get
            {
                return this._taxCalcPriorityOrder;
            }
            set
            {
                if ((this._taxCalcPriorityOrder != value))
                {
                    this.RaiseDataMemberChanging("TaxCalcPriorityOrder");
                    this.ValidateProperty("TaxCalcPriorityOrder", value);
                    this._taxCalcPriorityOrder = value;
                    this.RaiseDataMemberChanged("TaxCalcPriorityOrder");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(128): validation rejects null or empty text and anything
        /// longer than 128 characters, so a 129-character code fails while exactly 128 passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance is skipped.
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// Has a length limit of 250 but no Required attribute, so null is allowed here and
        /// ToString has to cope with it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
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

        /// <summary>
        /// The entity key: Identity means the database assigns the number on insert, and
        /// Editable(false, AllowInitialValue=true) lets a value be given while the entity is new
        /// but not edited after that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // Assigning the id it already holds does nothing, so reloading the same key raises
                // no notification.
                if ((this._taxCodeId != value))
                {
                    // Unlike the other setters, this one raises no changing or changed pair around
                    // the write, only a property-changed notification after it.
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    // Raised after the field is written, so bound views that read TaxCodeId get
                    // the new key.
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Same rules as TaxCode: required, at most 128 characters, and checked by the validation
        /// step in the setter before the value is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                if ((this._taxName != value))
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }

        /// <summary>
        /// Plain bool on the shared setter pattern, defaulting to false on a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool TaxOnTax
        {
            get
            {
                return this._taxOnTax;
            }
            set
            {
                if ((this._taxOnTax != value))
                {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this._taxOnTax = value;
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }

        /// <summary>
        /// Nullable bool with three states: null, true and false. Going from null to false counts
        /// as a change, because the lifted comparison treats null and false as different values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<bool> TotalTaxType
        {
            get
            {
                return this._totalTaxType;
            }
            set
            {
                if ((this._totalTaxType != value))
                {
                    this.RaiseDataMemberChanging("TotalTaxType");
                    this.ValidateProperty("TotalTaxType", value);
                    this._totalTaxType = value;
                    this.RaiseDataMemberChanged("TotalTaxType");
                }
            }
        }

        /// <summary>
        /// Boxes the current key for the base class; two instances holding the same TaxCodeId
        /// produce equal identities, and a new entity reports 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _taxCodeId;
        }

        /// <summary>
        /// Builds the display text from the current values each time it is called, so it follows
        /// later edits without any caching.
        /// </summary>
        public override string ToString() {
            // Concatenation treats null as empty: code "A" with a null description gives "A - ",
            // and with both null the result is " - ".
            return TaxCode + " - " + TaxCodeDescription;
        }
    }
}
