/*
 * Maps rows of dbo.Platform to Platform objects for LINQ to SQL: a database-generated identity
 * key, a required name, external number and code columns, and three nullable update columns. Each
 * setter ignores an equal value and otherwise raises PropertyChanging, stores the field, then
 * raises PropertyChanged with the property's name. A DataContext can use these events to track
 * edits, and after an insert it copies the key the database assigned back into the object.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.Status
{
    #region [ Platform, Class ]
    /// <summary>
    /// Create an globally accessible class object name 'Platform' to access 'Platform' table records.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Platform")]
    public class Platform : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _PlatformId;
        private string _PlatformName;
        private System.Nullable<int> _ExternalNum;
        private string _ExternalCd;
        private System.Nullable<int> _UpdateResId;
        private System.Nullable<System.DateTime> _UpdateDate;
        private System.Nullable<int> _UpdateType;

        /// <summary>
        /// Returns PlatformName as the display text of the object.
        /// </summary>
        public override string ToString()
        {
            return PlatformName.ToString();
        }

        /// <summary>
        /// A new Platform has PlatformId 0 and null name and update fields until they are set or
        /// loaded.
        /// </summary>
        public Platform()
        {
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert: the caller leaves PlatformId unset, the database
        /// assigns the identity value on insert, and LINQ to SQL reads it back into _PlatformId
        /// after SubmitChanges, so a new object reads 0 before submit and the new key after.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, Storage="_PlatformId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PlatformId
        {
            get
            {
                return this._PlatformId;
            }
            set
            {
                if ((this._PlatformId != value))
                {
                    this.SendPropertyChanging();
                    this._PlatformId = value;
                    this.SendPropertyChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false mirrors NOT NULL; the setter checks neither null nor the 200-character
        /// limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string PlatformName
        {
            get
            {
                return this._PlatformName;
            }
            set
            {
                if ((this._PlatformName != value))
                {
                    // The changing event comes before the write so a listener can still read the
                    // old name.
                    this.SendPropertyChanging();
                    this._PlatformName = value;
                    this.SendPropertyChanged("PlatformName");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime comparison: the same timestamp raises nothing, while setting a date
        /// where there was null counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every changing event carries the same shared arguments with an empty name, so listeners
        /// cannot tell from them which property is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// The name passed here must match the property exactly, since listeners receive only that
        /// string.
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
        /// Shared across all Platform objects because it carries no per-event data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    #endregion

    }
    #endregion
}
