/*
 * Holds row data for the job scheduling views. TaskJobScheduling is a task row that derives from
 * ParentGridEntity and owns a collection of TaskJobSchedulingRe rows, one per resource on the
 * task. Some properties raise change notifications, and only when the new value differs from the
 * stored one. The rest are auto-properties that raise nothing, so a binding to them reads only the
 * value present when it refreshes for some other reason.
 */
using System;
using System.Collections.ObjectModel;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// This class does not declare NotifyPropertyChanged, so the calls in its setters resolve to
    /// the ParentGridEntity base.
    /// </summary>
    public class TaskJobScheduling : ParentGridEntity
    {
        private ObservableCollection<TaskJobSchedulingRe> listTaskResChild;

        /// <summary>
        /// The setter compares references. Assigning the same collection instance raises nothing,
        /// and adding or removing items reports only through the collection's own CollectionChanged
        /// event.
        /// </summary>
        public ObservableCollection<TaskJobSchedulingRe> ListTaskResChild
        {
            get { return listTaskResChild; }
            set
            {
                if (value != listTaskResChild)
                {
                    listTaskResChild = value;
                    NotifyPropertyChanged("ListTaskResChild");
                }
            }
        }

        /// <summary>
        /// TaskId through AId are plain auto-properties, so changing them after binding does not
        /// notify the view.
        /// </summary>
        public int TaskId { get; set; }

        public int PlanId { get; set; }

        public int PhsNo { get; set; }

        public Nullable<int> TNo { get; set; }

        public string TName { get; set; }

        public string TNote { get; set; }

        public Nullable<int> AId { get; set; }

        private Nullable<DateTime> startDate;

        /// <summary>
        /// The lifted != on DateTime? treats two nulls as equal, so null to null is silent, while
        /// null to a date or a date to null raises "StartDate".
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return startDate; }
            set
            {
                if (startDate != value)
                {
                    startDate = value;
                    NotifyPropertyChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// StartTime is stored apart from StartDate and raises no notification when it changes.
        /// </summary>
        public Nullable<DateTime> StartTime { get; set; }

        private int workDays;

        /// <summary>
        /// Raises "WorkDays" only when the count actually changes, so setting 5 twice notifies
        /// once.
        /// </summary>
        public int WorkDays
        {
            get { return workDays; }
            set
            {
                if (workDays != value)
                {
                    workDays = value;
                    NotifyPropertyChanged("WorkDays");
                }
            }
        }

        private Nullable<DateTime> endDate;

        /// <summary>
        /// Follows the same nullable rule as StartDate: a change between null and a date, or
        /// between two different dates, raises "EndDate".
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            get { return endDate; }
            set
            {
                if (endDate != value)
                {
                    endDate = value;
                    NotifyPropertyChanged("EndDate");
                }
            }
        }

        public Nullable<DateTime> EndTime { get; set; }

        private int taskStatus;

        /// <summary>
        /// The backing field is named taskStatus, but the notification uses "TStatus" because
        /// bindings match on the property name.
        /// </summary>
        public int TStatus
        {
            get { return taskStatus; }
            set
            {
                if (taskStatus != value)
                {
                    taskStatus = value;
                    NotifyPropertyChanged("TStatus");
                }
            }
        }

        /// <summary>
        /// The remaining members are auto-properties without notification.
        /// </summary>
        public Nullable<int> BookingMethod { get; set; }

        public int BookingStatus { get; set; }

        public bool Milestone { get; set; }

        public int PriorityID { get; set; }

        public bool SuppTxtRequested { get; set; }

        public int TColourID { get; set; }

        public bool TVis { get; set; }

        public int Child { get; set; }

        public bool AllowUseOffDay { get; set; }

        public int CreateEmpId { get; set; }

        public int UpdateEmpId { get; set; }

        public DateTime UpdateDate { get; set; }

        public Nullable<int> TaskResponsibleResouceId { get; set; }
    }

    /// <summary>
    /// Implements INotifyPropertyChanged itself instead of deriving from ParentGridEntity, and
    /// raises through its own private NotifyPropertyChanged.
    /// </summary>
    public class TaskJobSchedulingRe : System.ComponentModel.INotifyPropertyChanged
    {
           public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// TaskResId, ResId and Hrs are auto-properties that raise nothing when changed.
        /// </summary>
        public int TaskResId { get; set; }

        public Nullable<int> ResId { get; set; }

        public decimal Hrs { get; set; }

        private Nullable<decimal> hrsNotBooked;

        public Nullable<decimal> HrsNotBooked
        {
            get { return hrsNotBooked; }
            set
            {
                // Decimal equality ignores scale, so replacing 2.0m with 2.00m counts as no change
                // and raises no event.
                if (hrsNotBooked != value)
                {
                    hrsNotBooked = value;
                    NotifyPropertyChanged("HrsNotBooked");
                }
            }
        }

        private string comment;

        public string Comment
        {
            get { return comment; }
            set
            {
                // String != compares content, so a different string instance with the same text
                // does not notify.
                if (comment != value)
                {
                    comment = value;
                    NotifyPropertyChanged("Comment");
                }
            }
        }

        private bool done;

        public bool Done
        {
            get { return done; }
            set
            {
                // Raises "Done" only on an actual flip between true and false.
                if (done != value)
                {
                    done = value;
                    NotifyPropertyChanged("Done");
                }
            }
        }

        private Nullable<decimal> hrsTimeReg;

        public Nullable<decimal> HrsTimeReg
        {
            get { return hrsTimeReg; }
            set
            {
                if (hrsTimeReg != value)
                {
                    hrsTimeReg = value;
                    NotifyPropertyChanged("HrsTimeReg");
                }
            }
        }

        private Nullable<decimal> hrsRem;

        public Nullable<decimal> HrsRem
        {
            get { return hrsRem; }
            set
            {
                if (hrsRem != value)
                {
                    hrsRem = value;
                    NotifyPropertyChanged("HrsRem");
                }
            }
        }

        private Nullable<decimal> hrsEstRem;

        public Nullable<decimal> HrsEstRem
        {
            get { return hrsEstRem; }
            set
            {
                if (hrsEstRem != value)
                {
                    hrsEstRem = value;
                    NotifyPropertyChanged("HrsEstRem");
                }
            }
        }

        private decimal norm;

        /// <summary>
        /// Norm, Ideal, Available and TotalBooking are non-nullable decimals, so they start at 0
        /// and notify only on a different numeric value.
        /// </summary>
        public decimal Norm
        {
            get { return norm; }
            set
            {
                if (norm != value)
                {
                    norm = value;
                    NotifyPropertyChanged("Norm");
                }
            }
        }

        private decimal ideal;

        public decimal Ideal
        {
            get { return ideal; }
            set
            {
                if (ideal != value)
                {
                    ideal = value;
                    NotifyPropertyChanged("Ideal");
                }
            }
        }

        private decimal available;

        public decimal Available
        {
            get { return available; }
            set
            {
                if (available != value)
                {
                    available = value;
                    NotifyPropertyChanged("Available");
                }
            }
        }

        private decimal totalBooking;

        public decimal TotalBooking
        {
            get { return totalBooking; }
            set
            {
                if (totalBooking != value)
                {
                    totalBooking = value;
                    NotifyPropertyChanged("TotalBooking");
                }
            }
        }
        

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached. The name
        /// must match the property name exactly, or bound views will not refresh.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}
