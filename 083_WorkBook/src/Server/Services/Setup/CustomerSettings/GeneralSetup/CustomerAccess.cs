/*
 * Holds one customer's access settings as a client-side RIA Services entity that is serialized
 * through its data contract and tracked for changes. Each setter does nothing when the value is
 * unchanged. Otherwise it validates the value against the property's attributes, stores it and
 * raises change notifications. GetIdentity supplies the key that the entity's tracking uses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup")]
    public sealed class CustomerAccess : Entity
    {
        private bool _accessLevel;
        private int _cusId;
        private string _custName;
        private bool _display;
        private Nullable<int> _resId;

        public CustomerAccess()
        {
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool AccessLevel
        {
            get { return _accessLevel; }
            set
            {
                // Skipping equal values keeps a repeated assignment from raising notifications.
                // Validation runs before the field is written, so a rejected value leaves the old
                // one in place.
                if (_accessLevel != value)
                {
                    RaiseDataMemberChanging("AccessLevel");
                    ValidateProperty("AccessLevel", value);
                    _accessLevel = value;
                    RaiseDataMemberChanged("AccessLevel");
                }
            }
        }

        /// <summary>
        /// The key may receive its initial value but is otherwise read-only to editing. Its setter
        /// raises only a property-changed notification, not the changing and changed pair the other
        /// members use.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        [Key]
        public int CusId
        {
            get { return _cusId; }
            set
            {
                if (_cusId != value)
                {
                    ValidateProperty("CusId", value);
                    _cusId = value;
                    RaisePropertyChanged("CusId");
                }
            }
        }

        /// <summary>
        /// Because of Required, ValidateProperty rejects a null name.
        /// </summary>
        [Required]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string CustName
        {
            get { return _custName; }
            set
            {
                if (_custName != value)
                {
                    RaiseDataMemberChanging("CustName");
                    ValidateProperty("CustName", value);
                    _custName = value;
                    RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool Display
        {
            get { return _display; }
            set
            {
                if (_display != value)
                {
                    RaiseDataMemberChanging("Display");
                    ValidateProperty("Display", value);
                    _display = value;
                    RaiseDataMemberChanged("Display");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public Nullable<int> ResId
        {
            get { return _resId; }
            set
            {
                // Nullable comparison keeps null distinct from every number, so changing 5 to null
                // counts as a change while null to null does not.
                if (_resId != value)
                {
                    RaiseDataMemberChanging("ResId");
                    ValidateProperty("ResId", value);
                    _resId = value;
                    RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Identity is the CusId key alone, so instances sharing a CusId count as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _cusId;
        }
    }
}
