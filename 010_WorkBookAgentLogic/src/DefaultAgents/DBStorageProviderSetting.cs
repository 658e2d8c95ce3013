/*
 * Maps one row of the dbo.StorageProviderSetting table to an object for LINQ to SQL, with one
 * property per column. Each setter compares the new value with the stored one. Only if they differ
 * does it raise PropertyChanging before writing the field and PropertyChanged after it, so a
 * change tracker listening to these events can record the old state before it is lost. Assigning
 * an equal value raises nothing and leaves the entity unmodified.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProviderSetting")]
    public class DBStorageProviderSetting : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Every instance and every setter shares this object. Its empty property name tells a
        /// listener only that some property of this object is about to change, not which one.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _StorageProviderId;
        private string _SettingName;
        private string _SettingValue;
        private string _SettingType;
        private bool _IsRequired;

        public DBStorageProviderSetting()
        {
        }
        
        /// <summary>
        /// StorageProviderId and SettingName together form a composite primary key. One provider
        /// can hold many settings, but each setting name only once per provider.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._StorageProviderId = value;
                    this.SendPropertyChanged("StorageProviderId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._SettingName = value;
                    this.SendPropertyChanged("SettingName");
                }
            }
        }
        
        /// <summary>
        /// This is the only string column that may be NULL; SettingName and SettingType are NOT
        /// NULL in the table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(255)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingType", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
                    this.SendPropertyChanging();
                    this._SettingType = value;
                    this.SendPropertyChanged("SettingType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Bit NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._IsRequired = value;
                    this.SendPropertyChanged("IsRequired");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This is called before the field changes, because if PropertyChanging were raised after
        /// the write, a listener could not capture the original value. With no subscribers it does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is created on each call because, unlike the changing event, it carries
        /// the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
