/*
 * Represents one user-type option as a client entity: EnumVal is the key and identity, and
 * EnumDescr is a required, tracked description.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class UserType : Entity
    {
        private string _enumDescr;
        private int _enumVal;

        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        public string EnumDescr
        {
            get { return this._enumDescr; }
            set
            {
                if (this._enumDescr != value)
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int EnumVal
        {
            get { return this._enumVal; }
            set
            {
                // The key setter validates and raises only a plain property-changed notification;
                // after the first assignment, Editable(false) blocks further edits.
                if (this._enumVal != value)
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed EnumVal, so two rows with the same value count as one entity
        /// within a container.
        /// </summary>
        public override object GetIdentity()
        {
            return this._enumVal;
        }
    }
}
