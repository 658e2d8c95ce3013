/*
 * Maps one settings row to LINQ to SQL with change notification, and links it to the
 * ReferenceDataObject rows that share its DimNum. Each scalar setter does nothing when the new
 * value equals the stored one. Otherwise it raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name. The EntitySet built in the constructor calls
 * attach_RefDatas and detach_RefDatas, so each child's DimensionSettingData reference follows its
 * membership in the set. A nested class supplies extra attributes for the association through
 * MetadataTypeAttribute.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DimensionSettingData.DimensionSettingDataMetada))]
    [TableAttribute(Name="")]
    public class DimensionSettingData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args object with an empty property name is reused for every PropertyChanging event,
        /// so a set allocates nothing here. Listeners learn only that something on the object is
        /// about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _DimNum;
        
        private string _LabelText;
        
        private string _ControlSource;
        
        private string _DataSource;
        
        private bool _IsMandatory;
        
        private EntitySet<ReferenceDataObject> _RefDatas;
        
        public DimensionSettingData()
        {
            // The two callbacks run whenever a ReferenceDataObject is added to or removed from the
            // set. This includes items placed there by Assign in the ReferenceDataObjects setter.
            this._RefDatas = new EntitySet<ReferenceDataObject>(new Action<ReferenceDataObject>(this.attach_RefDatas), new Action<ReferenceDataObject>(this.detach_RefDatas));
        }

        [ColumnAttribute(Storage="_DimNum", IsPrimaryKey=true)]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                // An equal value raises no events, so writing back the current value neither
                // notifies listeners nor marks the row as changed.
                if ((this._DimNum != value))
                {
                    // Raised before the field is overwritten so a listener such as a change
                    // tracker can still read the old value.
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        [ColumnAttribute(Storage="_LabelText", CanBeNull=false)]
        public string LabelText
        {
            get
            {
                return this._LabelText;
            }
            set
            {
                // For strings, != compares contents. Assigning a different string instance with
                // the same text is therefore a no-op.
                if ((this._LabelText != value))
                {
                    this.SendPropertyChanging();
                    this._LabelText = value;
                    this.SendPropertyChanged("LabelText");
                }
            }
        }
        
        [ColumnAttribute(Storage="_ControlSource", CanBeNull=false)]
        public string ControlSource
        {
            get
            {
                return this._ControlSource;
            }
            set
            {
                if ((this._ControlSource != value))
                {
                    this.SendPropertyChanging();
                    this._ControlSource = value;
                    this.SendPropertyChanged("ControlSource");
                }
            }
        }
        
        [ColumnAttribute(Storage="_DataSource", CanBeNull=false)]
        public string DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                if ((this._DataSource != value))
                {
                    this.SendPropertyChanging();
                    this._DataSource = value;
                    this.SendPropertyChanged("DataSource");
                }
            }
        }
        
        [ColumnAttribute(Storage="_IsMandatory")]
        public bool IsMandatory
        {
            get
            {
                return this._IsMandatory;
            }
            set
            {
                if ((this._IsMandatory != value))
                {
                    this.SendPropertyChanging();
                    this._IsMandatory = value;
                    this.SendPropertyChanged("IsMandatory");
                }
            }
        }
        
        /// <summary>
        /// Children are the ReferenceDataObject rows whose DimNum equals this row's DimNum. For
        /// example, DimNum 3 gathers every child whose DimNum is 3.
        /// </summary>
        [AssociationAttribute(Name="DimensionSettingData_ReferenceDataObject", Storage="_RefDatas", ThisKey="DimNum", OtherKey="DimNum")]
        public EntitySet<ReferenceDataObject> ReferenceDataObjects
        {
            get
            {
                return this._RefDatas;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping the
                // EntitySet object, so the attach and detach callbacks wired in the constructor
                // stay in place.
                this._RefDatas.Assign(value);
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
        /// Sets the back-reference so both sides of the association agree. The parent first raises
        /// PropertyChanging with no property name.
        /// </summary>
        private void attach_RefDatas(ReferenceDataObject entity)
        {
            this.SendPropertyChanging();
            entity.DimensionSettingData = this;
        }
        
        /// <summary>
        /// Clears the back-reference of a child taken out of the set, after the parent raises
        /// PropertyChanging.
        /// </summary>
        private void detach_RefDatas(ReferenceDataObject entity)
        {
            this.SendPropertyChanging();
            entity.DimensionSettingData = null;
        }
        /// <summary>
        /// Buddy class read only for its attributes. Its constructor is private, so no code outside
        /// it can create an instance.
        /// </summary>
        internal sealed class DimensionSettingDataMetada
        {
            
            private System.Linq.IQueryable<ReferenceDataObject> referenceDataObjects;
            
            private DimensionSettingDataMetada()
            {
                this.ReferenceDataObjects = null;
            }
            /// <summary>
            /// IncludeAttribute from the domain services library asks for the associated
            /// ReferenceDataObject entities to be sent along with each DimensionSettingData that a
            /// domain service returns.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public System.Linq.IQueryable<ReferenceDataObject> ReferenceDataObjects
            {
                get
                {
                    return this.referenceDataObjects;
                }
                set
                {
                    if ((this.referenceDataObjects != value))
                    {
                        this.referenceDataObjects = value;
                        if (IsMandatory)
                        {
                            throw new Exception("error error error");
                        }
                    }
                }
            }

            public bool IsMandatory { get; set; }
        }
    }
}
#pragma warning restore 1591
