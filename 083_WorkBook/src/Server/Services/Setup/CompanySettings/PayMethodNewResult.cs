/*
 * Holds one pay method row as a client-side data entity, keyed by the pair of pay method id and
 * pay mode type id, with a required description. Each setter ignores an unchanged value, validates
 * the new value against the property's attributes, stores it, then raises a notification.
 * GetIdentity joins both key fields into the identity the entity container uses to match
 * instances.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class PayMethodNewResult : Entity
    {
        private string _methodDescr;
        private int _payMethodId;
        private int _payModeTypeId;
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                // Key members raise only RaisePropertyChanged, not the changing and changed pair
                // used by MethodDescr, so a key assignment goes out as a plain property notice
                // rather than a tracked data edit.
                if ((this._payMethodId != value))
                {
                    // Editable(false, AllowInitialValue=true) accepts a first value but not a
                    // later edit; validating before the write lets that check see the new value
                    // while the old one is still stored.
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PayModeTypeId
        {
            get
            {
                return this._payModeTypeId;
            }
            set
            {
                if ((this._payModeTypeId != value))
                {
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaisePropertyChanged("PayModeTypeId");
                }
            }
        }
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MethodDescr
        {
            get
            {
                return this._methodDescr;
            }
            set
            {
                if ((this._methodDescr != value))
                {
                    // The changing notice comes before validation and assignment, so change
                    // tracking sees the old description; Required means a null value fails
                    // validation.
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        /// <summary>
        /// Key order matters: ids 5 and 2 give EntityKey.Create(5, 2), which differs from a row
        /// holding 2 and 5.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._payMethodId, this._payModeTypeId);
        }
    }
}
