/*
 * Defines three data records for job scheduling: a journal note on a task, one resource's
 * assignment to a task with its hour figures, and a task row with phase, timing and status fields.
 * The first two classes run each setter the same way: compare with the stored value, raise
 * PropertyChanging, store, then raise PropertyChanged with the property name. A setter given a
 * value equal to the current one changes nothing and raises nothing. TaskEx is a plain property
 * bag with no notifications, and the Key attributes from DataAnnotations mark each record's
 * identity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// Holds one note tied to a task by TaskId and to a resource by NoteResId, with the resource
    /// name carried beside the id; every property goes through the compare, notify-before, store,
    /// notify-after sequence.
    /// </summary>
    public class TaskJournalNoteViewsEx : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so one args object is shared by all instances; PropertyChanging listeners always
        /// receive an empty property name and cannot tell which property is about to change, so
        /// only PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _JobNoteId;
        private string _NoteContext;
        private System.Nullable<System.DateTime> _NoteDate;
        private System.Nullable<int> _NoteResId;
        private string _NoteResName;
        private string _NoteSubject;
        private System.Nullable<int> _TaskId;

        /// <summary>
        /// Marks JobNoteId as the record's identity for DataAnnotations-aware consumers.
        /// </summary>
        [Key]
        public int JobNoteId
        {
            get
            {
                return this._JobNoteId;
            }
            set
            {
                // The equality check keeps repeated assignments silent: setting 5 when the field
                // already holds 5 raises neither event.
                if ((this._JobNoteId != value))
                {
                    this.SendPropertyChanging();
                    this._JobNoteId = value;
                    this.SendPropertyChanged("JobNoteId");
                }
            }
        }

        public string NoteContext
        {
            get
            {
                return this._NoteContext;
            }
            set
            {
                // String != compares text, not references, so assigning an equal string built
                // elsewhere raises nothing, and null over null raises nothing too.
                if ((this._NoteContext != value))
                {
                    this.SendPropertyChanging();
                    this._NoteContext = value;
                    this.SendPropertyChanged("NoteContext");
                }
            }
        }

        public System.Nullable<System.DateTime> NoteDate
        {
            get
            {
                return this._NoteDate;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal, while null
                // against any date counts as different, so clearing a set date raises both events.
                if ((this._NoteDate != value))
                {
                    this.SendPropertyChanging();
                    this._NoteDate = value;
                    this.SendPropertyChanged("NoteDate");
                }
            }
        }

        public System.Nullable<int> NoteResId
        {
            get
            {
                return this._NoteResId;
            }
            set
            {
                if ((this._NoteResId != value))
                {
                    this.SendPropertyChanging();
                    this._NoteResId = value;
                    this.SendPropertyChanged("NoteResId");
                }
            }
        }

        public string NoteResName
        {
            get
            {
                return this._NoteResName;
            }
            set
            {
                if ((this._NoteResName != value))
                {
                    this.SendPropertyChanging();
                    this._NoteResName = value;
                    this.SendPropertyChanged("NoteResName");
                }
            }
        }

        public string NoteSubject
        {
            get
            {
                return this._NoteSubject;
            }
            set
            {
                if ((this._NoteSubject != value))
                {
                    this.SendPropertyChanging();
                    this._NoteSubject = value;
                    this.SendPropertyChanged("NoteSubject");
                }
            }
        }

        public System.Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Runs before the field is written, so PropertyChanging handlers still read the old value
        /// through the getter.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Runs after the write; a new args object is built on each call because it carries the
        /// property name. With no subscribers attached, nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Links one resource (ResId) to one task (TaskId) and carries the planned, not-booked,
    /// registered and remaining hours, a done flag, a comment and two scheduling switches.
    /// </summary>
    public class TaskResEx : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _TaskResId;
        private System.Nullable<int> _ResId;
        private System.Nullable<int> _TaskId;
        private System.Nullable<decimal> _Hrs;
        private System.Nullable<decimal> _HrsNotBooked;
        private System.Nullable<decimal> _HrsTimeReg;
        /// <summary>
        /// Unlike the other hour fields HrsRem is not nullable, so it reads 0 until it is set.
        /// </summary>
        private decimal _HrsRem;
        private bool _Done;
        private string _Comment;
        /// <summary>
        /// Both switches start false explicitly, the same as their default, so a new instance takes
        /// part in date and capacity calculation.
        /// </summary>
        private bool _SchedLock = false;

        private bool _DropCapacityCalc = false;

        private int _TaskResponsibleResouceId;
        /// <summary>
        /// Unsigned, so it holds only zero or positive values.
        /// </summary>
        private uint _BkNotBooked;

        [Key]
        public int TaskResId
        {
            get
            {
                return this._TaskResId;
            }
            set
            {
                if ((this._TaskResId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskResId = value;
                    this.SendPropertyChanged("TaskResId");
                }
            }
        }

        public System.Nullable<int> ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        public System.Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        public System.Nullable<decimal> Hrs
        {
            get
            {
                return this._Hrs;
            }
            set
            {
                // Decimal equality ignores scale: assigning 2.50 when the field holds 2.5 counts
                // as equal, raises nothing and leaves 2.5 stored.
                if ((this._Hrs != value))
                {
                    this.SendPropertyChanging();
                    this._Hrs = value;
                    this.SendPropertyChanged("Hrs");
                }
            }
        }


        public System.Nullable<decimal> HrsNotBooked
        {
            get
            {
                return this._HrsNotBooked;
            }
            set
            {
                if ((this._HrsNotBooked != value))
                {
                    this.SendPropertyChanging();
                    this._HrsNotBooked = value;
                    this.SendPropertyChanged("HrsNotBooked");
                }
            }
        }

        public System.Nullable<decimal> HrsTimeReg
        {
            get
            {
                return this._HrsTimeReg;
            }
            set
            {
                if ((this._HrsTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._HrsTimeReg = value;
                    this.SendPropertyChanged("HrsTimeReg");
                }
            }
        }

        public decimal HrsRem
        {
            get
            {
                return this._HrsRem;
            }
            set
            {
                if ((this._HrsRem != value))
                {
                    this.SendPropertyChanging();
                    this._HrsRem = value;
                    this.SendPropertyChanged("HrsRem");
                }
            }
        }

        public bool Done
        {
            get
            {
                return this._Done;
            }
            set
            {
                if ((this._Done != value))
                {
                    this.SendPropertyChanging();
                    this._Done = value;
                    this.SendPropertyChanged("Done");
                }
            }
        }

        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Scheduling lock, no dates will be calculated 
        /// based on this resource
        /// </summary>

        public bool SchedLock
        {
            get { return this._SchedLock; }
            set
            {
                if ((this._SchedLock != value))
                {
                    this.SendPropertyChanging();
                    this._SchedLock = value;
                    this.SendPropertyChanged("SchedLock");
                }
            }
        }

        /// <summary>
        /// Allow user to manually overwrite
        /// 'HrsNotBooked' from the taskres table
        /// overriding the internal capacity calcualtion
        /// </summary>

        public bool DropCapacityCalc
        {
            get { return this._DropCapacityCalc; }
            set { if ((this._DropCapacityCalc != value))
                {
                    this.SendPropertyChanging();
                    this._DropCapacityCalc = value;
                    this.SendPropertyChanged("DropCapacityCalc");
                }
            }
        }

        /// <summary>
        /// Resource responsible for Task or 0 or
        /// indicate that no value is set.
        /// </summary>
        public int TaskResponsibleResouceId
        {
            get
            {
                return this._TaskResponsibleResouceId;
            }
            set
            {
                // Zero is the unset marker described above, so setting 0 on a fresh instance
                // raises nothing because the field already defaults to 0.
                if ((this._TaskResponsibleResouceId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskResponsibleResouceId = value;
                    this.SendPropertyChanged("TaskResponsibleResouceId");
                }
            }
        }

        public uint BkNotBooked
        {
            get
            {
                return this._BkNotBooked;
            }
            set
            {
                if ((this._BkNotBooked != value))
                {
                    this.SendPropertyChanging();
                    this._BkNotBooked = value;
                    this.SendPropertyChanged("BkNotBooked");
                }
            }
        }
        /// <summary>
        /// ResName and CapacityDetail are auto-properties outside the notify pattern: assigning
        /// either raises neither event, so listeners bound to them see no update.
        /// </summary>
        public string ResName { get; set; }

        public GetTaskResCapacityDetailsResult CapacityDetail { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Plain task record: its properties raise no events, so anything showing it must read it again
    /// to see changes.
    /// </summary>
    public class TaskEx
    {
        [Key]
        public int TaskId { get; set; }
        public int PhsNo { get; set; }
        public int? TNo { get; set; }
        public int? AId { get; set; }
        public string TName { get; set; }
        /// <summary>
        /// Start and end each keep date and time of day in separate nullable DateTime values, while
        /// WorkDays beside them is a non-nullable count.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? StartTime { get; set; }
        public int WorkDays { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? EndTime { get; set; }
        public bool Milestone { get; set; }
        public int TStatus { get; set; }
        public int PriorityID { get; set; }
        public bool TVis { get; set; }
        public int? BookingMethod { get; set; }
        /// <summary>
        /// Nullable here, whereas TaskResEx keeps the same-named value as an int with 0 meaning
        /// unset, so copying between them needs null and 0 mapped onto each other.
        /// </summary>
        public int? TaskResponsibleResouceId { get; set; }
        /// <summary>
        /// Null is a third state here, distinct from false.
        /// </summary>
        public bool? AllowUseOffDay { get; set; }   // allow task to be schedlued in non working day
        public string ActTxt { get; set; }
        public string PhsName { get; set; }
    }
}
