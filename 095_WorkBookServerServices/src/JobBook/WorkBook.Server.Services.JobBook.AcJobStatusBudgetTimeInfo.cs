/*
 * Maps one row of the dbo.AcJobStatusBudgetTimeInfo table for LINQ to SQL. The row is keyed by
 * JobId, which is also the foreign key to a Job's JobID. The Job side holds these rows in its
 * AcJobStatusBudgetTimeInfos collection, so the Job setter moves this object out of the old job's
 * collection into the new one and copies the new JobID into JobId. Every setter compares first,
 * then raises PropertyChanging before the write and PropertyChanged after it. The four time values
 * are nullable, so a database NULL reads back as null rather than zero.
 */
namespace WorkBook.Server.Services.JobBook
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    [Table(Name="dbo.AcJobStatusBudgetTimeInfo")]
    public class AcJobStatusBudgetTimeInfo : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed on every PropertyChanging raise, so listeners receive an
        /// empty property name rather than the changing property's name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        private System.Nullable<int> _RTime;
        
        private System.Nullable<int> _BTime;
        
        private System.Nullable<decimal> _RTimeQty;
        
        private System.Nullable<decimal> _BTimeQty;
        
        /// <summary>
        /// Starts unloaded; once the Job is loaded or any value is assigned, JobId can no longer be
        /// set directly.
        /// </summary>
        private EntityRef<Job> _Job;

        public AcJobStatusBudgetTimeInfo()
        {
            this._Job = default(EntityRef<Job>);
        }
        
        [Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    // JobId has to match the attached Job, so once the reference is in use the key
                    // changes only by assigning Job.
                    if (this._Job.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [Column(Storage="_RTime", DbType="Int")]
        public System.Nullable<int> RTime
        {
            get
            {
                return this._RTime;
            }
            set
            {
                if ((this._RTime != value))
                {
                    this.SendPropertyChanging();
                    this._RTime = value;
                    this.SendPropertyChanged("RTime");
                }
            }
        }
        
        [Column(Storage="_BTime", DbType="Int")]
        public System.Nullable<int> BTime
        {
            get
            {
                return this._BTime;
            }
            set
            {
                if ((this._BTime != value))
                {
                    this.SendPropertyChanging();
                    this._BTime = value;
                    this.SendPropertyChanged("BTime");
                }
            }
        }
        
        /// <summary>
        /// Money columns map to decimal, which keeps exact fractional values such as 1.25.
        /// </summary>
        [Column(Storage="_RTimeQty", DbType="Money")]
        public System.Nullable<decimal> RTimeQty
        {
            get
            {
                return this._RTimeQty;
            }
            set
            {
                if ((this._RTimeQty != value))
                {
                    this.SendPropertyChanging();
                    this._RTimeQty = value;
                    this.SendPropertyChanged("RTimeQty");
                }
            }
        }
        
        [Column(Storage="_BTimeQty", DbType="Money")]
        public System.Nullable<decimal> BTimeQty
        {
            get
            {
                return this._BTimeQty;
            }
            set
            {
                if ((this._BTimeQty != value))
                {
                    this.SendPropertyChanging();
                    this._BTimeQty = value;
                    this.SendPropertyChanged("BTimeQty");
                }
            }
        }
        
        [Association(Name="Job_AcJobStatusBudgetTimeInfo", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                return this._Job.Entity;
            }
            set
            {
                Job previousValue = this._Job.Entity;
                // The branch also runs when the reference was never loaded or assigned, so
                // assigning null to a new row marks the reference assigned and resets JobId to 0.
                if (((previousValue != value) 
                            || (this._Job.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Job.Entity = null;
                        // The own reference is cleared before this object is removed from the old
                        // job's collection, so it no longer points at that job while the
                        // collection changes.
                        previousValue.AcJobStatusBudgetTimeInfos.Remove(this);
                    }
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.AcJobStatusBudgetTimeInfos.Add(this);
                        // Written to the field, so the guard in the JobId setter is skipped;
                        // attaching to a job with JobID 42 leaves JobId at 42, and assigning null
                        // leaves it at 0.
                        this._JobId = value.JobID;
                    }
                    else
                    {
                        this._JobId = default(int);
                    }
                    this.SendPropertyChanged("Job");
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
