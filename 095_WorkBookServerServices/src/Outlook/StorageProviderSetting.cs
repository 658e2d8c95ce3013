/*
 * Maps rows of dbo.StorageProviderSetting, each a named and typed value that belongs to one
 * storage provider. StorageProviderId and SettingName together form the primary key, so a provider
 * has at most one value per name. OutlookService depends on this when it turns a provider's
 * settings into a dictionary keyed by name. Each setter, on a real change, runs in order: the
 * partial Changing hook with the new value, PropertyChanging, the assignment, PropertyChanged with
 * the property name, then the partial Changed hook. The constructor calls OnCreated, the one hook
 * that runs without any property change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Outlook
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.StorageProviderSetting")]
    public partial class StorageProviderSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One empty-name args object is shared by every changing event of every setting, since
        /// that event only signals that this object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _StorageProviderId;

        private string _SettingName;

        private string _SettingValue;

        private string _SettingType;

        private bool _IsRequired;

        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks have no body here, so the calls do nothing unless another part of this
        /// partial class implements them.
        /// </summary>
        partial void OnCreated();
        partial void OnStorageProviderIdChanging(int value);
        partial void OnStorageProviderIdChanged();
        partial void OnSettingNameChanging(string value);
        partial void OnSettingNameChanged();
        partial void OnSettingValueChanging(string value);
        partial void OnSettingValueChanged();
        partial void OnSettingTypeChanging(string value);
        partial void OnSettingTypeChanged();
        partial void OnIsRequiredChanging(bool value);
        partial void OnIsRequiredChanged();
        #endregion
        
        public StorageProviderSetting()
        {
            // Runs for every new instance before any column value is set, so an OnCreated body
            // sees only default field values.
            OnCreated();
        }

        /// <summary>
        /// Together with SettingName this forms the key, so rows are unique per provider and name
        /// pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StorageProviderId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int StorageProviderId
        {
            get
            {
                return this._StorageProviderId;
            }
            set
            {
                if ((this._StorageProviderId != value))
                {
                    // The Changing hook runs before the event and the assignment, so it sees the
                    // old field value alongside the new one.
                    this.OnStorageProviderIdChanging(value);
                    this.SendPropertyChanging();
                    this._StorageProviderId = value;
                    this.SendPropertyChanged("StorageProviderId");
                    this.OnStorageProviderIdChanged();
                }
            }
        }

        /// <summary>
        /// The second half of the key. OutlookService uses this value as the dictionary key when it
        /// gathers a provider's settings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SettingName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string SettingName
        {
            get
            {
                return this._SettingName;
            }
            set
            {
                if ((this._SettingName != value))
                {
                    this.OnSettingNameChanging(value);
                    this.SendPropertyChanging();
                    this._SettingName = value;
                    this.SendPropertyChanged("SettingName");
                    this.OnSettingNameChanged();
                }
            }
        }

        /// <summary>
        /// This is the only text column here that allows null, so dictionary values built from it
        /// can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SettingValue", DbType = "NVarChar(255)")]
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
                    this.OnSettingValueChanging(value);
                    this.SendPropertyChanging();
                    this._SettingValue = value;
                    this.SendPropertyChanged("SettingValue");
                    this.OnSettingValueChanged();
                }
            }
        }

        /// <summary>
        /// The column does not accept null, unlike SettingValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SettingType", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string SettingType
        {
            get
            {
                return this._SettingType;
            }
            set
            {
                if ((this._SettingType != value))
                {
                    this.OnSettingTypeChanging(value);
                    this.SendPropertyChanging();
                    this._SettingType = value;
                    this.SendPropertyChanged("SettingType");
                    this.OnSettingTypeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsRequired", DbType = "Bit NOT NULL")]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                if ((this._IsRequired != value))
                {
                    this.OnIsRequiredChanging(value);
                    this.SendPropertyChanging();
                    this._IsRequired = value;
                    this.SendPropertyChanged("IsRequired");
                    this.OnIsRequiredChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no listener attached, nothing is raised and the setter just stores the value.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Each call gets its own args object because the property name differs from one
                // setter to the next.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
