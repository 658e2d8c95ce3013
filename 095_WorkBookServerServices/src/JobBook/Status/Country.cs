/*
 * Maps each row of the dbo.Country table to a Country object for LINQ to SQL, with one property
 * per column and the key, column types and nullability declared in attributes. Every setter
 * follows the same order: compare with the stored value, raise PropertyChanging, write the backing
 * field, then raise PropertyChanged with the property's name. A DataContext tracking these objects
 * learns of edits from those two events before SubmitChanges writes them back. When rows are
 * loaded, LINQ to SQL fills the fields named by Storage directly, so loading raises no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.Status
{
    #region [ Country, Class ]
    /// <summary>
    /// Create an globally accessible class object name 'Country' to access 'Country' table records.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
    public class Country : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields named in each column's Storage setting; they hold the raw values and
        /// carry no checks of their own.
        /// </summary>
        private int _CountryId;
        private string _CountryCd;
        private string _CountryName;
        private string _Iso2Cd;
        private string _Iso3Cd;
        /// <summary>
        /// Nullable so an empty Int column comes back as null rather than 0; the setter treats null
        /// and 0 as different values.
        /// </summary>
        private System.Nullable<int> _MajorLCID;
        private string _FlagImage16px;
        private string _FlagIcon16px;
        private System.Nullable<int> _ExternalNum;
        private string _ExternalCd;
        private System.Nullable<int> _BuildNo;

        /// <summary>
        /// Returns CountryName, or an empty string when no name has been set yet.
        /// </summary>
        public override string ToString()
        {
            return CountryName ?? String.Empty;
        }

        /// <summary>
        /// Leaves every field at its default: CountryId is 0 and the strings and nullable ints are
        /// null, so CountryName stays null until it is set or loaded.
        /// </summary>
        public Country()
        {
        }

        /// <summary>
        /// Primary key without IsDbGenerated, so the database does not assign it; the caller must
        /// set a unique CountryId before the object is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                // The equality guard keeps a repeated assignment silent: setting CountryId to 7
                // when it is already 7 raises neither event, so the tracker sees no change.
                if ((this._CountryId != value))
                {
                    // Changing must fire before the field is written so a listener taking a
                    // snapshot still reads the old value; moving it after the assignment would
                    // hand listeners the new value instead.
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, but the setter itself accepts null and any
        /// length; the 10-character limit is applied only by the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
        public string CountryCd
        {
            get
            {
                return this._CountryCd;
            }
            set
            {
                // For strings != compares contents, so assigning a different string instance with
                // the same characters raises no events.
                if ((this._CountryCd != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCd = value;
                    this.SendPropertyChanged("CountryCd");
                }
            }
        }

        [ColumnAttribute(Storage = "_CountryName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string CountryName
        {
            get
            {
                return this._CountryName;
            }
            set
            {
                if ((this._CountryName != value))
                {
                    this.SendPropertyChanging();
                    this._CountryName = value;
                    this.SendPropertyChanged("CountryName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="nvarchar(5)")]
        public string Iso2Cd
        {
            get
            {
                return this._Iso2Cd;
            }
            set
            {
                if ((this._Iso2Cd != value))
                {
                    this.SendPropertyChanging();
                    this._Iso2Cd = value;
                    this.SendPropertyChanged("Iso2Cd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso3Cd", DbType="nvarchar(5)")]
        public string Iso3Cd
        {
            get
            {
                return this._Iso3Cd;
            }
            set
            {
                if ((this._Iso3Cd != value))
                {
                    this.SendPropertyChanging();
                    this._Iso3Cd = value;
                    this.SendPropertyChanged("Iso3Cd");
                }
            }
        }

        /// <summary>
        /// Nullable comparison: going from null to 0 counts as a change and raises both events,
        /// while null to null or 5 to 5 raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorLCID", DbType="Int")]
        public System.Nullable<int> MajorLCID
        {
            get
            {
                return this._MajorLCID;
            }
            set
            {
                if ((this._MajorLCID != value))
                {
                    this.SendPropertyChanging();
                    this._MajorLCID = value;
                    this.SendPropertyChanged("MajorLCID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagImage16px", DbType="nvarchar(100)")]
        public string FlagImage16px
        {
            get
            {
                return this._FlagImage16px;
            }
            set
            {
                if ((this._FlagImage16px != value))
                {
                    this.SendPropertyChanging();
                    this._FlagImage16px = value;
                    this.SendPropertyChanged("FlagImage16px");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="nvarchar(100)")]
        public string FlagIcon16px
        {
            get
            {
                return this._FlagIcon16px;
            }
            set
            {
                if ((this._FlagIcon16px != value))
                {
                    this.SendPropertyChanging();
                    this._FlagIcon16px = value;
                    this.SendPropertyChanged("FlagIcon16px");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._ExternalNum;
            }
            set
            {
                if ((this._ExternalNum != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalNum = value;
                    this.SendPropertyChanged("ExternalNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
        public string ExternalCd
        {
            get
            {
                return this._ExternalCd;
            }
            set
            {
                if ((this._ExternalCd != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalCd = value;
                    this.SendPropertyChanged("ExternalCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the one shared argument object from emptyChangingEventArgs, so listeners learn
        /// that this object is about to change but not which property; with no handler attached it
        /// does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh arguments for each call with the name the setter passes; that string has to
        /// match the property name exactly for listeners that look the property up by name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    #region Class Implementation Specific Code


        /// <summary>
        /// A single static instance shared by every Country object and every changing event; it
        /// holds no per-call data, so reusing it avoids an allocation on each set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    #endregion

    }
    #endregion
}
