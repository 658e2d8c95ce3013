/*
 * Maps a job's budgeted and used hours, keyed by JobId, as a LINQ to SQL entity. Because no table
 * name is given, the class name is used as the table name. Each setter ignores a value equal to
 * the current one. Otherwise it raises PropertyChanging before writing the field and
 * PropertyChanged after, so a DataContext that listens can record the entity as modified.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
    [Table()]
    public partial class JobStatus : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification, so raising it allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private Nullable<decimal> _BuggetedTime;

        private Nullable<decimal> _UsedHours;

        private int _JobId;

        #region Extensibility Method Declarations
        /// <summary>
        /// These are partial hooks. A call to any hook with no implementing part is removed by the
        /// compiler, so it costs nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnBuggetedTimeChanging(Nullable<decimal> value);
        partial void OnBuggetedTimeChanged();
        partial void OnUsedHoursChanging(Nullable<decimal> value);
        partial void OnUsedHoursChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        #endregion

        public JobStatus()
        {
            this.OnCreated();
        }

        [Column(Storage = "_BuggetedTime")]
        public Nullable<decimal> BuggetedTime
        {
            get
            {
                return this._BuggetedTime;
            }
            set
            {
                // The lifted comparison treats two nulls as equal, but null and 0 as different.
                // The Changing hook sees the new value while the getter still returns the old one.
                // The Changed hook runs after the field is written.
                if ((this._BuggetedTime != value))
                {
                    this.OnBuggetedTimeChanging(value);
                    this.SendPropertyChanging();
                    this._BuggetedTime = value;
                    this.SendPropertyChanged("BuggetedTime");
                    this.OnBuggetedTimeChanged();
                }
            }
        }

        [Column(Storage = "_UsedHours")]
        public Nullable<decimal> UsedHours
        {
            get
            {
                return this._UsedHours;
            }
            set
            {
                if ((this._UsedHours != value))
                {
                    this.OnUsedHoursChanging(value);
                    this.SendPropertyChanging();
                    this._UsedHours = value;
                    this.SendPropertyChanged("UsedHours");
                    this.OnUsedHoursChanged();
                }
            }
        }

        /// <summary>
        /// JobId alone is the key LINQ to SQL uses to identify a row of this entity.
        /// </summary>
        [Column(Storage = "_JobId", IsPrimaryKey = true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
}
