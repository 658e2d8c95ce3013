/*
 * Maps each row of the dbo.Country table onto one mutable object for LINQ to SQL. The column
 * attributes name private backing fields as storage, so rows loaded from the database fill those
 * fields directly, while code that assigns the public properties goes through the setters. Each
 * setter raises PropertyChanging before it writes its field and PropertyChanged after, and does
 * neither when the new value equals the old one, so a listener on these events hears only of real
 * edits. The object holds nothing beyond its column values and its two event lists.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.PipelineManagement
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
    public class Country : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance serves every PropertyChanging notification from every Country. Its property
        /// name is empty, so the event says that some property is about to change but not which
        /// one. Sharing it avoids an allocation on each setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// The Storage names in the column attributes below must match these field names exactly,
        /// or the mapping cannot find the fields.
        /// </summary>
        private int _CountryId;
        
        private string _CountryCd;
        
        private string _CountryName;
        
        private string _Iso2Cd;
        
        private string _Iso3Cd;
        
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

        public Country()
        {
        }
        
        /// <summary>
        /// CountryId is the primary key but is not marked as database generated, so code that
        /// inserts a new Country must assign it before submitting.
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
                // The guard skips both events when the value is unchanged, so setting CountryId
                // from 7 to 7 is not reported as an edit. Every setter below follows the same
                // order: changing event, then field write, then changed event.
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// The setter does not check for null even though the column is declared NOT NULL with
        /// CanBeNull=false, so a null code is stored unchanged on the object.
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
                // String != compares contents, not references, so assigning an equal string held
                // in a different instance raises no events.
                if ((this._CountryCd != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCd = value;
                    this.SendPropertyChanged("CountryCd");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Iso2Cd and Iso3Cd both allow up to five characters or null; nothing here enforces a
        /// length of two or three.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorLCID", DbType="Int")]
        public System.Nullable<int> MajorLCID
        {
            get
            {
                return this._MajorLCID;
            }
            set
            {
                // The nullable comparison is lifted: null to null counts as equal and raises
                // nothing, while null to 0 or 0 to null counts as a change.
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
        public global::System.Nullable<int> ExternalNum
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
        public global::System.Nullable<int> BuildNo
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
        /// Raised before each field write so a listener can still read the old values. It always
        /// passes the shared empty-name arguments, so the event alone does not tell which property
        /// is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raised after the write with the property's name, using new arguments on each call. Both
        /// notify methods do nothing when no handler is attached, and because they are virtual, a
        /// subclass can change or suppress the notifications.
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
