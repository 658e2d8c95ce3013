/*
 * Maps dbo.StorageProviderSetting, one named setting belonging to a storage provider, keyed by the
 * pair StorageProviderId and SettingName. The foreign key and the StorageProvider reference are
 * kept in step. Assigning the reference copies its id into the key field and adds this setting to
 * the provider's collection. Once a reference is loaded or assigned, the raw id can no longer be
 * changed directly. The other columns are plain values with the same change-notification setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
	[Table(Name="dbo.StorageProviderSetting")]
	public class StorageProviderSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _StorageProviderId;
		
		private string _SettingName;
		
		private string _SettingValue;
		
		private string _SettingType;
		
		private bool _IsRequired;
		
		private bool _IsHidden;
		
		private int _RecId;

        private EntityRef<StorageProvider> _StorageProvider;

		public StorageProviderSetting()
		{
			// A default EntityRef has no loaded or assigned value, which leaves StorageProviderId
			// free to be set directly until a provider is attached.
			this._StorageProvider = default(EntityRef<StorageProvider>);
		}

		/// <summary>
		/// Forms the composite key together with SettingName, so each provider holds at most one
		/// row per setting name.
		/// </summary>
		[Column(Storage="_StorageProviderId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once the reference is loaded or assigned, changing the id alone would leave
					// it naming a different provider than the referenced object, so LINQ to SQL's
					// exception is thrown. To move the setting, assign StorageProvider instead.
					if (this._StorageProvider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}

        [Column(Storage = "_SettingName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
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

		[Column(Storage="_SettingValue", DbType="NVarChar(255)")]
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

		[Column(Storage="_SettingType", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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

		[Column(Storage="_IsRequired", DbType="Bit NOT NULL")]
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

		[Column(Storage="_IsHidden", DbType="Bit NOT NULL")]
		public bool IsHidden
		{
			get
			{
				return this._IsHidden;
			}
			set
			{
				if ((this._IsHidden != value))
				{
					this.SendPropertyChanging();
					this._IsHidden = value;
					this.SendPropertyChanged("IsHidden");
				}
			}
		}

		/// <summary>
		/// RecId is generated by the database but is not part of the key. AutoSync.Always re-reads
		/// it after every insert and update.
		/// </summary>
		[Column(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

        [Association(Name="StorageProvider_StorageProviderSetting", Storage="_StorageProvider", ThisKey="StorageProviderId", OtherKey="StorageProviderId", IsForeignKey=true)]
        public StorageProvider StorageProvider
        {
            get
            {
                return this._StorageProvider.Entity;
            }
            set
            {
                StorageProvider previousValue = this._StorageProvider.Entity;
                // The second test lets the first assignment through even when it equals the
                // current value, such as setting null on a new object. This marks the reference as
                // assigned.
                if (((previousValue != value) 
                            || (this._StorageProvider.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove so that the provider's detach
                        // callback, which sets this property to null, finds nothing to change and
                        // does not recurse.
                        this._StorageProvider.Entity = null;
                        previousValue.StorageProviderSettings.Remove(this);
                    }
                    // The new entity is stored before Add for the same reason. The attach callback
                    // assigns this property the same provider, which then passes through as a
                    // no-op.
                    this._StorageProvider.Entity = value;
                    if ((value != null))
                    {
                        value.StorageProviderSettings.Add(this);
                        // Written to the field rather than the property, because the property
                        // would throw now that the reference is assigned. A provider not yet
                        // inserted still has id 0 here.
                        this._StorageProviderId = value.StorageProviderId;
                    }
                    else
                    {
                        // With no provider, the key field falls back to 0.
                        this._StorageProviderId = default(int);
                    }
                    this.SendPropertyChanged("StorageProvider");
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
	}
}
