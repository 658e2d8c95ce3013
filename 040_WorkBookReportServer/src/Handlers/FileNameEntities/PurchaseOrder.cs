/*
 * Maps rows of dbo.JobReq for LINQ to SQL, with an identity key ReqId, a JobId foreign key and a
 * title. Each setter raises PropertyChanging before storing a changed value and PropertyChanged
 * after it, so change tracking sees the old state first. The Job association and JobId are kept in
 * step: setting Job updates JobId and calls Remove or Add on the Jobs' PurchaseOrders collections.
 * JobId cannot be changed once Job has been loaded or assigned.
 */
namespace WorkBook.Report.Server.Handlers.FileNameEntities
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobReq")]
    public class PurchaseOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _ReqId;

        private int _JobId;

        private string _ReqTitle;

        /// <summary>
        /// Holds the related Job; HasLoadedOrAssignedValue tells whether it has been fetched or
        /// set.
        /// </summary>
        private EntityRef<Job> _Job;

        public PurchaseOrder()
        {
            _Job = default(EntityRef<Job>);
        }

        /// <summary>
        /// Generated by the database on insert; AutoSync.OnInsert copies the new value back into
        /// the object after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                if ((this._ReqId != value))
                {
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                }
            }
        }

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
                    // Changing the key while a Job is loaded or assigned would leave the two
                    // disagreeing, so this throws; change Job itself instead.
                    if (this._Job.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqTitle", DbType = "NVarChar(255)")]
        public string ReqTitle
        {
            get
            {
                return this._ReqTitle;
            }
            set
            {
                if ((this._ReqTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ReqTitle = value;
                    this.SendPropertyChanged("ReqTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Job_PurchaseOrder", Storage = "_Job", ThisKey = "JobId", OtherKey = "JobID", IsForeignKey = true)]
        public Job Job
        {
            get
            {
                return this._Job.Entity;
            }
            set
            {
                Job previousValue = this._Job.Entity;
                // Runs when the entity changes, and also when nothing has been loaded or assigned
                // yet, so even a first assignment of null goes through.
                if (((previousValue != value)
                            || (this._Job.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Job.Entity = null;
                        previousValue.PurchaseOrders.Remove(this);
                    }
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.PurchaseOrders.Add(this);
                        // Writes the field directly, because the JobId setter would throw here now
                        // that _Job holds an assigned value.
                        this._JobId = value.JobID;
                    }
                    else
                    {
                        // With no Job, JobId falls back to 0.
                        this._JobId = default(int);
                    }
                    this.SendPropertyChanged("Job");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging() => PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        protected virtual void SendPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging does not say which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
