/*
 * Maps each row of the dbo.JobPrice table to an object for LINQ to SQL. Every property setter
 * compares the new value with the stored one, and only on a change raises PropertyChanging, writes
 * the field, then raises PropertyChanged. Those events let a change-tracking DataContext detect
 * edits. PriceId is the identity key that the database fills in.
 */
namespace WorkBook.Server.Services.Report
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPrice")]
    public class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _PriceId;
        
        private int _JobId;
        
        private System.Nullable<int> _LCID;
        
        private System.Nullable<int> _ReportLayoutId;
        
        private System.Nullable<int> _ReportWatermarkId;

        public JobPrice()
        {
        }

        /// <summary>
        /// IsDbGenerated means inserts take the key from the database, and AutoSync.OnInsert copies
        /// that value back into this field after the insert, so a new object reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PriceId
        {
            get
            {
                return this._PriceId;
            }
            set
            {
                // The equality guard means assigning the current value raises no events, so an
                // unchanged assignment does not mark the entity as modified.
                if ((this._PriceId != value))
                {
                    // Changing must fire before the field is overwritten so a listener can still
                    // read the old value.
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Null here stands for SQL NULL in the nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against 5 as unequal, so
                // clearing an already null value skips both events.
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
        public System.Nullable<int> ReportLayoutId
        {
            get
            {
                return this._ReportLayoutId;
            }
            set
            {
                if ((this._ReportLayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLayoutId = value;
                    this.SendPropertyChanged("ReportLayoutId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportWatermarkId", DbType="Int")]
        public System.Nullable<int> ReportWatermarkId
        {
            get
            {
                return this._ReportWatermarkId;
            }
            set
            {
                if ((this._ReportWatermarkId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportWatermarkId = value;
                    this.SendPropertyChanged("ReportWatermarkId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The changing event carries no property name, only the shared empty-name arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Reusing one static argument object avoids an allocation on every property write.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, each call allocates new arguments carrying the
                // specific property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static and shared by all instances; its empty name identifies no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
