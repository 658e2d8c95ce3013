/*
 * Maps rows of dbo.TaskWithExpiredEndDate for LINQ to SQL and WCF RIA Services. Each row carries a
 * task key, job and customer fields, an end date, manager and resource ids, and several text
 * columns. Each setter compares the new value with the stored one, and only on a difference raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name. The Task
 * property is the end of a one-to-one link with Task on TaskId that does not hold the key, and it
 * keeps both objects pointing at each other. A nested metadata class marks that link with
 * IncludeAttribute, so RIA Services sends the related Task with this entity.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;


    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TaskWithExpiredEndDate")]
    [MetadataTypeAttribute(typeof(TaskWithExpiredEndDate.TaskWithExpiredEndDateMetadata))]
    public class TaskWithExpiredEndDate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key supplied by the row or the caller, not generated by the database. A linked
        /// Task copies this value into its own TaskId when the link is set.
        /// </summary>
        private int _TaskId;
        private int _JobStatusID;
        private string _CustName;
        private int _JobID;
        private string _JobText;
        private string _TaskText;
        private System.Nullable<System.DateTime> _EndDate;
        private int _JobProjectManagerId;
        /// <summary>
        /// Nullable to match a column that allows NULL, unlike JobProjectManagerId.
        /// </summary>
        private System.Nullable<int> _ProductionManagerId;
        private int _TaskResponsibleResouceId;
        private string _ResourcesNotFinished;
        private string _ResourcesFinished;
        private string _PriorityImage;
        private string _EnumDescr;
        /// <summary>
        /// This side of the TaskWithExpiredEndDate_Task link; its default state means not loaded
        /// and not assigned.
        /// </summary>
        private EntityRef<Task> _Task;

        public TaskWithExpiredEndDate()
        {
            this._Task = default(EntityRef<Task>);
        }

        /// <summary>
        /// This setter does not consult the link. A linked Task keeps whatever key it copied when
        /// the link was set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column holds no null. The setter itself stores
        /// any string, null included.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal but separate string
                // raises no events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobText", DbType = "NVarChar(269)")]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this.SendPropertyChanging();
                    this._JobText = value;
                    this.SendPropertyChanged("JobText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskText", DbType = "NVarChar(514)")]
        public string TaskText
        {
            get
            {
                return this._TaskText;
            }
            set
            {
                if ((this._TaskText != value))
                {
                    this.SendPropertyChanging();
                    this._TaskText = value;
                    this.SendPropertyChanged("TaskText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null to null counts as equal and raises
                // nothing, while null to a date or a date to null counts as a change.
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobProjectManagerId", DbType = "Int NOT NULL")]
        public int JobProjectManagerId
        {
            get
            {
                return this._JobProjectManagerId;
            }
            set
            {
                if ((this._JobProjectManagerId != value))
                {
                    this.SendPropertyChanging();
                    this._JobProjectManagerId = value;
                    this.SendPropertyChanged("JobProjectManagerId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductionManagerId", DbType = "Int")]
        public System.Nullable<int> ProductionManagerId
        {
            get
            {
                return this._ProductionManagerId;
            }
            set
            {
                if ((this._ProductionManagerId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductionManagerId = value;
                    this.SendPropertyChanged("ProductionManagerId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskResponsibleResouceId", DbType = "Int NOT NULL")]
        public int TaskResponsibleResouceId
        {
            get
            {
                return this._TaskResponsibleResouceId;
            }
            set
            {
                if ((this._TaskResponsibleResouceId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskResponsibleResouceId = value;
                    this.SendPropertyChanged("TaskResponsibleResouceId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourcesNotFinished", DbType = "NVarChar(MAX)")]
        public string ResourcesNotFinished
        {
            get
            {
                return this._ResourcesNotFinished;
            }
            set
            {
                if ((this._ResourcesNotFinished != value))
                {
                    this.SendPropertyChanging();
                    this._ResourcesNotFinished = value;
                    this.SendPropertyChanged("ResourcesNotFinished");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourcesFinished", DbType = "NVarChar(MAX)")]
        public string ResourcesFinished
        {
            get
            {
                return this._ResourcesFinished;
            }
            set
            {
                if ((this._ResourcesFinished != value))
                {
                    this.SendPropertyChanging();
                    this._ResourcesFinished = value;
                    this.SendPropertyChanged("ResourcesFinished");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriorityImage", DbType = "NVarChar(MAX)")]
        public string PriorityImage
        {
            get
            {
                return this._PriorityImage;
            }
            set
            {
                if ((this._PriorityImage != value))
                {
                    this.SendPropertyChanging();
                    this._PriorityImage = value;
                    this.SendPropertyChanged("PriorityImage");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDescr", DbType = "NVarChar(MAX)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// IsUnique = true with IsForeignKey = false makes this the one-to-one end that does not
        /// own the key. The key lives in Task.TaskId, so this setter never writes TaskId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TaskWithExpiredEndDate_Task", Storage = "_Task", ThisKey = "TaskId", OtherKey = "TaskId", IsUnique = true, IsForeignKey = false)]
        public Task Task
        {
            get
            {
                return this._Task.Entity;
            }
            set
            {
                Task previousValue = this._Task.Entity;
                // A first assignment of null still passes, because HasLoadedOrAssignedValue is
                // false, and it marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Task.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Nulling this side before notifying the old Task stops the mutual calls.
                        // That Task's setter calls back here with null, sees null already stored
                        // and assigned, and stops.
                        this._Task.Entity = null;
                        previousValue.TaskWithExpiredEndDate = null;
                    }
                    this._Task.Entity = value;
                    if ((value != null))
                    {
                        // For example, linking Task t: t's setter stores this and calls this.Task
                        // = t. That call finds t already stored and returns, and then t copies
                        // this TaskId into its own key.
                        value.TaskWithExpiredEndDate = this;
                    }
                    this.SendPropertyChanged("Task");
                }
            }
        }
    
        public event PropertyChangingEventHandler PropertyChanging;
    
        public event PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before each field write, so a DataContext subscribed to it can take the
                // original values before the first change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing notice, each call builds new args carrying the changed
                // property's name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static instance with an empty name, reused for every changing notice.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds attributes only. RIA Services matches its properties to the entity's properties by
        /// name, and these auto-properties never carry data.
        /// </summary>
        internal sealed class TaskWithExpiredEndDateMetadata
        {
            
            /// <summary>
            /// IncludeAttribute makes the associated Task travel with this entity when a domain
            /// service returns it. Without it, the Task would not reach the client.
            /// </summary>
            [IncludeAttribute()]
            public Task Task
            {
                get;
                set;
            }
        }
    }
}
