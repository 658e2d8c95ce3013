/*
 * Client-side RIA Services entity for one sales tax code, keyed by TaxCodeId. It carries the code
 * text and name, active and rate flags, a level number and parent code id, county, state and
 * jurisdiction ids, and a calculation priority. Every scalar setter follows one sequence: skip if
 * the value is unchanged, raise DataMemberChanging, run ValidateProperty, write the field, then
 * raise DataMemberChanged. The VendInvDtl association links this code to a detail row through a
 * matching TaxCodeId. Setting it rewrites TaxCodeId and fixes up the back-reference on both the
 * old and the new detail.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// The DataContract namespace must match the one the service serializes with, or the members
    /// will not bind during deserialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class SalesTaxCode : Entity
    {
        /// <summary>
        /// The backing fields are written only through the property setters below, so each change
        /// passes through validation and change notification. The nullable ints hold null when no
        /// id is set.
        /// </summary>
        private int? _countyId;
        private bool _hasRates;
        private bool _isActive;
        private int? _jurisdictionId;
        private int _levelNumber;
        private int? _parentTaxCodeId;
        private int _salesTaxCountryId;
        private int? _salesTaxMethodId;
        private int? _stateId;
        private int? _taxCalcPriorityOrder;
        private string _taxCode;
        private string _taxCodeDescription;
        private int? _taxCodeId;
        private string _taxName;
        private bool _taxOnTax;
        /// <summary>
        /// Stays null until the VendInvDtl property is first read or written, because its getter
        /// creates the EntityRef on demand.
        /// </summary>
        private EntityRef<VendInvDtl> _vendInvDtl;
    
        #region Constructors
    
        /// <summary>
        /// Default constructor
        /// </summary>
        public SalesTaxCode()
        {
        }
    
        #endregion
    
        /// <summary>
        /// RoundtripOriginal sends the value as it was loaded back with updates, and
        /// ConcurrencyCheck includes it in the optimistic concurrency comparison. Every data member
        /// of this entity carries both, so the whole row takes part in that check.
        /// </summary>
        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        
        public int? CountyId
        {
            get
            {
                return this._countyId;
            }
            set
            {
                // This is a lifted comparison on int?: null against null counts as equal, and null
                // against 5 counts as different. Assigning the value already held, null included,
                // therefore raises no events and marks nothing changed.
                if (this._countyId != value)
                {
                    // Changing is raised before validation and the write, so the entity is told
                    // the member is about to change while the old value is still in place. Changed
                    // follows once the field holds the new value. Every setter keeps this order.
                    this.RaiseDataMemberChanging("CountyId");
                    // Validation checks the incoming value before it is stored, so annotations
                    // such as Required on TaxCode apply to the new value, not the old one.
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        
        public bool HasRates
        {
            get
            {
                return this._hasRates;
            }
            set
            {
                if (this._hasRates != value)
                {
                    this.RaiseDataMemberChanging("HasRates");
                    this.ValidateProperty("HasRates", value);
                    this._hasRates = value;
                    this.RaiseDataMemberChanged("HasRates");
                }
            }
        }
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if (this._isActive != value)
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        
        public int? JurisdictionId
        {
            get
            {
                return this._jurisdictionId;
            }
            set
            {
                if (this._jurisdictionId != value)
                {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
    
        /// <summary>
        /// Non-nullable, so a new entity starts at 0 until a value is assigned.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        
        public int LevelNumber
        {
            get
            {
                return this._levelNumber;
            }
            set
            {
                if (this._levelNumber != value)
                {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        
        public int? ParentTaxCodeId
        {
            get
            {
                return this._parentTaxCodeId;
            }
            set
            {
                if (this._parentTaxCodeId != value)
                {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this._parentTaxCodeId = value;
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }
    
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
                if (this._salesTaxCountryId != value)
                {
                    this.RaiseDataMemberChanging("SalesTaxCountryId");
                    this.ValidateProperty("SalesTaxCountryId", value);
                    this._salesTaxCountryId = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryId");
                }
            }
        }
    
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        
        public int? SalesTaxMethodId
        {
            get
            {
                return this._salesTaxMethodId;
            }
            set
            {
                if (this._salesTaxMethodId != value)
                {
                    this.RaiseDataMemberChanging("SalesTaxMethodId");
                    this.ValidateProperty("SalesTaxMethodId", value);
                    this._salesTaxMethodId = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodId");
                }
            }
        }
    
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        
        public int? StateId
        {
            get
            {
                return this._stateId;
            }
            set
            {
                if (this._stateId != value)
                {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        
        public int? TaxCalcPriorityOrder
        {
            get
            {
                return this._taxCalcPriorityOrder;
            }
            set
            {
                if (this._taxCalcPriorityOrder != value)
                {
                    this.RaiseDataMemberChanging("TaxCalcPriorityOrder");
                    this.ValidateProperty("TaxCalcPriorityOrder", value);
                    this._taxCalcPriorityOrder = value;
                    this.RaiseDataMemberChanged("TaxCalcPriorityOrder");
                }
            }
        }
    
        /// <summary>
        /// Required and limited to 128 characters, and ValidateProperty in the setter checks both
        /// on each assignment. Strings are compared by value, so assigning an equal string raises
        /// no events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(128)]
        
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                if (this._taxCode != value)
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
    
        /// <summary>
        /// Optional and up to 250 characters. Null passes validation here, unlike TaxCode and
        /// TaxName.
        /// </summary>
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        
        public string TaxCodeDescription
        {
            get
            {
                return this._taxCodeDescription;
            }
            set
            {
                if (this._taxCodeDescription != value)
                {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
    
        /// <summary>
        /// The entity key, generated by the database as an identity, so it stays null on a new code
        /// until the server assigns one. It is also the value that the VendInvDtl association and
        /// FilterVendInvDtl match on.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        
        public int? TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                if (this._taxCodeId != value)
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
    
        /// <summary>
        /// Required and up to 128 characters, checked in the same way as TaxCode.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                if (this._taxName != value)
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
    
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        
        public bool TaxOnTax
        {
            get
            {
                return this._taxOnTax;
            }
            set
            {
                if (this._taxOnTax != value)
                {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this._taxOnTax = value;
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }
    
        /// <summary>
        /// The association uses TaxCodeId as both this key and the other key, with this entity as
        /// the foreign-key side. It has no DataMember attribute, so the link is expressed in the
        /// contract only through TaxCodeId.
        /// </summary>
        [Association("VendInvDtl_SalesTaxCode", "TaxCodeId", "TaxCodeId", IsForeignKey=true)]
        
        public VendInvDtl VendInvDtl
        {
            get
            {
                // The EntityRef is created on first access, and FilterVendInvDtl is passed as the
                // predicate it uses to find the matching detail entity.
                if ((this._vendInvDtl == null))
                {
                    this._vendInvDtl = new EntityRef<VendInvDtl>(this, "VendInvDtl", this.FilterVendInvDtl);
                }
                return this._vendInvDtl.Entity;
            }
            set
            {
                // Reading through the property instead of the field makes sure the EntityRef
                // exists before the writes below use it.
                VendInvDtl previousValue = this.VendInvDtl;
                if ((previousValue != value))
                {
                    this.ValidateProperty("VendInvDtl", value);
                    if ((previousValue != null))
                    {
                        // The old detail is detached first and its back-reference cleared, so
                        // after the switch it no longer points at this code.
                        this._vendInvDtl.Entity = null;
                        previousValue.SalesTaxCode = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied before the new reference is stored, and this goes
                        // through the TaxCodeId setter, which raises its own change events.
                        // Example: assigning a detail whose TaxCodeId is 7 sets this.TaxCodeId to
                        // 7 and then stores the reference. Assigning null resets TaxCodeId to
                        // null.
                        this.TaxCodeId = value.TaxCodeId;
                    }
                    else
                    {
                        this.TaxCodeId = default(Nullable<int>);
                    }
                    this._vendInvDtl.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, when this side already holds the new
                        // detail. If the other side's setter assigns back to this property, the
                        // equality guard above turns that into a no-op.
                        value.SalesTaxCode = this;
                    }
                    // Only PropertyChanged is raised here, because the association is not a data
                    // member. The tracked change is the TaxCodeId write above.
                    this.RaisePropertyChanged("VendInvDtl");
                }
            }
        }
    
        /// <summary>
        /// This is lifted int? equality. A detail with TaxCodeId 7 matches a code with TaxCodeId 7,
        /// and a detail with a null TaxCodeId matches a code whose TaxCodeId is still null.
        /// </summary>
        private bool FilterVendInvDtl(VendInvDtl entity)
        {
            return (entity.TaxCodeId == this.TaxCodeId);
        }
    
        /// <summary>
        /// The identity is the boxed TaxCodeId, so it is null for a code whose key has not been
        /// assigned yet.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taxCodeId;
        }
    
        /// <summary>
        /// Returns the code text, or an empty string when TaxCode is null, so display never
        /// receives null.
        /// </summary>
        public override string ToString()
        {
            return this.TaxCode ?? string.Empty;
        }
    }
}
