/*
 * Maps one row of the dbo.CountryState table to an object LINQ to SQL can load, track and save. It
 * uses the same backing fields, equality-guarded setters and before/after change events as the
 * county mapping. StateName is required, StateAbbreviation may be null, and CountryStateId is
 * generated by the database.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
     [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryState")]
    public class CountryState : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CountryStateId;
        
        private int _CountryId;
        
        private string _StateName;

        private string _StateAbbreviation;

        public CountryState()
        {
        }




        /// <summary>
        /// IsDbGenerated keeps this identity value out of inserts; AutoSync.OnInsert reads the
        /// assigned key back into the object once the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryStateId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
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
        /// The length and NOT NULL rule live only in the mapping; the string property itself
        /// enforces neither.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Only 50 characters wide and nullable, unlike StateName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateAbbreviation", DbType="NVarChar(50)")]
        public string StateAbbreviation
        {
            get
            {
                return this._StateAbbreviation;
            }
            set
            {
                if ((this._StateAbbreviation != value))
                {
                    this.SendPropertyChanging();
                    this._StateAbbreviation = value;
                    this.SendPropertyChanged("StateAbbreviation");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared empty-name argument tells listeners only that some property is about
                // to change, not which one.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A fresh argument carries the property name, so listeners can tell which property
                // changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            // With abbreviation "TX" and name "Texas" this gives "TX - Texas"; a null abbreviation
            // gives " - Texas", since concatenation treats null as empty.
            return this.StateAbbreviation + " - " + this.StateName;
        }
    }
}
