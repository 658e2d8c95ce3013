/*
 * Maps a reference row, identified by the pair RefId and DimNum, to a LINQ to SQL entity that
 * links to one DimensionSettingData through DimNum. The DimensionSettingData setter keeps both
 * sides in step: it moves this object between the parents' ReferenceDataObjects collections and
 * copies the parent's DimNum into its own key. The DimNum setter refuses a direct change once the
 * link has been loaded or assigned, so the key and the linked parent cannot disagree. Every setter
 * raises PropertyChanging before a real change and PropertyChanged after it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.PipelineManagement
{

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class ReferenceDataObject : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RefId;

        private string _RefName;

        private int _DimNum;

        /// <summary>
        /// EntityRef defers loading of the linked parent. Its HasLoadedOrAssignedValue flag shows
        /// whether the parent has been fetched or set, and the DimNum setter checks that flag.
        /// </summary>
        private EntityRef<DimensionSettingData> _DimensionSettingData;

        public override string ToString()
        {
            // Expects RefName to be set; a null name makes this call throw.
            return RefName.ToString();
        }

        public ReferenceDataObject()
        {
            this._DimensionSettingData = default(EntityRef<DimensionSettingData>);
        }

        /// <summary>
        /// RefId and DimNum both carry IsPrimaryKey, so together they form a composite key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefId", IsPrimaryKey = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefName", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", IsPrimaryKey = true)]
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
                    // Once the parent is loaded or assigned, changing DimNum directly would make
                    // the key point at a different parent from the one held, so the setter throws.
                    // The key can then only move by assigning DimensionSettingData.
                    if (this._DimensionSettingData.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DimensionSettingData_ReferenceDataObject", Storage = "_DimensionSettingData", ThisKey = "DimNum", OtherKey = "DimNum", IsForeignKey = true)]
        public DimensionSettingData DimensionSettingData
        {
            get
            {
                return this._DimensionSettingData.Entity;
            }
            set
            {
                DimensionSettingData previousValue = this._DimensionSettingData.Entity;
                // The block runs even when the same parent is assigned again, as long as the
                // reference was never loaded or set, so the first assignment always records the
                // link.
                if (((previousValue != value)
                                || (this._DimensionSettingData.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is emptied before this object leaves the old collection.
                        // If that removal leads back into this setter, previousValue is already
                        // null and no second removal happens.
                        this._DimensionSettingData.Entity = null;
                        previousValue.ReferenceDataObjects.Remove(this);
                    }
                    this._DimensionSettingData.Entity = value;
                    if ((value != null))
                    {
                        value.ReferenceDataObjects.Add(this);
                        // Copies the parent's key without passing through the guarded DimNum
                        // setter. For example, a parent with DimNum 3 sets this object's DimNum to
                        // 3.
                        this._DimNum = value.DimNum;
                    }
                    else
                    {
                        // Clearing the parent resets DimNum to 0.
                        this._DimNum = default(int);
                    }
                    this.SendPropertyChanged("DimensionSettingData");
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
