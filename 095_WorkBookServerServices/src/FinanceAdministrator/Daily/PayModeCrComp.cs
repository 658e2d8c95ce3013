/*
 * Maps one row of the dbo.PayModeCrComp table for LINQ to SQL. PayModeId, CompId and RecId
 * together form the primary key, so an object is identified by all three, and only RecId is filled
 * in by the database. The two remaining columns are nullable ints. Setters raise PropertyChanging
 * before storing a new value and PropertyChanged after, and skip both when the value is unchanged.
 * Unlike the other two mappings it has no ToString override, so it prints as its type name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrComp")]
    public class PayModeCrComp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _PayModeId;
        
        private int _CompId;
        
        private int _RecId;

        private System.Nullable<int> _MiscCheckPostingAccid;

        private System.Nullable<int> _MiscCreditorArpAccId;

        public PayModeCrComp()
        {
        }

        /// <summary>
        /// Part of the composite key; the caller must set it before insert, because neither this
        /// class nor its mapping generates it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int PayModeId
        {
            get
            {
                return this._PayModeId;
            }
            set
            {
                if ((this._PayModeId != value))
                {
                    this.SendPropertyChanging();
                    this._PayModeId = value;
                    this.SendPropertyChanged("PayModeId");
                }
            }
        }
        
        /// <summary>
        /// Second key column, likewise supplied by the caller rather than the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Third key column and the only generated one: the database assigns it on insert and
        /// AutoSync.OnInsert copies it back. Two new objects with the same PayModeId and CompId
        /// therefore still end up with distinct keys once saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Maps to a nullable Int column; assigning null stores NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscCheckPostingAccid", DbType="Int")]
        public System.Nullable<int> MiscCheckPostingAccid
        {
            get
            {
                return this._MiscCheckPostingAccid;
            }
            set
            {
                // Lifted Nullable<int> comparison: null over null or 7 over 7 is no change, while
                // null to 7 or 7 to null raises both events.
                if ((this._MiscCheckPostingAccid != value))
                {
                    this.SendPropertyChanging();
                    this._MiscCheckPostingAccid = value;
                    this.SendPropertyChanged("MiscCheckPostingAccid");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscCreditorArpAccId", DbType="Int")]
        public System.Nullable<int> MiscCreditorArpAccId
        {
            get
            {
                return this._MiscCreditorArpAccId;
            }
            set
            {
                if ((this._MiscCreditorArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._MiscCreditorArpAccId = value;
                    this.SendPropertyChanged("MiscCreditorArpAccId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field changes, with the shared empty-name argument, so a
                // tracker listening here sees the object while it still holds the old value.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Raised after the store with the property's name, for listeners that need to know
                // which column changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
