/*
 * Client-side RIA Services entity for a resource row, keyed by RessID and linked to a single
 * ScheduleWeeklyUserList whose ResId equals RessID. Each scalar setter wraps validation and the
 * field write in the data-member changing/changed pair, so change tracking sees the edit. The
 * association property keeps both ends consistent: it rewrites RessID first, then stores the new
 * list and points that list's Ress back at this object.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedule")]
    public sealed class Ress : Entity
    {
        private string _resInitials;
        private int _ressID;
        private string _ressNavn;
        private short _ressTypeID;
        private EntityRef<ScheduleWeeklyUserList> _scheduleWeeklyUserList;

        public Ress()
        {
        }

        [DataMember]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string ResInitials
        {
            get { return _resInitials; }
            set
            {
                if (_resInitials != value)
                {
                    RaiseDataMemberChanging("ResInitials");
                    ValidateProperty("ResInitials", value);
                    _resInitials = value;
                    RaiseDataMemberChanged("ResInitials");
                }
            }
        }

        /// <summary>
        /// The database generates the value on insert. Until then RessID holds whatever was
        /// assigned, 0 by default. Unlike the key of DayTypeColor it is not marked read-only, which
        /// lets the association setter rewrite it.
        /// </summary>
        [DataMember]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get { return _ressID; }
            set
            {
                if (_ressID != value)
                {
                    RaiseDataMemberChanging("RessID");
                    ValidateProperty("RessID", value);
                    _ressID = value;
                    RaiseDataMemberChanged("RessID");
                }
            }
        }

        [DataMember]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get { return _ressNavn; }
            set
            {
                if (_ressNavn != value)
                {
                    RaiseDataMemberChanging("RessNavn");
                    ValidateProperty("RessNavn", value);
                    _ressNavn = value;
                    RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get { return _ressTypeID; }
            set
            {
                if (_ressTypeID != value)
                {
                    RaiseDataMemberChanging("RessTypeID");
                    ValidateProperty("RessTypeID", value);
                    _ressTypeID = value;
                    RaiseDataMemberChanged("RessTypeID");
                }
            }
        }

        /// <summary>
        /// RessID on this side matches ResId on ScheduleWeeklyUserList. IsForeignKey marks this
        /// side as holding the key, which is why the setter below writes RessID.
        /// </summary>
        [Association("ScheduleWeeklyUserList_Ress", "RessID", "ResId", IsForeignKey = true)]
        public ScheduleWeeklyUserList ScheduleWeeklyUserList
        {
            get
            {
                // The EntityRef is created on first read. The setter reads the property before
                // anything else, so the reference exists by the time it assigns Entity.
                if (_scheduleWeeklyUserList == null)
                {
                    _scheduleWeeklyUserList = new EntityRef<ScheduleWeeklyUserList>(this, "ScheduleWeeklyUserList", FilterScheduleWeeklyUserList);
                }
                // EntityRef resolves the related entity through FilterScheduleWeeklyUserList, so
                // the result follows the current RessID.
                return _scheduleWeeklyUserList.Entity;
            }
            set
            {
                ScheduleWeeklyUserList previous = this.ScheduleWeeklyUserList;
                if (previous != value)
                {
                    ValidateProperty("ScheduleWeeklyUserList", value);
                    // The old list is detached from both sides before the new one is attached, so
                    // the old list no longer points back at this Ress.
                    if (previous != null)
                    {
                        _scheduleWeeklyUserList.Entity = null;
                        previous.Ress = null;
                    }
                    // RessID is updated before the EntityRef is reassigned so the filter matches
                    // the new list. For example, a list with ResId 42 sets RessID to 42, and
                    // clearing the association sets it to 0.
                    if (value != null)
                    {
                        RessID = value.ResId;
                    }
                    else
                    {
                        RessID = 0;
                    }
                    _scheduleWeeklyUserList.Entity = value;
                    if (value != null)
                    {
                        value.Ress = this;
                    }
                    RaisePropertyChanged("ScheduleWeeklyUserList");
                }
            }
        }

        private bool FilterScheduleWeeklyUserList(ScheduleWeeklyUserList entity)
        {
            return entity.ResId == RessID;
        }

        public override object GetIdentity()
        {
            return _ressID;
        }
    }
}
#pragma warning restore 1591
