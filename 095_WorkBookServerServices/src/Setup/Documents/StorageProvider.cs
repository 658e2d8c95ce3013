/*
 * Maps dbo.StorageProvider rows and owns the one-to-many link to StorageProviderSetting rows that
 * share its StorageProviderId. The EntitySet is created in the constructor with attach and detach
 * callbacks. As a result, adding or removing a setting also sets or clears that setting's
 * back-reference, and the setting's own StorageProvider setter updates this set in turn. The
 * metadata class marks the settings for inclusion when a provider is sent through a RIA domain
 * service.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Documents
{
	[Table(Name="dbo.StorageProvider")]
    [MetadataType(typeof(StorageProviderMetadata))]
    public class StorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// A buddy class read only for its attributes. The property type is object because only the
        /// name has to match StorageProviderSettings.
        /// </summary>
        internal sealed class StorageProviderMetadata
        {
            /// <summary>
            /// Include makes the domain service send the related settings along with each provider
            /// it returns.
            /// </summary>
            [Include]
            public object StorageProviderSettings { get; set; }
        }

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _StorageProviderId;
		
		private string _ClassName;
		
		private bool _IsActive;
		
		private string _Name;

		private EntitySet<StorageProviderSetting> _StorageProviderSettings;
		
		public StorageProvider()
		{
			// The set must exist before any setting links to this provider, because the setting's
			// StorageProvider setter adds itself to this set.
			_StorageProviderSettings = new EntitySet<StorageProviderSetting>(new Action<StorageProviderSetting>(this.attach_StorageProviderSettings), new Action<StorageProviderSetting>(this.detach_StorageProviderSettings));
		}

		[Column(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[Column(Storage="_ClassName", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
				}
			}
		}

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[Column(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Assign copies the given settings into the existing set rather than swapping in a new
		/// instance, so the attach and detach callbacks stay wired.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="StorageProvider_StorageProviderSetting", Storage="_StorageProviderSettings", ThisKey="StorageProviderId", OtherKey="StorageProviderId")]
		public EntitySet<StorageProviderSetting> StorageProviderSettings
		{
			get
			{
				return this._StorageProviderSettings;
			}
			set
			{
				this._StorageProviderSettings.Assign(value);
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

		/// <summary>
		/// Runs when a setting enters the set. Raising changing first marks this provider as
		/// modified, and then the setting's back-reference is pointed here.
		/// </summary>
		private void attach_StorageProviderSettings(StorageProviderSetting entity)
		{
			this.SendPropertyChanging();
			entity.StorageProvider = this;
		}

		/// <summary>
		/// Runs when a setting leaves the set. Clearing the back-reference also resets that
		/// setting's key field to 0.
		/// </summary>
		private void detach_StorageProviderSettings(StorageProviderSetting entity)
		{
			this.SendPropertyChanging();
			entity.StorageProvider = null;
		}

        /// <summary>
        /// Prefers Name; when Name is null, shows the last dot-separated part of ClassName. For
        /// example, "Ns.Io.DiskStore" gives "DiskStore". An empty Name is not null and is returned
        /// as is.
        /// </summary>
        public override string ToString()
        {
            return Name ?? ClassName.Split('.').Last();
        }
    }
}
