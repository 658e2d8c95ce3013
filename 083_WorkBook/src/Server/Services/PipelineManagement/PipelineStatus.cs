/*
 * Defines a client-side entity for a pipeline status with a database-assigned key, a required name
 * of at most 200 characters and a number. Non-key setters, only when the value differs, raise
 * changing, validate, store and raise changed, in that order. The key setter validates and raises
 * PropertyChanged alone. GetIdentity returns the key and ToString returns the name, so a bound
 * list shows status names.
 */
#region Usings

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#endregion

namespace WorkBook.Server.Services.PipelineManagement
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineStatus : Entity
    {
        private int _statusId;
        private string _statusName;
        private int _statusNum;

        /// <summary>
        /// Identity key filled by the database on insert; until then a new instance holds 0, and
        /// Editable permits only the initial assignment.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                if ((_statusId != value))
                {
                    // As the key, this setter skips the data-member change notifications and
                    // raises only PropertyChanged.
                    ValidateProperty("StatusId", value);
                    _statusId = value;
                    RaisePropertyChanged("StatusId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(200)]
        public string StatusName
        {
            get
            {
                return _statusName;
            }
            set
            {
                // A 201-character name fails StringLength(200), and null or an empty string fails
                // Required, when ValidateProperty runs before assignment.
                if ((_statusName != value))
                {
                    RaiseDataMemberChanging("StatusName");
                    ValidateProperty("StatusName", value);
                    _statusName = value;
                    RaiseDataMemberChanged("StatusName");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int StatusNum
        {
            get
            {
                return _statusNum;
            }
            set
            {
                // An equal int skips the whole sequence, so reassigning the current number raises
                // no notifications.
                if ((_statusNum != value))
                {
                    RaiseDataMemberChanging("StatusNum");
                    ValidateProperty("StatusNum", value);
                    _statusNum = value;
                    RaiseDataMemberChanged("StatusNum");
                }
            }
        }

        public override object GetIdentity()
        {
            // Returns the StatusId field, boxed as an int, as the value the entity set matches
            // instances on.
            return _statusId;
        }

        public override string ToString()
        {
            // Null until StatusName is assigned, because Required is enforced only in the setter.
            return this.StatusName;
        }
    }
}
