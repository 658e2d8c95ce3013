/*
 * Maps rows of dbo.TimeregGroupByTask to a LINQ to SQL entity holding a job, an optional task with
 * plan, phase and description text, an employee, and three Money hour figures. Each setter
 * compares the new value with its field and returns at once when they are equal. Otherwise it
 * calls SendPropertyChanging, assigns the field, then calls SendPropertyChanged with the property
 * name, in that order, so change tracking can capture the old value first. Storage in each column
 * attribute points LINQ to SQL at the backing field, so values read from the database bypass the
 * setters and raise no events. The class computes nothing itself.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TimeregGroupByTask")]
    public class TimeregGroupByTask : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances and all properties, so no allocation happens for a changing
        /// notification, and the args carry no property-specific name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobId;

        private System.Nullable<int> _TaskId;

        private string _PlanTitle;

        private System.Nullable<int> _PhsNo;

        private string _PhsName;

        private string _PhsTitle;

        private string _TaskDescr;

        private System.Nullable<int> _TNo;

        private int _EmpId;

        private string _EmpName;

        private System.Nullable<decimal> _TaskHrs;

        private System.Nullable<decimal> _RegHrs;

        private System.Nullable<decimal> _HrsDiff;

        #region Constructor

        /// <summary>
        /// Leaves every field at its default: JobId and EmpId start at 0, the nullable fields at
        /// null and the strings at null, until LINQ to SQL or a caller assigns them.
        /// </summary>
        public TimeregGroupByTask()
        {

        }

        #endregion


        #region Properties
        /// <summary>
        /// JobId is not part of this entity's key, so changing it is tracked as an ordinary column
        /// update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// TaskId is the only column marked IsPrimaryKey, so LINQ to SQL uses it alone as the
        /// entity's identity, even though its type is int? and its DbType allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int", IsPrimaryKey = true)]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                // The lifted != on int? treats null and null as equal, so setting null twice
                // raises nothing. Going from 5 to null, or from null to 5, raises both events.
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// The setter does not check the length against the NVarChar(1203) size. That size only
        /// describes the column to LINQ to SQL, so any length is accepted in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanTitle", DbType = "NVarChar(1203)")]
        public string PlanTitle
        {
            get
            {
                return this._PlanTitle;
            }
            set
            {
                if ((this._PlanTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PlanTitle = value;
                    this.SendPropertyChanged("PlanTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhsNo", DbType = "Int")]
        public System.Nullable<int> PhsNo
        {
            get
            {
                return this._PhsNo;
            }
            set
            {
                if ((this._PhsNo != value))
                {
                    this.SendPropertyChanging();
                    this._PhsNo = value;
                    this.SendPropertyChanged("PhsNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhsName", DbType = "VarChar(255)")]
        public string PhsName
        {
            get
            {
                return this._PhsName;
            }
            set
            {
                if ((this._PhsName != value))
                {
                    this.SendPropertyChanging();
                    this._PhsName = value;
                    this.SendPropertyChanged("PhsName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhsTitle", DbType = "NVarChar(1014)")]
        public string PhsTitle
        {
            get
            {
                return this._PhsTitle;
            }
            set
            {
                if ((this._PhsTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PhsTitle = value;
                    this.SendPropertyChanged("PhsTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskDescr", DbType = "NVarChar(1014)")]
        public string TaskDescr
        {
            get
            {
                return this._TaskDescr;
            }
            set
            {
                if ((this._TaskDescr != value))
                {
                    this.SendPropertyChanging();
                    this._TaskDescr = value;
                    this.SendPropertyChanged("TaskDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TNo", DbType = "Int")]
        public System.Nullable<int> TNo
        {
            get
            {
                return this._TNo;
            }
            set
            {
                if ((this._TNo != value))
                {
                    this.SendPropertyChanging();
                    this._TNo = value;
                    this.SendPropertyChanged("TNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "VarChar(50)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal but distinct string
                // raises no events. A change only in letter case, such as "Ann" to "ann", counts
                // as a change.
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Money columns map to decimal?, which keeps SQL Money's four decimal places. A database
        /// NULL arrives as null, not as zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskHrs", DbType = "Money")]
        public System.Nullable<decimal> TaskHrs
        {
            get
            {
                return this._TaskHrs;
            }
            set
            {
                if ((this._TaskHrs != value))
                {
                    this.SendPropertyChanging();
                    this._TaskHrs = value;
                    this.SendPropertyChanged("TaskHrs");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrs", DbType = "Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                if ((this._RegHrs != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrs = value;
                    this.SendPropertyChanged("RegHrs");
                }
            }
        }

        /// <summary>
        /// HrsDiff is stored as read from its column. Setting TaskHrs or RegHrs here never
        /// recalculates it, and setting HrsDiff never touches them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsDiff", DbType = "Money")]
        public System.Nullable<decimal> HrsDiff
        {
            get
            {
                return this._HrsDiff;
            }
            set
            {
                if ((this._HrsDiff != value))
                {
                    this.SendPropertyChanging();
                    this._HrsDiff = value;
                    this.SendPropertyChanged("HrsDiff");
                }
            }
        }
        #endregion


        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null test skips the call when nothing has subscribed. Being virtual, a subclass can
        /// replace how the pre-change notice is raised; the setters always call it before writing
        /// their field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is built for each call with the name passed by the
        /// setter, so subscribers can tell which property changed, for example "RegHrs".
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
