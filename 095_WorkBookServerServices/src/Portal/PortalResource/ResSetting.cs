/*
 * Maps rows of the dbo.ResSetting table for LINQ to SQL, keyed by the pair ResId and SettingId,
 * with a string SettingValue and a database-generated RowId. Every setter that receives a
 * different value raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. This sequence lets a tracking DataContext record original values before an
 * edit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Portal.PortalResource
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResSetting")]
    public class ResSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One cached args object with an empty name serves every PropertyChanging call, so
        /// listeners cannot tell from it which member is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ResId;

        private int _SettingId;

        private string _SettingValue;

        private int _RowId;

        public ResSetting()
        {
        }

        /// <summary>
        /// ResId and SettingId together form the primary key, so each resource has at most one row
        /// per setting id; an insert that leaves both at their default uses the pair 0, 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                  
                    // The changing event must fire before the field is written: a change tracker
                    // copying the object on this event would otherwise record the new value as the
                    // original.
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int SettingId
        {
            get
            {
                return this._SettingId;
            }
            set
            {
                if ((this._SettingId != value))
                {
                    this.SendPropertyChanging();
                    this._SettingId = value;
                    this.SendPropertyChanged("SettingId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(250)")]
        public string SettingValue
        {
            get
            {
                return this._SettingValue;
            }
            set
            {
                if ((this._SettingValue != value))
                {
                    this.SendPropertyChanging();
                    this._SettingValue = value;
                    this.SendPropertyChanged("SettingValue");
                }
            }
        }

        /// <summary>
        /// RowId is an identity column outside the key; IsDbGenerated keeps it out of inserts, and
        /// AutoSync.Always makes LINQ to SQL read it back after every insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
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

        /// <summary>
        /// Builds a fresh args object on each call because, unlike the changing event, this one
        /// carries the property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
