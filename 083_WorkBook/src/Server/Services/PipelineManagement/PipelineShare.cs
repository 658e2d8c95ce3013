/*
 * Defines a client-side entity for one share row that links a pipeline id and a resource id with
 * an optional percentage, a comment, and the date and resource of the last update. Each setter
 * ignores a write equal to the current value; otherwise it raises the changing notification,
 * validates the value, stores it and raises the changed notification, so the base Entity records
 * the edit. RecordId is the database-assigned key and is what GetIdentity returns. Every member
 * carries ConcurrencyCheck and RoundtripOriginal, so updates send the original values along with
 * the new ones.
 */
#region Usings

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#endregion

namespace WorkBook.Server.Services.PipelineManagement
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineShare : Entity
    {
        private string _comment;
        private int _pipelineId;
        private int _recordId;
        private int _resourceId;
        private decimal? _sharePercent;
        private DateTime? _updateDate;
        private int? _updateResourceId;

        /// <summary>
        /// Comment has no StringLength or Required attribute, so ValidateProperty applies no length
        /// or presence rule to it.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from
                // elsewhere raises no events; null and the empty string count as different values.
                if ((_comment != value))
                {
                    RaiseDataMemberChanging("Comment");
                    ValidateProperty("Comment", value);
                    _comment = value;
                    RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// PipelineId has no range attribute, so 0 or a negative id passes validation here.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int PipelineId
        {
            get
            {
                return _pipelineId;
            }
            set
            {
                if ((_pipelineId != value))
                {
                    RaiseDataMemberChanging("PipelineId");
                    ValidateProperty("PipelineId", value);
                    _pipelineId = value;
                    RaiseDataMemberChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// Database-generated identity key: a new instance holds 0 until the database assigns the
        /// value, and Editable(false, AllowInitialValue = true) permits only the initial
        /// assignment.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int RecordId
        {
            get
            {
                return _recordId;
            }
            set
            {
                // As the key, this setter raises only PropertyChanged, not the data-member
                // changing/changed pair.
                if ((_recordId != value))
                {
                    ValidateProperty("RecordId", value);
                    _recordId = value;
                    RaisePropertyChanged("RecordId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int ResourceId
        {
            get
            {
                return _resourceId;
            }
            set
            {
                if ((_resourceId != value))
                {
                    RaiseDataMemberChanging("ResourceId");
                    ValidateProperty("ResourceId", value);
                    _resourceId = value;
                    RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// SharePercent has no range attribute, so any decimal, including a negative one, passes
        /// validation.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public decimal? SharePercent
        {
            get
            {
                return _sharePercent;
            }
            set
            {
                // Null and 0 compare as different, so clearing a 0 to null raises both
                // notifications, while null over null raises none.
                if ((_sharePercent != value))
                {
                    RaiseDataMemberChanging("SharePercent");
                    ValidateProperty("SharePercent", value);
                    _sharePercent = value;
                    RaiseDataMemberChanged("SharePercent");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public DateTime? UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                // DateTime? equality compares ticks only, so a value with the same ticks but a
                // different DateTimeKind counts as unchanged and the stored Kind is kept.
                if ((_updateDate != value))
                {
                    RaiseDataMemberChanging("UpdateDate");
                    ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? UpdateResourceId
        {
            get
            {
                return _updateResourceId;
            }
            set
            {
                // Null against null is equal and skips the notifications; null against any number
                // counts as a change.
                if ((_updateResourceId != value))
                {
                    RaiseDataMemberChanging("UpdateResourceId");
                    ValidateProperty("UpdateResourceId", value);
                    _updateResourceId = value;
                    RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }

        /// <summary>
        /// Returns the RecordId field, boxed as an int, as the value the entity set matches
        /// instances on.
        /// </summary>
        public override object GetIdentity()
        {
            return _recordId;
        }
    }
}
