/*
 * Client-side entity for a group row keyed by MatGrpID, with an optional link to one Currency
 * entity. The Currencies reference is resolved lazily through an EntityRef, which uses
 * FilterCurrencies to pick the Currency whose CurrencyID matches this entity's CurrencyID. The
 * Currencies setter also updates the wbMatGrp property on both the old and the new Currency.
 * Scalar setters follow a fixed order: skip if unchanged, Changing hook, change notice,
 * validation, write, changed notice, Changed hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <remarks>
    /// This class was generated from the 'wbMatGrp' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed partial class wbMatGrp : Entity
    {
        /// <summary>
        /// Created on the first read of Currencies rather than in the constructor, so it stays null
        /// until that property is touched.
        /// </summary>
        private EntityRef<Currency> _currencies;

        /// <summary>
        /// Nullable; FilterCurrencies treats a null here as matching only a Currency whose own
        /// CurrencyID is also null.
        /// </summary>
        private Nullable<int> _currencyID;

        private int _matGrpID;

        private string _matGrpName;

        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnCurrencyIDChanging(Nullable<int> value);
        partial void OnCurrencyIDChanged();
        partial void OnMatGrpIDChanging(int value);
        partial void OnMatGrpIDChanged();
        partial void OnMatGrpNameChanging(string value);
        partial void OnMatGrpNameChanged();

        #endregion

        public wbMatGrp()
        {
            this.OnCreated();
        }
    
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("wbMatGrp_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currencies
        {
            get
            {
                if ((this._currencies == null))
                {
                    // The ref is bound to this entity, to the property name and to
                    // FilterCurrencies, which decides which Currency it resolves to.
                    this._currencies = new EntityRef<Currency>(this, "Currencies", this.FilterCurrencies);
                }
                return this._currencies.Entity;
            }
            set
            {
                // Reading Currencies here also makes sure _currencies exists before the Entity
                // assignments below dereference it.
                if ((this.Currencies != value))
                {
                    this.ValidateProperty("Currencies", value);
                    Currency oldValue = this.Currencies;
                    // The old Currency is detached and its back-reference cleared before the new
                    // one is attached and pointed back at this instance, so both sides end up
                    // agreeing on the link.
                    if ((oldValue != null))
                    {
                        this._currencies.Entity = null;
                        oldValue.wbMatGrp = null;
                    }
                    this._currencies.Entity = value;
                    if ((value != null))
                    {
                        value.wbMatGrp = this;
                    }
                    this.RaisePropertyChanged("Currencies");
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                Nullable<int> oldValue = this._currencyID;
                if ((oldValue != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
    
        /// <summary>
        /// The key can be set at creation and is read-only afterwards; GetIdentity returns it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    this.OnMatGrpIDChanging(value);
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    // As with the key in other entities, this raises only PropertyChanged, with no
                    // data-member-changing/changed pair.
                    this.RaisePropertyChanged("MatGrpID");
                    this.OnMatGrpIDChanged();
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MatGrpName
        {
            get
            {
                return this._matGrpName;
            }
            set
            {
                if ((this._matGrpName != value))
                {
                    this.OnMatGrpNameChanging(value);
                    this.RaiseDataMemberChanging("MatGrpName");
                    this.ValidateProperty("MatGrpName", value);
                    this._matGrpName = value;
                    this.RaiseDataMemberChanged("MatGrpName");
                    this.OnMatGrpNameChanged();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance of wbMatGrp should be associated with the Currency instance.
        /// </summary>
        private bool FilterCurrencies(Currency entity)
        {
            // Matches on both value and presence: CurrencyID 3 against 3 matches, and null against
            // null matches (0 == 0, and neither has a value). Null against 0 does not match,
            // because HasValue differs even though both defaults are 0.
            return ((this._currencyID.GetValueOrDefault() == entity.CurrencyID.GetValueOrDefault()) 
                        && (this._currencyID.HasValue == entity.CurrencyID.HasValue));
        }

        /// <summary>
        /// Identity is MatGrpID alone, boxed as an object.
        /// </summary>
        public override Object GetIdentity()
        {
            return this._matGrpID;
        }

        public override string ToString()
        {
            // Reading Currencies may create the EntityRef as a side effect. With a linked Currency
            // whose CurrencyID is 3 and a name of Steel, the result is "Steel (3)"; otherwise it
            // is just the name, which can be null.
            if(this.Currencies != null)
            {
                return this.MatGrpName + " (" + Currencies.CurrencyID + ")";
            }
            return this.MatGrpName;
        }
    }
}
