/*
 * Holds one account record on the client side of a WCF RIA Services entity set. The record has a
 * database-generated key, an optional group id, an optional bank id and a registration number of
 * at most 50 characters. Each data-member setter returns early on an equal value; otherwise it
 * raises the changing notice, validates, stores and raises the changed notice, so change tracking
 * and bindings see only real edits. The Bank property is tied to the BankId foreign key:
 * FilterBank picks the related Bank by that key, and the Bank setter keeps BankId and both ends of
 * the link in step.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ArpAccountData : Entity
    {
        private int _arpAccId;
        private int? _arpGrpId;
        private EntityRef<Bank> _bank;
        private int? _bankId;
        private string _publicRegNo;

        /// <summary>
        /// Key returned by GetIdentity. Editable(false, AllowInitialValue=true) allows only the
        /// first assignment. Unlike the other members, its setter raises just a property-changed
        /// notice, not the data-member changing/changed pair.
        /// </summary>
        [Key, DataMember, ConcurrencyCheck, Editable(false, AllowInitialValue=true), DatabaseGenerated(DatabaseGeneratedOption.Identity), RoundtripOriginal]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if (this._arpAccId != value)
                {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }

        [DataMember, ConcurrencyCheck, RoundtripOriginal]
        public int? ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                int? arpGrpId = this._arpGrpId;
                int? num2 = value;
                // Two nullables count as different when their values or their HasValue flags
                // differ. For example, null and 0 both give 0 from GetValueOrDefault, but HasValue
                // differs, so the edit is still recorded.
                if ((arpGrpId.GetValueOrDefault() != num2.GetValueOrDefault()) || (arpGrpId.HasValue != num2.HasValue))
                {
                    this.RaiseDataMemberChanging("ArpGrpId");
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaiseDataMemberChanged("ArpGrpId");
                }
            }
        }

        [Association("Bank_ArpAccountData", "BankId", "BankId", IsForeignKey=true)]
        public Bank Bank
        {
            get
            {
                // The reference is created on first read, so the setter, which reads this getter
                // before anything else, can always use _bank.
                if ((this._bank == null))
                {
                    this._bank = new EntityRef<Bank>(this, "Bank", new Func<Bank, bool>(this.FilterBank));
                }
                return this._bank.Entity;
            }
            set
            {
                Bank bank = this.Bank;
                if ((bank != value))
                {
                    this.ValidateProperty("Bank", value);
                    // The old bank is detached on both ends before the new one is linked, so it no
                    // longer points back at this record.
                    if ((bank != null))
                    {
                        this._bank.Entity = null;
                        bank.ArpAccountData = null;
                    }
                    // BankId is set before the entity is attached, so FilterBank already matches
                    // the new bank. For example, a bank with BankId 7 sets BankId to 7, and a null
                    // bank clears BankId to null.
                    if ((value != null))
                    {
                        this.BankId = value.BankId;
                    }
                    else
                    {
                        this.BankId = default(Nullable<int>);
                    }
                    this._bank.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccountData = this;
                    }
                    this.RaisePropertyChanged("Bank");
                }
            }
        }

        [DataMember, ConcurrencyCheck, RoundtripOriginal]
        public int? BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                int? bankId = this._bankId;
                int? num2 = value;
                if ((bankId.GetValueOrDefault() != num2.GetValueOrDefault()) || (bankId.HasValue != num2.HasValue))
                {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }

        [DataMember, ConcurrencyCheck, StringLength(50), RoundtripOriginal]
        public string PublicRegNo
        {
            get
            {
                return this._publicRegNo;
            }
            set
            {
                if (this._publicRegNo != value)
                {
                    this.RaiseDataMemberChanging("PublicRegNo");
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                }
            }
        }

        private bool FilterBank(Bank entity)
        {
            int bankId = entity.BankId;
            int? nullableBankId = this.BankId;
            // Returns true only when BankId has a value equal to the bank's own id. A null BankId
            // matches no bank, not even one whose BankId is 0.
            return ((bankId == nullableBankId.GetValueOrDefault()) && nullableBankId.HasValue);
        }

        /// <summary>
        /// Returns the boxed ArpAccId as this entity's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._arpAccId;
        }
    }
}
