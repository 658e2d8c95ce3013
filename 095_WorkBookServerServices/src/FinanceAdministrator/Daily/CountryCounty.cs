/*
 * Maps one row of the dbo.CountryCounty table to an object that LINQ to SQL can load, track and
 * save. Each column has a private backing field, named in its Column attribute's Storage setting,
 * and a public property. Each property's setter ignores an unchanged value; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged. CountyName is required, while
 * StateName and CountryStateId may be null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryCounty")]
    public class CountryCounty : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty name serves every PropertyChanging notification, so
        /// none is allocated per change, but listeners cannot learn from it which property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CountryCountyId;
        
        private int _CountryId;
        
        private string _CountyName;

        private string _StateName;

        private System.Nullable<int> _CountryStateId;

        public CountryCounty()
        {
        }




        /// <summary>
        /// Identity key: IsDbGenerated keeps the value out of inserts, and AutoSync.OnInsert copies
        /// the database's value back after the insert is submitted, so a new object reads its
        /// default of 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCountyId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CountryCountyId
        {
            get
            {
                return this._CountryCountyId;
            }
            set
            {
                if ((this._CountryCountyId != value))
                {
                    // PropertyChanging fires before the field is overwritten so a listening change
                    // tracker can still capture the old value; reversing these steps would hand it
                    // the new one instead.
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false mirrors the NOT NULL column; the setter itself does not reject null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CountyName
        {
            get
            {
                return this._CountyName;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string from
                // another source raises no events.
                if ((this._CountyName != value))
                {
                    this.SendPropertyChanging();
                    this._CountyName = value;
                    this.SendPropertyChanged("CountyName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250)")]
        public string StateName
        {
            get
            {
                return this._StateName;
            }
            set
            {
                if ((this._StateName != value))
                {
                    this.SendPropertyChanging();
                    this._StateName = value;
                    this.SendPropertyChanged("StateName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                // Lifted Nullable<int> comparison: null over null or 5 over 5 counts as no change,
                // while null to 5 or 5 to null raises both events.
                if ((this._CountryStateId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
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

        public override string ToString()
        {
            // For CountryCountyId 12 and CountyName "Kent" this yields "12 - Kent"; a null name
            // gives "12 - ", because concatenation treats null as empty.
            return this.CountryCountyId + " - " + this.CountyName;
        }
    }
}
