/*
 * Client-side WCF RIA Services entity holding a subsistence allowance group's ID, name and
 * optional currency ID. Each setter skips equal values, validates the new value against the
 * property's attributes and stores it. Non-key setters wrap the store in the Entity base class's
 * changing/changed notifications so the edit is tracked. The data contract namespace must match
 * the server's contract for the members to deserialize. SubsistenceAllowanceGrpID is the key and
 * the value GetIdentity returns, so the owning entity set tells groups apart by that integer
 * alone.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance")]
    public sealed class SubsistenceAllowanceGrp : Entity
    {
        private int? _currencyID;
        private int _subsistenceAllowanceGrpID;
        private string _subsistenceAllowanceGrpName;

        public SubsistenceAllowanceGrp()
        {
        }

        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck keep the value loaded from the server and send it
        /// back on update, so the server can compare it with the current row. Nullable comparison
        /// means null over null is skipped, while null over 3 is a change.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? CurrencyID
        {
            get { return _currencyID; }
            set
            {
                if (_currencyID != value)
                {
                    RaiseDataMemberChanging("CurrencyID");
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// The key raises only RaisePropertyChanged, not the DataMemberChanging/Changed pair, so
        /// setting it is not reported as a tracked data-member edit. Editable(false,
        /// AllowInitialValue = true) permits setting it initially but not editing it afterwards.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int SubsistenceAllowanceGrpID
        {
            get { return _subsistenceAllowanceGrpID; }
            set
            {
                if (_subsistenceAllowanceGrpID != value)
                {
                    ValidateProperty("SubsistenceAllowanceGrpID", value);
                    _subsistenceAllowanceGrpID = value;
                    RaisePropertyChanged("SubsistenceAllowanceGrpID");
                }
            }
        }

        /// <summary>
        /// ValidateProperty applies Required and StringLength(200) before the field changes, so
        /// null, an empty string or a 201-character name fails validation.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(200)]
        public string SubsistenceAllowanceGrpName
        {
            get { return _subsistenceAllowanceGrpName; }
            set
            {
                if (_subsistenceAllowanceGrpName != value)
                {
                    RaiseDataMemberChanging("SubsistenceAllowanceGrpName");
                    ValidateProperty("SubsistenceAllowanceGrpName", value);
                    _subsistenceAllowanceGrpName = value;
                    RaiseDataMemberChanged("SubsistenceAllowanceGrpName");
                }
            }
        }

        /// <summary>
        /// The boxed integer key is the identity, so two instances with ID 7 count as the same
        /// group.
        /// </summary>
        public override object GetIdentity()
        {
            return _subsistenceAllowanceGrpID;
        }
    }
}
