/*
 * Client-side RIA Services entity pairing a nullable allowance ID, used as its key, with a
 * free-text comment. Its setters follow the same compare, validate, store and notify pattern as
 * the other entities in this namespace. Because the key is nullable, the identity can be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance")]
    public sealed class SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult : Entity
    {
        private string _comment;
        private int? _subsistenceAllowanceId;

        public SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult()
        {
        }

        /// <summary>
        /// Comment has no validation or concurrency attributes, so any string, null included,
        /// passes and it plays no part in update conflict checks.
        /// </summary>
        [DataMember]
        public string Comment
        {
            get { return _comment; }
            set
            {
                if (_comment != value)
                {
                    RaiseDataMemberChanging("Comment");
                    ValidateProperty("Comment", value);
                    _comment = value;
                    RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Only the key uses plain RaisePropertyChanged, so assigning it is not a tracked member
        /// edit.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int? SubsistenceAllowanceId
        {
            get { return _subsistenceAllowanceId; }
            set
            {
                if (_subsistenceAllowanceId != value)
                {
                    ValidateProperty("SubsistenceAllowanceId", value);
                    _subsistenceAllowanceId = value;
                    RaisePropertyChanged("SubsistenceAllowanceId");
                }
            }
        }

        /// <summary>
        /// Boxing an int? with no value yields a null reference, so a row without an ID has a null
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _subsistenceAllowanceId;
        }
    }
}
