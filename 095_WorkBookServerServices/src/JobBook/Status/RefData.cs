/*
 * Maps a row with a RefId key, a non-null RefName and a DimNum key that links it to one DimData
 * object through an EntityRef. DimNum and the DimData reference are kept in agreement. Assigning
 * DimData copies that object's DimNum into this row and moves the row between the old and new
 * objects' RefDatas collections. Once the reference is loaded or assigned, DimNum can no longer be
 * set directly.
 */
namespace WorkBook.Server.Services.JobBook.Status
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class RefData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        
        private int _RefId;
        
        private string _RefName;
        
        private int _DimNum;
        
        private EntityRef<DimData> _DimData;
        
        public RefData()
        {
            // A default EntityRef has no loaded or assigned value, so a new RefData accepts a
            // direct DimNum until DimData is assigned.
            this._DimData = default(EntityRef<DimData>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true)]
        public int RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false describes the column to the mapping only; the setter itself still
        /// accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", CanBeNull=false)]
        public string RefName
        {
            get
            {
                return this._RefName;
            }
            set
            {
                if ((this._RefName != value))
                {
                    this.SendPropertyChanging();
                    this._RefName = value;
                    this.SendPropertyChanged("RefName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum")]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    // With the reference in place, a changed DimNum would point at a different row
                    // than the object held, so the change is refused. Assigning the same DimNum
                    // never reaches this check.
                    if (this._DimData.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="DimData_RefData", Storage="_DimData", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
        public DimData DimData
        {
            get
            {
                return this._DimData.Entity;
            }
            set
            {
                DimData previousValue = this._DimData.Entity;
                // The second condition lets a first assignment through even when it repeats the
                // current value, such as null onto a never-set reference. That marks the reference
                // as assigned and blocks later direct DimNum changes.
                if (((previousValue != value) 
                            || (this._DimData.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means that a call back into this
                        // setter with null would find previousValue null and a value already
                        // assigned, and so do nothing.
                        this._DimData.Entity = null;
                        previousValue.RefDatas.Remove(this);
                    }
                    this._DimData.Entity = value;
                    if ((value != null))
                    {
                        value.RefDatas.Add(this);
                        // The key is written to the field rather than through DimNum, whose setter
                        // would now throw. A RefData with DimNum 3 given a DimData with DimNum 7
                        // ends with DimNum 7 and raises only the DimData change event.
                        this._DimNum = value.DimNum;
                    }
                    else
                    {
                        // Detaching sets the key to 0, since DimNum cannot hold null.
                        this._DimNum = default(int);
                    }
                    this.SendPropertyChanged("DimData");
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
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
