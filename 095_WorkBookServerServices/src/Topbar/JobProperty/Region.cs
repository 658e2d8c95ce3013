/*
 * Maps one row of the dbo.Region table for LINQ to SQL, sharing its column layout, notification
 * order and ToString behaviour with Division and Platform; only the key and name columns differ.
 * Each setter ignores equal values, then calls a partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged and calls a partial Changed hook. The identity key is
 * produced by the database when the row is inserted.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    /// <summary>
    /// WorkBook 8
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Region")]
    public partial class Region : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Reused for every PropertyChanging event, so raising it allocates nothing; its empty
        /// property name tells listeners only that some property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Remains 0 until an insert returns the database-generated identity.
        /// </summary>
        private int _RegionId;

        /// <summary>
        /// Mapped as NOT NULL with CanBeNull=false, so the name must be filled in before the row is
        /// saved.
        /// </summary>
        private string _RegionName;

        /// <summary>
        /// Nullable column; null becomes SQL NULL, and the same holds for the fields below.
        /// </summary>
        private System.Nullable<int> _ExternalNum;

        private string _ExternalCd;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;
        #region Extensibility Method Declarations
        /// <summary>
        /// Hooks without an implementation in another part of the partial class are removed by the
        /// compiler, calls included.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Called with the incoming value while the field still holds the old one.
        /// </summary>
        partial void OnRegionIdChanging(int value);
        partial void OnRegionIdChanged();
        partial void OnRegionNameChanging(string value);
        partial void OnRegionNameChanged();
        partial void OnExternalNumChanging(System.Nullable<int> value);
        partial void OnExternalNumChanged();
        partial void OnExternalCdChanging(string value);
        partial void OnExternalCdChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateTypeChanging(System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        #endregion

        public Region()
        {
            // The one place where another part of the class can set defaults, before any property
            // is assigned.
            OnCreated();
        }

        /// <summary>
        /// Identity primary key; with AutoSync.OnInsert the generated value is written back here
        /// after the insert, so new rows leave it at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegionId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RegionId
        {
            get
            {
                return this._RegionId;
            }
            set
            {
                // Returns early on an equal value, so repeating an assignment fires no hooks or
                // events.
                if ((this._RegionId != value))
                {
                    this.OnRegionIdChanging(value);
                    // Must come before the store so listeners see the old value; after it they
                    // would see the new one.
                    this.SendPropertyChanging();
                    this._RegionId = value;
                    this.SendPropertyChanged("RegionId");
                    this.OnRegionIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegionName", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string RegionName
        {
            get
            {
                return this._RegionName;
            }
            set
            {
                // String comparison is by contents, so an equal string from another instance, or
                // null over null, is ignored.
                if ((this._RegionName != value))
                {
                    this.OnRegionNameChanging(value);
                    this.SendPropertyChanging();
                    this._RegionName = value;
                    this.SendPropertyChanged("RegionName");
                    this.OnRegionNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalNum", DbType = "Int")]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._ExternalNum;
            }
            set
            {
                // Null and null compare equal, while null and 0 do not, so clearing a value to
                // null still notifies.
                if ((this._ExternalNum != value))
                {
                    this.OnExternalNumChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalNum = value;
                    this.SendPropertyChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalCd", DbType = "NVarChar(200)")]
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
                    this.OnExternalCdChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalCd = value;
                    this.SendPropertyChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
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
                    this.OnUpdateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime equality ignores Kind, so the same ticks with a different Kind leave
                // the field untouched.
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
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
                    this.OnUpdateTypeChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }

        /// <summary>
        /// Fires with the shared empty-name argument before a mapped property changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Fires after the store, naming the changed property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual for subclasses; the null check skips the call when nothing has subscribed.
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
                // A new argument is created per call because each carries its own property name,
                // such as "RegionName".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            // A name of "East" returns "East"; a null or empty name returns an empty string, so
            // the result is never null.
            if (!string.IsNullOrEmpty(RegionName)) return RegionName.ToString();
            return string.Empty;
        }
    }
}
