/*
 * Maps a row of dbo.Currency as a LINQ to SQL entity with change notification, tied to one
 * JobSubsistenceAllowance through the allowance's CurrencId. Column setters raise PropertyChanging
 * before the write and PropertyChanged after it, and they skip both events for an equal value.
 * CurrencyID and the association share one key field. After the reference has been loaded or
 * assigned, direct key writes throw, and only reassigning the allowance updates the key.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.Currency")]
    public class Currency2 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int? _CurrencyID;
        private string _CurrencyName;
        private string _IsoCode;
        private EntityRef<JobSubsistenceAllowance> _JobSubsistenceAllowance;

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// The currency key is an identity column, assigned by the database and read back after an
        /// insert.
        /// </summary>
        [Column(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int? CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if (this._CurrencyID != value)
                {
                    // Blocks a direct key change once the allowance reference exists, before any
                    // event fires.
                    if (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// This is the one nullable column here; CanBeNull keeps its default, so the name may be
        /// null.
        /// </summary>
        [Column(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if (this._CurrencyName != value)
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }

        [Column(Storage="_IsoCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if (this._IsoCode != value)
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }

        [Association(Name="JobSubsistenceAllowance_Currency2", Storage="_JobSubsistenceAllowance", ThisKey="CurrencyID", OtherKey="CurrencId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance
        {
            get
            {
                return this._JobSubsistenceAllowance.Entity;
            }
            set
            {
                JobSubsistenceAllowance entity = this._JobSubsistenceAllowance.Entity;
                // Also runs on the first assignment even when both old and new are null, because
                // the reference has not yet been marked as assigned.
                if ((entity != value) || !this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    // The old allowance is cut loose by clearing the reference and then handing
                    // null to its Currency property.
                    if (entity != null)
                    {
                        this._JobSubsistenceAllowance.Entity = null;
                        entity.Currency = null;
                    }
                    this._JobSubsistenceAllowance.Entity = value;
                    if (value != null)
                    {
                        value.Currency = this;
                        // Copies CurrencId straight into the field; going through the CurrencyID
                        // setter would throw now that the reference is assigned.
                        this._CurrencyID = value.CurrencId;
                    }
                    else
                    {
                        // Clearing the allowance also clears the key, so CurrencyID reads null
                        // afterwards.
                        this._CurrencyID = null;
                    }
                    this.SendPropertyChanged("JobSubsistenceAllowance");
                }
            }
        }

        public Currency2()
        {
            // Starts with no loaded or assigned allowance, which leaves CurrencyID directly
            // settable.
            this._JobSubsistenceAllowance = default(EntityRef<JobSubsistenceAllowance>);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                // Listeners of the changing event receive the shared empty-name arguments rather
                // than the property's name.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
