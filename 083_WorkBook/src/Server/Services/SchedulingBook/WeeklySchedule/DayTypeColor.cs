#pragma warning disable 1591
namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedule")]
    public sealed class DayTypeColor : Entity
    {
        private int _dayTypeId;
        private string _rgb9;

        public DayTypeColor()
        {
        }

        [DataMember]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int DayTypeId
        {
            get { return _dayTypeId; }
            // Editable(false, AllowInitialValue = true) allows a key value to be set initially but
            // not edited later. Unlike RGB9, this setter raises only PropertyChanged and skips the
            // data-member changing/changed pair.
            set
            {
                if (_dayTypeId != value)
                {
                    ValidateProperty("DayTypeId", value);
                    _dayTypeId = value;
                    RaisePropertyChanged("DayTypeId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(9)]
        [RoundtripOriginal()]
        public string RGB9
        {
            get { return _rgb9; }
            set
            {
                // String != compares contents, so assigning equal text raises no events and leaves
                // change tracking alone.
                if (_rgb9 != value)
                {
                    RaiseDataMemberChanging("RGB9");
                    ValidateProperty("RGB9", value);
                    _rgb9 = value;
                    RaiseDataMemberChanged("RGB9");
                }
            }
        }

        public override object GetIdentity()
        {
            return _dayTypeId;
        }
    }
}
#pragma warning restore 1591
