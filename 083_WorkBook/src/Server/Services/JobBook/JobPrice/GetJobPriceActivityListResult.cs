/*
 * Client-side RIA Services entity for one row of a job price activity list, holding an activity
 * number and its text. The number is the key. It can only be set to an initial value, and
 * GetIdentity returns it so the entity set tells rows apart by it. ToString joins it with the
 * text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class GetJobPriceActivityListResult : Entity
    {
        private int _activityId;
        private string _activityText;

        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int ActivityId
        {
            get { return _activityId; }
            set
            {
                if (_activityId != value)
                {
                    // The key setter raises only PropertyChanged. It does not raise the
                    // data-member changing and changed pair that the ActivityText setter uses.
                    ValidateProperty("ActivityId", value);
                    _activityId = value;
                    RaisePropertyChanged("ActivityId");
                }
            }
        }

        [DataMember]
        public string ActivityText
        {
            get { return _activityText; }
            set
            {
                if (_activityText != value)
                {
                    RaiseDataMemberChanging("ActivityText");
                    ValidateProperty("ActivityText", value);
                    _activityText = value;
                    RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        public override object GetIdentity()
        {
            return _activityId;
        }

        public override string ToString()
        {
            // A null ActivityText concatenates as empty, so ActivityId 7 with no text gives "7 -
            // ".
            return ActivityId + " - " + ActivityText;
        }
    }
}
