/*
 * Maps one dbo.PricelistCustomerAccess row, linking an optional customer id to an optional price
 * list, for LINQ to SQL. Scalar setters skip equal values, then call the partial hook, raise
 * PropertyChanging, store the value, raise PropertyChanged, and call the changed hook. The
 * PricelistId key and the Pricelist reference share state: the reference setter keeps _PricelistId
 * and the list's PricelistCustomerAccesses collection in step. Once the reference is loaded or
 * assigned, PricelistId can no longer be set directly.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    [Table(Name="dbo.PricelistCustomerAccess")]
    public partial class PricelistCustomerAccess : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _RecordId;
        
        private int? _CustomerId;
        
        private int? _PricelistId;

        /// <summary>
        /// The constructor sets this to the default EntityRef, which holds no loaded or assigned
        /// value, so PricelistId stays writable until Pricelist is assigned or loaded.
        /// </summary>
        private EntityRef<Pricelist> _Pricelist;

        /// <summary>
        /// RecordId is an identity column the database generates; AutoSync OnInsert has LINQ to SQL
        /// read the new value back into _RecordId after an insert.
        /// </summary>
        [Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        [Column(Storage="_CustomerId", DbType="Int")]
        public int? CustomerId
        {
            get
            {
                return this._CustomerId;
            }
            set
            {
                // This is a nullable comparison: going from null to 5 counts as a change, but null
                // to null does not.
                if ((this._CustomerId != value))
                {
                    this.OnCustomerIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustomerId = value;
                    this.SendPropertyChanged("CustomerId");
                    this.OnCustomerIdChanged();
                }
            }
        }
        
        [Column(Storage="_PricelistId", DbType="Int")]
        public int? PricelistId
        {
            get
            {
                return this._PricelistId;
            }
            set
            {
                if ((this._PricelistId != value))
                {
                    // Once a Pricelist entity is loaded or assigned, changing the key alone would
                    // contradict it, so the setter throws; change the Pricelist property instead.
                    if (this._Pricelist.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnPricelistIdChanging(value);
                    this.SendPropertyChanging();
                    this._PricelistId = value;
                    this.SendPropertyChanged("PricelistId");
                    this.OnPricelistIdChanged();
                }
            }
        }
        
        [Association(Name="Pricelist_PricelistCustomerAccess", Storage="_Pricelist", ThisKey="PricelistId", OtherKey="PriceListId", IsForeignKey=true)]
        public Pricelist Pricelist
        {
            get
            {
                return this._Pricelist.Entity;
            }
            set
            {
                Pricelist previousValue = this._Pricelist.Entity;
                // The block also runs on the first assignment, even of null, because the reference
                // has not yet been loaded or assigned.
                if (((previousValue != value) 
                            || (this._Pricelist.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old link is cleared on both sides before the new one is made, so
                        // this record is left in at most one list's collection.
                        this._Pricelist.Entity = null;
                        previousValue.PricelistCustomerAccesses.Remove(this);
                    }
                    this._Pricelist.Entity = value;
                    if ((value != null))
                    {
                        value.PricelistCustomerAccesses.Add(this);
                        // The key is written to the field rather than through PricelistId, so that
                        // setter's hooks, events and exception are bypassed. For example, a list
                        // whose PriceListId is 7 sets _PricelistId to 7, while null sets it to
                        // null.
                        this._PricelistId = value.PriceListId;
                    }
                    else
                    {
                        this._PricelistId = default(Nullable<int>);
                    }
                    // Only "Pricelist" is reported as changed, although the key changed too.
                    this.SendPropertyChanged("Pricelist");
                }
            }
        }

        partial void OnRecordIdChanged();

        partial void OnRecordIdChanging(int value);
        
        partial void OnCustomerIdChanged();
        
        partial void OnCustomerIdChanging(int? value);
        
        partial void OnPricelistIdChanged();
        
        partial void OnPricelistIdChanging(int? value);

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        public PricelistCustomerAccess()
        {
            this._Pricelist = default(EntityRef<Pricelist>);
            OnCreated();
        }
        
        protected virtual void SendPropertyChanging() 
        {
            if ((this.PropertyChanging != null)) 
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        protected virtual void SendPropertyChanged(String propertyName) 
        {
            if ((this.PropertyChanged != null)) 
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        partial void OnCreated();
    }
}
