/*
 * Maps a row of dbo.ArpAccount as a LINQ to SQL entity that reports its own changes, and links it
 * to one JobSubsistenceAllowance. Each column setter compares the new value, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name. The
 * ArpAccId setter and the JobSubsistenceAllowance setter share the key field and the EntityRef.
 * Once the reference has been loaded or assigned, the key changes only by reassigning the
 * allowance, which copies its CreditorId into ArpAccId.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.ArpAccount")]
    public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty name goes out on every PropertyChanging event, so
        /// those listeners are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _CompId;
        private int? _ArpAccId;
        private string _ArpAccName;
        private string _ArpAccNo;
        private EntityRef<JobSubsistenceAllowance> _JobSubsistenceAllowance;

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// The database generates this identity value, and LINQ to SQL reads it back after an
        /// insert.
        /// </summary>
        [Column(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int? ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if (this._ArpAccId != value)
                {
                    // Throws before any event fires: once the allowance has been loaded or
                    // assigned, the key has to change through the JobSubsistenceAllowance property
                    // so that both stay in step.
                    if (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing fires while the field still holds the old value, and changed fires
                    // after the write; an equal value raises neither.
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        [Column(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if (this._ArpAccName != value)
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }

        [Column(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if (this._ArpAccNo != value)
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        [Column(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Association(Name="JobSubsistenceAllowance_ArpAccount", Storage="_JobSubsistenceAllowance", ThisKey="ArpAccId", OtherKey="CreditorId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance
        {
            get
            {
                return this._JobSubsistenceAllowance.Entity;
            }
            set
            {
                JobSubsistenceAllowance entity = this._JobSubsistenceAllowance.Entity;
                // Runs when the allowance differs, or when nothing has been loaded or assigned
                // yet. For example, setting null on a new object still runs once, marks the
                // reference as assigned and clears ArpAccId; after that the ArpAccId setter
                // throws.
                if ((entity != value) || !this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    // Detaches the previous allowance first, clearing this side before handing
                    // null to that allowance's ArpAccount property.
                    if (entity != null)
                    {
                        this._JobSubsistenceAllowance.Entity = null;
                        entity.ArpAccount = null;
                    }
                    this._JobSubsistenceAllowance.Entity = value;
                    if (value != null)
                    {
                        value.ArpAccount = this;
                        // Writes the field and not the ArpAccId property, because the reference
                        // now counts as assigned and that setter would throw; no separate ArpAccId
                        // change event is raised.
                        this._ArpAccId = value.CreditorId;
                    }
                    else
                    {
                        this._ArpAccId = null;
                    }
                    this.SendPropertyChanged("JobSubsistenceAllowance");
                }
            }
        }

        public ArpAccount()
        {
            // A default EntityRef holds no entity and reports no loaded or assigned value, so
            // ArpAccId stays settable until the association is first set or loaded.
            this._JobSubsistenceAllowance = default(EntityRef<JobSubsistenceAllowance>);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Each call builds new event arguments that carry the property name; nothing is
                // raised unless a handler is attached.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
