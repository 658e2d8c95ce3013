/*
 * Represents a currency as a client entity with tracked, validated scalar members and a lazily
 * built collection of the ArpAccount entities that refer to it. Three callbacks tie that
 * collection together. A filter selects accounts whose CrCurrId equals this CurrId, and attach and
 * detach hooks set or clear each account's Curr reference. CurrId is both the key and the
 * identity.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Curr : Entity
    {
        private EntityCollection<ArpAccount> _arpAccounts;
        private bool _blocked;
        private string _cd;
        private int _currId;
        private string _descr;
        private string _extDispCode;

        /// <summary>
        /// The association pairs this entity's CurrId with ArpAccount.CrCurrId. The property has no
        /// DataMember, so the accounts are not serialized with the currency.
        /// </summary>
        [Association("Curr_ArpAccount", "CurrId", "CrCurrId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                // Built on first read and reused afterwards, so every caller sees the same
                // collection instance wired to the same three callbacks.
                if (this._arpAccounts == null)
                {
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool Blocked
        {
            get { return this._blocked; }
            set
            {
                if (this._blocked != value)
                {
                    this.RaiseDataMemberChanging("Blocked");
                    this.ValidateProperty("Blocked", value);
                    this._blocked = value;
                    this.RaiseDataMemberChanged("Blocked");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(10)]
        public string Cd
        {
            get { return this._cd; }
            set
            {
                if (this._cd != value)
                {
                    this.RaiseDataMemberChanging("Cd");
                    this.ValidateProperty("Cd", value);
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int CurrId
        {
            get { return this._currId; }
            set
            {
                // Key setter: raises only a property-changed notification, and Editable(false,
                // AllowInitialValue = true) permits the first assignment but not later edits.
                if (this._currId != value)
                {
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaisePropertyChanged("CurrId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(250)]
        public string Descr
        {
            get { return this._descr; }
            set
            {
                if (this._descr != value)
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(10)]
        public string ExtDispCode
        {
            get { return this._extDispCode; }
            set
            {
                if (this._extDispCode != value)
                {
                    this.RaiseDataMemberChanging("ExtDispCode");
                    this.ValidateProperty("ExtDispCode", value);
                    this._extDispCode = value;
                    this.RaiseDataMemberChanged("ExtDispCode");
                }
            }
        }

        /// <summary>
        /// Invoked when an account is added to ArpAccounts; points that account's Curr back at this
        /// currency.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.Curr = this;
        }

        /// <summary>
        /// Invoked on removal; clears the account's Curr so it no longer points here.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.Curr = null;
        }

        /// <summary>
        /// Decides membership by key: an account with CrCurrId 7 belongs to the currency whose
        /// CurrId is 7 and to no other.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            return entity.CrCurrId == this.CurrId;
        }

        public override object GetIdentity()
        {
            return this._currId;
        }
    }
}
