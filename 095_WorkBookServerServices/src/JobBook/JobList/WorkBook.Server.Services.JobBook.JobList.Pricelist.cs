/*
 * Maps one row of the dbo.Pricelist table for LINQ to SQL, with an optional Job reached through
 * the Job property. PriceListId is an identity column that the database fills on insert and that
 * AutoSync.OnInsert writes back into the object; it is also this side's key for the Job
 * association. Every setter compares first, then raises PropertyChanging before the write and
 * PropertyChanged after it, so an assignment that changes nothing sends no events. Assigning Job
 * sets that job's Pricelist back to this object and copies the job's PricelistID into PriceListId.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    [Table(Name="dbo.Pricelist")]
    public class Pricelist : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed on every PropertyChanging raise, so listeners receive an
        /// empty property name rather than the changing property's name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _PriceListId;
        
        private string _PriceListName;
        
        private int _CurrencyId;
        
        private bool _IsBlocked;
        
        private string _PriceListDescription;
        
        private System.Nullable<int> _JobId;
        
        /// <summary>
        /// Starts unloaded; once the Job is loaded or any value is assigned, PriceListId can no
        /// longer be set directly.
        /// </summary>
        private EntityRef<Job> _Job;

        public Pricelist()
        {
            this._Job = default(EntityRef<Job>);
        }
        
        /// <summary>
        /// Because of IsDbGenerated, any value set before insert is replaced by the one the
        /// database generates.
        /// </summary>
        [Column(Storage="_PriceListId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PriceListId
        {
            get
            {
                return this._PriceListId;
            }
            set
            {
                if ((this._PriceListId != value))
                {
                    // Changing the key while a Job is attached would leave the two out of step, so
                    // the exception forces such changes to go through the Job property.
                    if (this._Job.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PriceListId = value;
                    this.SendPropertyChanged("PriceListId");
                }
            }
        }
        
        [Column(Storage="_PriceListName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string PriceListName
        {
            get
            {
                return this._PriceListName;
            }
            set
            {
                if ((this._PriceListName != value))
                {
                    this.SendPropertyChanging();
                    this._PriceListName = value;
                    this.SendPropertyChanged("PriceListName");
                }
            }
        }
        
        [Column(Storage="_CurrencyId", DbType="Int NOT NULL")]
        public int CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }
        
        [Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) without NOT NULL, so null is an accepted value here, unlike for
        /// PriceListName.
        /// </summary>
        [Column(Storage="_PriceListDescription", DbType="NVarChar(MAX)")]
        public string PriceListDescription
        {
            get
            {
                return this._PriceListDescription;
            }
            set
            {
                if ((this._PriceListDescription != value))
                {
                    this.SendPropertyChanging();
                    this._PriceListDescription = value;
                    this.SendPropertyChanged("PriceListDescription");
                }
            }
        }
        
        /// <summary>
        /// Plain nullable column; the Job setter does not touch it, since the association is keyed
        /// on PriceListId.
        /// </summary>
        [Column(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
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
        
        [Association(Name="Job_Pricelist", Storage="_Job", ThisKey="PriceListId", OtherKey="PricelistID", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                return this._Job.Entity;
            }
            set
            {
                Job previousValue = this._Job.Entity;
                // The branch also runs when no Job was ever loaded or assigned, so assigning null
                // to a new Pricelist still marks the reference assigned and raises both events.
                if (((previousValue != value) 
                            || (this._Job.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Detach from the previous Job: the own reference is cleared first, then
                        // that job's Pricelist is set to null.
                        this._Job.Entity = null;
                        previousValue.Pricelist = null;
                    }
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.Pricelist = this;
                        // Written to the field, not the property, so the guard in the PriceListId
                        // setter is bypassed and no separate PriceListId event fires; a job whose
                        // PricelistID is 12 leaves PriceListId at 12, and null resets it to 0.
                        this._PriceListId = value.PricelistID;
                    }
                    else
                    {
                        this._PriceListId = default(int);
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
