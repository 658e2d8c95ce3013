/*
 * Represents a pay mode on the client, with a key, a nullable check type and a one-to-one link to
 * an ArpPayPayment. The link is a lazily built EntityRef filtered on PayModeId. Its setter keeps
 * three things in step: the reference, the key value and the back-reference on the payment side.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive")]
    public sealed class PayMode : Entity
    {
        private EntityRef<ArpPayPayment> _arpPayPayment;
        private int? _checkType;
        private int _payModeId;

        [Association("ArpPayPayment_PayMode", "PayModeId", "PayModeId", IsForeignKey=true)]
        public ArpPayPayment ArpPayPayment
        {
            get
            {
                if ((this._arpPayPayment == null))
                {
                    this._arpPayPayment = new EntityRef<ArpPayPayment>(this, "ArpPayPayment", this.FilterArpPayPayment);
                }
                return this._arpPayPayment.Entity;
            }
            set
            {
                // Reading through the getter rather than the field makes sure the EntityRef exists
                // before the later lines write to it.
                ArpPayPayment previousValue = this.ArpPayPayment;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpPayPayment", value);
                    // The old payment is unlinked in both directions first, so it no longer points
                    // at this pay mode after the switch.
                    if ((previousValue != null))
                    {
                        this._arpPayPayment.Entity = null;
                        previousValue.PayModes = null;
                    }
                    if ((value != null))
                    {
                        // The key follows the new payment: assigning one with PayModeId 5 sets
                        // this PayModeId to 5, and the filter then matches that payment. Clearing
                        // the link resets the key to 0.
                        this.PayModeId = value.PayModeId;
                    }
                    else
                    {
                        this.PayModeId = default(int);
                    }
                    this._arpPayPayment.Entity = value;
                    if ((value != null))
                    {
                        value.PayModes = this;
                    }
                    this.RaisePropertyChanged("ArpPayPayment");
                }
            }
        }

        /// <summary>
        /// CheckType and PayModeId carry ConcurrencyCheck and RoundtripOriginal, so their original
        /// values travel back with an update for the server's concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CheckType
        {
            get
            {
                return this._checkType;
            }
            set
            {
                if ((this._checkType != value))
                {
                    this.RaiseDataMemberChanging("CheckType");
                    this.ValidateProperty("CheckType", value);
                    this._checkType = value;
                    this.RaiseDataMemberChanged("CheckType");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }

        /// <summary>
        /// The EntityRef uses this to pick the matching payment from the loaded entities.
        /// </summary>
        private bool FilterArpPayPayment(ArpPayPayment entity)
        {
            return (entity.PayModeId == this.PayModeId);
        }

        public override object GetIdentity()
        {
            return this._payModeId;
        }
    }
}
