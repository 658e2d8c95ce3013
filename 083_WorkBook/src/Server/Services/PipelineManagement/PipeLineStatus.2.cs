/*
 * Defines a client-side entity for a pipeline status: a database-assigned key, a required name, a
 * number and an optional decimal probability. Each setter acts only when the new value differs
 * from the stored one. Non-key setters then raise a changing notification, validate the value
 * against the property's attributes, store it and raise a changed notification, so the base Entity
 * can track the edit. GetIdentity gives the key to the entity set, and ToString supplies the
 * display text.
 */
#region Usings

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#endregion

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The data contract namespace must match the one the service serializes with, or members will
    /// not be matched when the entity is deserialized.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipeLineStatus : Entity
    {
        private decimal? _setNewProbability;
        private int _statusId;
        private string _statusName;
        private int _statusNum;

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public decimal? SetNewProbability
        {
            get
            {
                return _setNewProbability;
            }
            set
            {
                // Lifted decimal? comparison: null against null counts as equal and raises
                // nothing, while null against 0 counts as a change; 1.0 and 1.00 compare equal, so
                // assigning 1.00 over a stored 1.0 keeps 1.0 and raises no events.
                if ((_setNewProbability != value))
                {
                    // Changing is raised before validation and assignment, so the base class sees
                    // the old value first; Changed follows only once the field holds the new
                    // value.
                    RaiseDataMemberChanging("SetNewProbability");
                    ValidateProperty("SetNewProbability", value);
                    _setNewProbability = value;
                    RaiseDataMemberChanged("SetNewProbability");
                }
            }
        }

        /// <summary>
        /// Identity key assigned by the database; Editable(false, AllowInitialValue = true) allows
        /// the first assignment on an instance but not later edits.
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
                // As the key, this setter skips the data-member changing/changed pair and raises
                // only a plain PropertyChanged.
                if ((_statusId != value))
                {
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
            return _statusId;
        }

        public override string ToString()
        {
            // Returns null until StatusName is set, because Required is checked only when the
            // setter runs.
            return this.StatusName;
        }
    }
}
