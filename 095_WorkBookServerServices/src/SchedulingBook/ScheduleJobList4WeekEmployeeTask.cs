/*
 * Represents one employee task row in a four-week schedule job list, as LINQ to SQL maps it. The
 * row holds job and task identity, task text and status, start and end dates, resource links,
 * planned and entered hours, a user comment, a done flag and a colour string. Each mapped setter
 * writes its private field only when the new value differs. Before the write it raises
 * PropertyChanging, and after the write it raises PropertyChanged with the property's own name.
 * Both notifications go through the two protected virtual helpers at the end of the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// The Table attribute lets a LINQ to SQL DataContext materialize query results into this type.
    /// Each Column below names a Storage field, so while rows load the framework writes those
    /// private fields directly. The setters, and their notifications, are not run during loading.
    /// </summary>
    [Table(Name="")]
    public class ScheduleJobList4WeekEmployeeTask : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One static instance is passed to every PropertyChanging call from every object of this
        /// class, so a set allocates no new argument. Because it carries an empty property name,
        /// listeners learn only that something on the object is about to change, not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private Nullable<int> _JobId;

        private int _TaskId;

        private Nullable<int> _TaskNumber;

        private string _TaskName;

        private string _TaskComment;

        private string _TaskStatus;

        private Nullable<System.DateTime> _StartDate;

        private Nullable<System.DateTime> _EndDate;

        private Nullable<int> _TaskResid;

        private Nullable<int> _ResourceId;

        private Nullable<decimal> _PlannedHours;

        private Nullable<decimal> _TimeEntryHours;

        private string _UserComment;

        private Nullable<bool> _Done;

        private string _TaskRgbColor;

        public ScheduleJobList4WeekEmployeeTask()
        {
        }

        [Column(Storage="_JobId", DbType="Int NOT NULL")]
        public Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null against any
                // number as different. So null over null raises nothing, while 5 over null raises
                // both events.
                if ((this._JobId != value))
                {
                    // PropertyChanging must go out before the field is written, so a listener such
                    // as a DataContext change tracker can still read the old value.
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes TaskId the identity LINQ to SQL tracks. Within one DataContext with
        /// object tracking on, two rows with the same TaskId resolve to the same object. The later
        /// row's other values then do not replace the first's.
        /// </summary>
        [Column(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TaskId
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

        [Column(Storage="_TaskNumber", DbType="Int")]
        public Nullable<int> TaskNumber
        {
            get
            {
                return this._TaskNumber;
            }
            set
            {
                if ((this._TaskNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TaskNumber = value;
                    this.SendPropertyChanged("TaskNumber");
                }
            }
        }

        [Column(Storage="_TaskName", DbType="NVarChar(500)")]
        public string TaskName
        {
            get
            {
                return this._TaskName;
            }
            set
            {
                // String != compares content ordinally, so assigning an equal but distinct string
                // instance raises no events. A change only in letter case, such as "Draft" to
                // "draft", does raise both events.
                if ((this._TaskName != value))
                {
                    this.SendPropertyChanging();
                    this._TaskName = value;
                    this.SendPropertyChanged("TaskName");
                }
            }
        }

        [Column(Storage="_TaskComment", DbType="NVarChar(500)")]
        public string TaskComment
        {
            get
            {
                return this._TaskComment;
            }
            set
            {
                if ((this._TaskComment != value))
                {
                    this.SendPropertyChanging();
                    this._TaskComment = value;
                    this.SendPropertyChanged("TaskComment");
                }
            }
        }

        [Column(Storage="_TaskStatus", DbType="NVarChar(1000)")]
        public string TaskStatus
        {
            get
            {
                return this._TaskStatus;
            }
            set
            {
                if ((this._TaskStatus != value))
                {
                    this.SendPropertyChanging();
                    this._TaskStatus = value;
                    this.SendPropertyChanged("TaskStatus");
                }
            }
        }

        [Column(Storage="_StartDate", DbType="DateTime")]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs just in Kind counts
                // as unchanged, so it raises no events and is not stored.
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }

        [Column(Storage="_EndDate", DbType="DateTime")]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        [Column(Storage="_TaskResid", DbType="Int NOT NULL")]
        public Nullable<int> TaskResid
        {
            get
            {
                return this._TaskResid;
            }
            set
            {
                if ((this._TaskResid != value))
                {
                    this.SendPropertyChanging();
                    this._TaskResid = value;
                    this.SendPropertyChanged("TaskResid");
                }
            }
        }

        [Column(Storage="_ResourceId", DbType="Int")]
        public Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Money maps to decimal, whose equality ignores scale. Setting 8.00m over 8.0m compares
        /// equal, so nothing is raised and the field keeps 8.0m.
        /// </summary>
        [Column(Storage="_PlannedHours", DbType="Money NOT NULL")]
        public Nullable<decimal> PlannedHours
        {
            get
            {
                return this._PlannedHours;
            }
            set
            {
                // The comparison is lifted over Nullable<decimal>: 7.5 over null counts as a
                // change, while null over null does not.
                if ((this._PlannedHours != value))
                {
                    this.SendPropertyChanging();
                    this._PlannedHours = value;
                    this.SendPropertyChanged("PlannedHours");
                }
            }
        }

        [Column(Storage="_TimeEntryHours", DbType="Money NOT NULL")]
        public Nullable<decimal> TimeEntryHours
        {
            get
            {
                return this._TimeEntryHours;
            }
            set
            {
                if ((this._TimeEntryHours != value))
                {
                    this.SendPropertyChanging();
                    this._TimeEntryHours = value;
                    this.SendPropertyChanged("TimeEntryHours");
                }
            }
        }

        [Column(Storage="_UserComment", DbType="nvarchar(500)")]
        public string UserComment
        {
            get
            {
                return this._UserComment;
            }
            set
            {
                if ((this._UserComment != value))
                {
                    this.SendPropertyChanging();
                    this._UserComment = value;
                    this.SendPropertyChanged("UserComment");
                }
            }
        }

        [Column(Storage="_Done", DbType="Bit NOT NULL")]
        public Nullable<bool> Done
        {
            get
            {
                return this._Done;
            }
            set
            {
                // Nullable<bool> has three states here. Moving between false and null counts as a
                // change, just as moving between true and false does.
                if ((this._Done != value))
                {
                    this.SendPropertyChanging();
                    this._Done = value;
                    this.SendPropertyChanged("Done");
                }
            }
        }

        /// <summary>
        /// NVarChar(15) bounds the column length only in the mapping; the setter itself accepts a
        /// string of any length.
        /// </summary>
        [Column(Storage="_TaskRgbColor", DbType="NVarChar(15)")]
        public string TaskRgbColor
        {
            get
            {
                return this._TaskRgbColor;
            }
            set
            {
                if ((this._TaskRgbColor != value))
                {
                    this.SendPropertyChanging();
                    this._TaskRgbColor = value;
                    this.SendPropertyChanged("TaskRgbColor");
                }
            }
        }

        /// <summary>
        /// Handlers attached here all receive the shared empty-name argument. PropertyChanged below
        /// gets a new argument naming the property for each call.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by each setter just before its field changes, and does nothing when no handler is
        /// attached. Every setter goes through this protected virtual method, so an override in a
        /// subclass sees each pending change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by each setter just after its field changes, with a fresh
        /// PropertyChangedEventArgs built from the name literal that setter passes. Listeners such
        /// as data bindings rely on that literal matching the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
