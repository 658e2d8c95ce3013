/*
 * Holds one sales tax code on the client as a RIA Services entity, keyed by a nullable,
 * database-generated TaxCodeId. Each data property setter does nothing for an unchanged value;
 * otherwise it raises the changing notice, validates, stores the field and raises the changed
 * notice, so change tracking sees the old value before the write. ConcurrencyCheck and
 * RoundtripOriginal keep original values for the update sent back to the server. The
 * FinJournalEntry association joins on TaxCodeId at both ends, and its setter keeps both sides and
 * that key in step. GetIdentity returns the same key.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'SalesTaxCode' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class SalesTaxCode : Entity
    {
        #region Member Fields

        /// <summary>
        /// Backing fields are written only through the property setters, after validation; reading
        /// them directly, as GetIdentity does, skips no checks because nothing else assigns them.
        /// </summary>
        private Nullable<int> _countyId;
        /// <summary>
        /// Stays null until the FinJournalEntry property is first read or written, because only its
        /// getter creates the EntityRef.
        /// </summary>
        private EntityRef<FinJournalEntry> _finJournalEntry;
        private bool _isActive;
        private int _salesTaxCountryId;
        private Nullable<int> _salesTaxMethodId;
        private Nullable<int> _stateId;
        private string _taxCode;
        private string _taxCodeDescription;
        private Nullable<int> _taxCodeId;
        private string _taxName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxCode"/> class.
        /// </summary>
        public SalesTaxCode()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the 'CountyId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CountyId
        {
            get
            {
                return this._countyId;
            }
            set
            {
                // Lifted nullable comparison: null to null counts as unchanged and raises nothing,
                // while null to 5 or 5 to null counts as a change.
                if ((this._countyId != value))
                {
                    // The changing notice must come before the field write so the entity can
                    // record the value being replaced.
                    this.RaiseDataMemberChanging("CountyId");
                    // No validation attributes are declared on CountyId, so any int or null passes
                    // here.
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FinJournalEntry' value.
        /// </summary>
        [Association("FinJournalEntry_SalesTaxCode", "TaxCodeId", "TaxCodeId", IsForeignKey=true)]
        public FinJournalEntry FinJournalEntry
        {
            get
            {
                // The EntityRef is built on first use with FilterFinJournalEntry, which decides
                // which loaded FinJournalEntry belongs to this code.
                if ((this._finJournalEntry == null))
                {
                    this._finJournalEntry = new EntityRef<FinJournalEntry>(this, "FinJournalEntry", this.FilterFinJournalEntry);
                }
                // Returns null when no loaded FinJournalEntry has a matching TaxCodeId.
                return this._finJournalEntry.Entity;
            }
            set
            {
                // Reading through the property rather than the field creates the EntityRef if
                // needed, so the later writes to _finJournalEntry.Entity never meet a null field.
                FinJournalEntry current = this.FinJournalEntry;
                // Reference comparison: assigning the entity already attached does nothing, so no
                // notices are raised twice.
                if ((current != value))
                {
                    this.ValidateProperty("FinJournalEntry", value);
                    // The old partner is detached first and its back-reference cleared, so it no
                    // longer points at this code.
                    if ((current != null))
                    {
                        this._finJournalEntry.Entity = null;
                        current.SalesTaxCode = null;
                    }
                    if ((value != null))
                    {
                        // Copying the partner's TaxCodeId makes the filter condition true for it;
                        // with a partner whose TaxCodeId is 7, this code's key becomes 7 too.
                        this.TaxCodeId = value.TaxCodeId;
                    }
                    else
                    {
                        // Setting the association to null also clears this entity's own key, since
                        // the key is the join value.
                        this.TaxCodeId = default(Nullable<int>);
                    }
                    // The key is already updated above, so the new partner is stored only after
                    // the join values agree.
                    this._finJournalEntry.Entity = value;
                    if ((value != null))
                    {
                        // Sets the partner's back-reference so both ends of the one-to-one pair
                        // point at each other.
                        value.SalesTaxCode = this;
                    }
                    // Only a property-change notice is raised for the association; the tracked
                    // data change is the TaxCodeId write made above.
                    this.RaisePropertyChanged("FinJournalEntry");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Bool setters raise notices only on a real flip; assigning true to an already
                // true flag does nothing.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesTaxCountryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SalesTaxCountryId
        {
            get
            {
                return this._salesTaxCountryId;
            }
            set
            {
                // SalesTaxCountryId is a non-nullable int, so a new instance starts at 0 until it
                // is set.
                if ((this._salesTaxCountryId != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxCountryId");
                    this.ValidateProperty("SalesTaxCountryId", value);
                    this._salesTaxCountryId = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesTaxMethodId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SalesTaxMethodId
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

        /// <summary>
        /// Gets or sets the 'StateId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // String comparison is ordinal and case-sensitive, so "vat" to "VAT" counts as a
                // change, and null to an empty string does too.
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    // Required and StringLength(128) are applied here: a null, empty or
                    // 129-character code fails validation.
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeDescription' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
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
                    // Unlike TaxCode, the description is not Required, so null passes and only the
                    // 250-character limit applies.
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public Nullable<int> TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // Null on a new instance until the database assigns the identity value; the
                // FinJournalEntry setter also writes this key.
                if ((this._taxCodeId != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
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
                    // TaxName carries the same Required and 128-character rules as TaxCode.
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }

        #endregion

        /// <summary>
        /// Used as the EntityRef's match test; it compares keys only and does not look at any other
        /// field.
        /// </summary>
        private bool FilterFinJournalEntry(FinJournalEntry entity)
        {
            // Lifted equality treats two nulls as equal, so while this code's TaxCodeId is null,
            // any FinJournalEntry with a null TaxCodeId matches.
            return (entity.TaxCodeId == this.TaxCodeId);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxing a nullable int gives a null reference when the key is unset, and a boxed int,
            // such as 7, otherwise.
            return this._taxCodeId;
        }

        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>String representation of this entity instance.</returns>
        public override string ToString()
        {
            // TaxCode is required but can still be null on a new instance; an empty string is
            // returned then.
            return (this.TaxCode ?? string.Empty);
        }
    }
}

#pragma warning restore 1591
