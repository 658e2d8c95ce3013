/*
 * Maps one row of the dbo.PricelistPresentationLayer table for LINQ to SQL and reports every real
 * change through the two property-notification events. Each column setter follows the same order:
 * compare with the stored value, raise PropertyChanging, store, then raise PropertyChanged with
 * the property name, so a change tracker can capture the old value first. PriceListId is the
 * foreign key behind the Pricelist association. The Pricelist setter keeps the key and the
 * parent's PricelistPresentationLayers collection in step. Once the association has been loaded or
 * assigned, the key can no longer be set on its own.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PricelistPresentationLayer")]
    public class PricelistPresentationLayer : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// handlers of that event cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecordId;
        
        private System.Nullable<int> _PriceListId;
        
        private System.Nullable<int> _EmployeeGroupingType;
        
        private System.Nullable<int> _EmployeeGroupingId;
        
        private System.Nullable<int> _ActivityId;
        
        private System.Nullable<decimal> _HourSale;
        
        private System.Nullable<decimal> _MaterialsUnitSale;
        
        private System.Nullable<decimal> _ExternalUnitCost;
        
        private System.Nullable<decimal> _MaxPerTimeEntry;
        
        private System.Nullable<decimal> _ExternalProfitFactor;
        
        /// <summary>
        /// Holds the parent Pricelist once it is loaded or assigned; its HasLoadedOrAssignedValue
        /// flag decides whether PriceListId may still be set directly.
        /// </summary>
        private EntityRef<Pricelist> _Pricelist;
        
        public PricelistPresentationLayer()
        {
            // A default EntityRef starts with nothing loaded or assigned, so PriceListId stays
            // writable until the Pricelist property is first read from the database or set.
            this._Pricelist = default(EntityRef<Pricelist>);
        }
        
        /// <summary>
        /// The database generates this identity key, and AutoSync.OnInsert reads the generated
        /// value back into the entity after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // Equal values raise no events; for the nullable columns below, null compared with
                // null also counts as equal, so setting null twice does nothing.
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListId", DbType="Int")]
        public System.Nullable<int> PriceListId
        {
            get
            {
                return this._PriceListId;
            }
            set
            {
                if ((this._PriceListId != value))
                {
					// After the parent entity is loaded or assigned, a direct key change would
					// disagree with the held Pricelist, so it throws
					// ForeignKeyReferenceAlreadyHasValueException; change the parent through the
					// Pricelist property instead.
					if (this._Pricelist.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    // Raising PropertyChanging before the field is written lets a listener see the
                    // entity in its old state.
                    this.SendPropertyChanging();
                    this._PriceListId = value;
                    this.SendPropertyChanged("PriceListId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeGroupingType", DbType="Int")]
        public System.Nullable<int> EmployeeGroupingType
        {
            get
            {
                return this._EmployeeGroupingType;
            }
            set
            {
                if ((this._EmployeeGroupingType != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeGroupingType = value;
                    this.SendPropertyChanged("EmployeeGroupingType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeGroupingId", DbType="Int")]
        public System.Nullable<int> EmployeeGroupingId
        {
            get
            {
                return this._EmployeeGroupingId;
            }
            set
            {
                if ((this._EmployeeGroupingId != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeGroupingId = value;
                    this.SendPropertyChanged("EmployeeGroupingId");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
        public System.Nullable<int> ActivityId
        {
            get
            {
                return this._ActivityId;
            }
            set
            {
                if ((this._ActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityId = value;
                    this.SendPropertyChanged("ActivityId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HourSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> HourSale
        {
            get
            {
                return this._HourSale;
            }
            set
            {
                if ((this._HourSale != value))
                {
                    this.SendPropertyChanging();
                    this._HourSale = value;
                    this.SendPropertyChanged("HourSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialsUnitSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> MaterialsUnitSale
        {
            get
            {
                return this._MaterialsUnitSale;
            }
            set
            {
                if ((this._MaterialsUnitSale != value))
                {
                    this.SendPropertyChanging();
                    this._MaterialsUnitSale = value;
                    this.SendPropertyChanged("MaterialsUnitSale");
                }
            }
        }
        
        /// <summary>
        /// The property is named ExternalCost while its storage field is _ExternalUnitCost; the
        /// change notification carries the property name ExternalCost.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalUnitCost", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ExternalCost
        {
            get
            {
                return this._ExternalUnitCost;
            }
            set
            {
                if ((this._ExternalUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalUnitCost = value;
                    this.SendPropertyChanged("ExternalCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPerTimeEntry", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> MaxPerTimeEntry
        {
            get
            {
                return this._MaxPerTimeEntry;
            }
            set
            {
                if ((this._MaxPerTimeEntry != value))
                {
                    this.SendPropertyChanging();
                    this._MaxPerTimeEntry = value;
                    this.SendPropertyChanged("MaxPerTimeEntry");
                }
            }
        }
        
        /// <summary>
        /// This column keeps four decimal places, such as 1.2345, where the other amount columns
        /// keep two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalProfitFactor", DbType="Decimal(10,4)")]
        public System.Nullable<decimal> ExternalProfitFactor
        {
            get
            {
                return this._ExternalProfitFactor;
            }
            set
            {
                if ((this._ExternalProfitFactor != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalProfitFactor = value;
                    this.SendPropertyChanged("ExternalProfitFactor");
                }
            }
        }
        
        /// <summary>
        /// Links this row's PriceListId to the PriceListId of a Pricelist; the setter below updates
        /// both the reference and the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_PricelistPresentationLayer", Storage="_Pricelist", ThisKey="PriceListId", OtherKey="PriceListId", IsForeignKey=true)]
        public Pricelist Pricelist
        {
            get
            {
                return this._Pricelist.Entity;
            }
            set
            {
                Pricelist previousValue = this._Pricelist.Entity;
                // The block also runs when the new value equals the old one but nothing is loaded
                // or assigned yet, so setting null on a fresh entity still marks the association
                // as assigned.
                if (((previousValue != value) 
                            || (this._Pricelist.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so any call back into this
                        // setter during Remove finds no previous parent to detach again.
                        this._Pricelist.Entity = null;
                        previousValue.PricelistPresentationLayers.Remove(this);
                    }
                    this._Pricelist.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection keeps the parent-side view in step
                        // with this reference.
                        value.PricelistPresentationLayers.Add(this);
                        // The key is written to the field directly, because the PriceListId setter
                        // would throw now that the association is assigned; as a result no
                        // PriceListId change events fire here.
                        this._PriceListId = value.PriceListId;
                    }
                    else
                    {
                        // A null parent leaves the row with no key, so PriceListId reads null
                        // afterwards.
                        this._PriceListId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Pricelist");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires only when a handler is attached, always passing the shared empty-name arguments.
        /// </summary>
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
                // Creates fresh arguments each time, carrying the name passed by the setter, such
                // as "HourSale".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
