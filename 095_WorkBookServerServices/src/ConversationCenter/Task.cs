/*
 * Maps rows of dbo.Task to objects for LINQ to SQL. It exposes an identity key, an optional end
 * date, a short status value and a one-to-one link to a TaskWithExpiredEndDate row joined on the
 * same TaskId. Each setter raises PropertyChanging before a real change and PropertyChanged after
 * it, which lets a DataContext track edits. Setting the link keeps both objects pointing at each
 * other and copies the partner's key into TaskId, so once a partner is set the key must be changed
 * through the link.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
    public class Task : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Identity column. On a new object it holds 0 unless set; AutoSync.OnInsert on the
        /// property reads the generated value back after an insert.
        /// </summary>
        private int _TaskId;
        private System.Nullable<System.DateTime> _EndDate;
        private short _TStatus;
        private EntityRef<TaskWithExpiredEndDate> _TaskWithExpiredEndDate;

        public Task()
        {
            // Starts the link neither loaded nor assigned, so HasLoadedOrAssignedValue stays false
            // until the DataContext loads it or the setter assigns it.
            this._TaskWithExpiredEndDate = default(EntityRef<TaskWithExpiredEndDate>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    // TaskId is also the link's key. Once a partner is loaded or assigned, the key
                    // must come from that partner, so a direct change throws rather than let the
                    // key and the link disagree.
                    if (_TaskWithExpiredEndDate.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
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
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TStatus", DbType = "SmallInt NOT NULL")]
        public short TStatus
        {
            get
            {
                return this._TStatus;
            }
            set
            {
                if ((this._TStatus != value))
                {
                    this.SendPropertyChanging();
                    this._TStatus = value;
                    this.SendPropertyChanged("TStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TaskWithExpiredEndDate_Task", Storage="_TaskWithExpiredEndDate", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
        public TaskWithExpiredEndDate TaskWithExpiredEndDate
        {
            get
            {
                return this._TaskWithExpiredEndDate.Entity;
            }
            set
            {
                TaskWithExpiredEndDate previousValue = this._TaskWithExpiredEndDate.Entity;
                // Runs when the partner differs, or when nothing is loaded or assigned yet. This
                // is why assigning null to a fresh object still marks the link as assigned.
                if (((previousValue != value) 
                            || (this._TaskWithExpiredEndDate.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing this side first ends the round trip: previousValue.Task = null
                        // calls back into this setter with null, finds null already stored and
                        // assigned, and returns.
                        this._TaskWithExpiredEndDate.Entity = null;
                        previousValue.Task = null;
                    }
                    this._TaskWithExpiredEndDate.Entity = value;
                    if ((value != null))
                    {
                        value.Task = this;
                        // Writes the field directly, so the key check in the TaskId setter does
                        // not throw, and no TaskId changed event is raised.
                        this._TaskId = value.TaskId;
                    }
                    else
                    {
                        // With no partner, the key falls back to 0.
                        this._TaskId = default(int);
                    }
                    this.SendPropertyChanged("TaskWithExpiredEndDate");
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

        /// <summary>
        /// One shared instance with an empty name serves every changing notice, because the
        /// changing event here does not say which property changes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
