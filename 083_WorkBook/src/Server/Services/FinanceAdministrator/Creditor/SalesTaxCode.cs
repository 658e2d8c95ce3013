/*
 * Client-side RIA Services entity for a tax code, keyed by the nullable TaxCodeId and linked to a
 * single ArpAccount. Scalar members use the usual setter sequence: return on an unchanged value,
 * raise the changing notification, validate, store, then raise the changed notification. The
 * ArpAccount property sits on an EntityRef built on first read, which finds the linked account
 * through FilterArpAccount by matching the account's SalesTaxCodeId to TaxCodeId. Assigning an
 * account detaches the previous one and copies the new account's SalesTaxCodeId into TaxCodeId. It
 * then points the account's SalesTaxCode back at this instance, so both ends and the key value
 * stay aligned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// Represents the SalesTaxCode Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class SalesTaxCode : Entity
    {  
        #region Client Constructor
    
    
        /// <summary>
        /// Does no setup: TaxCodeId and the other nullable members start null, the ints start at 0,
        /// and IsActive starts false.
        /// </summary>
        public SalesTaxCode()
        {
        }   
    
        #endregion
    
        #region Object GetIdentity
    
        /// <summary>
        /// Returns an unique identifier for the Entity instance.
        /// </summary>
        /// <returns>
        /// Identity of the Entity instance.
        /// </returns>
        public override object GetIdentity()
        {
            // TaxCodeId is an int?, so boxing it yields a null reference while it is unset and a
            // boxed int once set. A new instance therefore reports a null identity.
            return _taxCodeId;
        }
        #endregion    

        #region Object ToString

        public override string ToString()
        {
            // Returns an empty string when TaxCode is null, for example on a fresh instance
            // before the required code is set.
            return this.TaxCode ?? string.Empty;
        }
        #endregion

        #region Property ArpAccount
    
        /// <summary>
        /// Left null until the ArpAccount getter first runs.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
    
        /// <summary>
        /// Pairs this entity's TaxCodeId with the account's SalesTaxCodeId; IsForeignKey=true marks
        /// this side as the one holding the matching value.
        /// </summary>
        [Association("ArpAccount_SalesTaxCode", "TaxCodeId", "SalesTaxCodeId", IsForeignKey=true)]
        public ArpAccount ArpAccount
        {
            get
            {
                // Created lazily. Because the setter below reads the getter first, the EntityRef
                // always exists before the setter assigns its Entity.
                if ((this._arpAccount == null))
                {
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                // Returns the account the EntityRef locates through the filter, or null when none
                // matches.
                return this._arpAccount.Entity;
            }
            set
            {
                // Reference comparison through the getter, which also builds the EntityRef if
                // needed; assigning the current account does nothing.
                if ((this.ArpAccount != value))
                {
                    // Validates before any state changes, so a rejected value leaves both ends
                    // untouched.
                    this.ValidateProperty("ArpAccount", value);
                    // Captured now, because once the EntityRef is cleared below the getter would
                    // no longer return the old account.
                    ArpAccount previousValue = this.ArpAccount;
                    if ((previousValue != null))
                    {
                        // This side is cleared first, so the getter already reads null while the
                        // old account's back-reference is being removed.
                        this._arpAccount.Entity = null;
                        // Breaks the old account's link back to this entity.
                        previousValue.SalesTaxCode = null;
                    }
                    if ((value != null))
                    {
                        // Copies the account's key before attaching it. For example, an account
                        // with SalesTaxCodeId 7 sets TaxCodeId to 7, which then also changes the
                        // identity GetIdentity reports.
                        this.TaxCodeId = value.SalesTaxCodeId;
                    }
                    else
                    {
                        // Clearing the account also clears TaxCodeId to null, so the identity
                        // becomes null as well.
                        this.TaxCodeId = default(Nullable<int>);
                    }
                    // Attached after the key is copied, so FilterArpAccount already matches this
                    // account (7 == 7 in the example above).
                    this._arpAccount.Entity = value;
                    if ((value != null))
                    {
                        // Completes the pairing by pointing the account's SalesTaxCode at this
                        // instance.
                        value.SalesTaxCode = this;
                    }
                    // Only a plain property notification is raised for the reference itself; any
                    // TaxCodeId change already raised its own events through its setter.
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        #region Private Functions for Child Check
        private bool FilterArpAccount(ArpAccount entity)
        {
            // Matches when the keys are equal: with TaxCodeId 7, only accounts whose
            // SalesTaxCodeId is 7 pass. While TaxCodeId is null, no account with a non-null
            // SalesTaxCodeId matches.
            return (entity.SalesTaxCodeId == this.TaxCodeId);
        }
        #endregion
            
        #endregion
    
        #region Property CountyId
    
        /// <summary>
        /// Nullable, so null stands apart from 0.
        /// </summary>
        private System.Nullable<int> _countyId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CountyId
        {
            get
            {
                return this._countyId;
            }
            set
            {
                if (this._countyId != value)
                {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }    
        #endregion
    
        #region Property IsActive
    
        /// <summary>
        /// Starts false on a new instance.
        /// </summary>
        private bool _isActive;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        #endregion
    
        #region Property SalesTaxCountryId
    
        /// <summary>
        /// Non-nullable, so there is no unset state: it starts at 0.
        /// </summary>
        private int _salesTaxCountryId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        #endregion
    
        #region Property SalesTaxMethodId
    
        /// <summary>
        /// Non-nullable, starting at 0 like SalesTaxCountryId.
        /// </summary>
        private int _salesTaxMethodId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SalesTaxMethodId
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
        #endregion
    
        #region Property StateId
    
        /// <summary>
        /// Nullable, starting null.
        /// </summary>
        private System.Nullable<int> _stateId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> StateId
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
        #endregion
    
        #region Property TaxCode
    
        private string _taxCode;
    
        /// <summary>
        /// Required and at most 128 characters; ToString returns this value, or empty when unset.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // By-value string comparison: equal text raises nothing, while null and empty
                // count as different.
                if (this._taxCode != value)
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }    
        #endregion
    
        #region Property TaxCodeDescription
    
        /// <summary>
        /// Optional description starting null.
        /// </summary>
        private string _taxCodeDescription;
    
        /// <summary>
        /// No Required rule, so null passes; only text over 250 characters fails.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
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
        #endregion
    
        #region Property TaxCodeId
    
        /// <summary>
        /// Backing field for the key. It is also written by the ArpAccount setter whenever an
        /// account is assigned or cleared.
        /// </summary>
        private System.Nullable<int> _taxCodeId;
    
        /// <summary>
        /// Key with database-generated identity. There is no Editable attribute, so changes go
        /// through the full changing and changed sequence in the setter.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // Lifted int? comparison: if an assigned account's SalesTaxCodeId equals the
                // current key, no key notifications are raised.
                if (this._taxCodeId != value)
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }    
        #endregion
    }
}
