namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class Currency : Entity
    {
        /// <summary>
        /// Created on first read of ArpAccounts, so it stays null until the navigation property is
        /// touched.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        private int _currencyID;
        private string _currencyName;
        private bool _isBlocked;
        private string _isoCode;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Currency()
        {
        }

        /// <summary>
        /// Gets the ArpAccounts navigation property.
        /// </summary>
        [Association("Currency_ArpAccount", "CurrencyID", "CurrencyID")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // The collection applies FilterArpAccounts to loaded ArpAccount entities and
                    // calls the attach and detach callbacks when items are added or removed, which
                    // keeps each account's Currency reference in step with membership.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Assigning an equal value returns early, so validation runs and change
                // notification is raised only on a real change.
                if ((this._currencyID != value))
                {
                    // Validation runs before the field is written, so a value rejected by its
                    // attributes never reaches the backing field.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    // The key raises only a plain property change, not the data-member change
                    // events, and it has no partial hooks. With Editable(false,
                    // AllowInitialValue=true), only the initial assignment is meant to succeed.
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    // The order is fixed: the partial hook runs, then the changing event, then
                    // validation, then the write, then the changed event, then the changed hook. A
                    // validation failure stops the sequence after the changing event, before the
                    // field is written.
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                // Required and StringLength(10) are enforced by ValidateProperty, so null, empty
                // or strings over 10 characters fail here.
                if ((this._isoCode != value))
                {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }

        private void AttachArpAccounts(ArpAccount entity)
        {
            // Adding an account through ArpAccounts points its Currency back at this instance,
            // which keeps both sides of the association agreed.
            entity.Currency = this;
        }

        private void DetachArpAccounts(ArpAccount entity)
        {
            // Removing an account clears its Currency reference.
            entity.Currency = null;
        }

        /// <summary>
        /// An account is a member only when its nullable CurrencyID has a value equal to this
        /// CurrencyID. A null CurrencyID never matches, even when this key is 0.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            int? _p1 = entity.CurrencyID;
            int _p2 = this.CurrencyID;
            return ((_p1.GetValueOrDefault() == _p2) 
                        && _p1.HasValue);
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the CurrencyName property is changing.
        /// </summary>
        partial void OnCurrencyNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the CurrencyName property has changed.
        /// </summary>
        partial void OnCurrencyNameChanged();

        /// <summary>
        /// This method is invoked when the value of the IsBlocked property is changing.
        /// </summary>
        partial void OnIsBlockedChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the IsBlocked property has changed.
        /// </summary>
        partial void OnIsBlockedChanged();

        /// <summary>
        /// This method is invoked when the value of the IsoCode property is changing.
        /// </summary>
        partial void OnIsoCodeChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the IsoCode property has changed.
        /// </summary>
        partial void OnIsoCodeChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the key field, so two instances with the same CurrencyID count as
            // the same entity.
            return this._currencyID;
        }
        #endregion
        #region object overrides

        /// <summary>
        /// Returns a human-readable representation of this object.
        /// </summary>
        /// <returns>
        /// A human-readable representation of this object.
        /// </returns>
        public override string ToString()
        {
            // A null CurrencyName shows as an empty string rather than null.
            return (CurrencyName ?? String.Empty);
        }
        #endregion
    }
}
