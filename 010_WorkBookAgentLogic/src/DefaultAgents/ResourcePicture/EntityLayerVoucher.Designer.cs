#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents.ResourcePicture
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourcePicture")]
	public partial class ResourcePicture : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceId;
		
		private System.Data.Linq.Binary _Image16;
		
		private System.Data.Linq.Binary _Image24;
		
		private System.Data.Linq.Binary _Image36;
		
		private System.Data.Linq.Binary _Image48;
		
		private System.Data.Linq.Binary _Image64;
		
		private System.Data.Linq.Binary _Image128;
		
		private System.Data.Linq.Binary _Image256;
		
		private System.Data.Linq.Binary _ImageOriginal;
		
		private System.DateTime _LastUpdated;
		
		private string _HandwrittenSignatureBase64;
		
		private bool _ExternalImage;
		
		private EntityRef<Ress> _Ress;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnImage16Changing(System.Data.Linq.Binary value);
		partial void OnImage16Changed();
		partial void OnImage24Changing(System.Data.Linq.Binary value);
		partial void OnImage24Changed();
		partial void OnImage36Changing(System.Data.Linq.Binary value);
		partial void OnImage36Changed();
		partial void OnImage48Changing(System.Data.Linq.Binary value);
		partial void OnImage48Changed();
		partial void OnImage64Changing(System.Data.Linq.Binary value);
		partial void OnImage64Changed();
		partial void OnImage128Changing(System.Data.Linq.Binary value);
		partial void OnImage128Changed();
		partial void OnImage256Changing(System.Data.Linq.Binary value);
		partial void OnImage256Changed();
		partial void OnImageOriginalChanging(System.Data.Linq.Binary value);
		partial void OnImageOriginalChanged();
		partial void OnLastUpdatedChanging(System.DateTime value);
		partial void OnLastUpdatedChanged();
		partial void OnHandwrittenSignatureBase64Changing(string value);
		partial void OnHandwrittenSignatureBase64Changed();
		partial void OnExternalImageChanging(bool value);
		partial void OnExternalImageChanged();
		#endregion

		public ResourcePicture()
		{
			this._Ress = default(EntityRef<Ress>);
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image16", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image16
		{
			get
			{
				return this._Image16;
			}
			set
			{
				if ((this._Image16 != value))
				{
					this.OnImage16Changing(value);
					this.SendPropertyChanging();
					this._Image16 = value;
					this.SendPropertyChanged("Image16");
					this.OnImage16Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image24", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image24
		{
			get
			{
				return this._Image24;
			}
			set
			{
				if ((this._Image24 != value))
				{
					this.OnImage24Changing(value);
					this.SendPropertyChanging();
					this._Image24 = value;
					this.SendPropertyChanged("Image24");
					this.OnImage24Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image36", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image36
		{
			get
			{
				return this._Image36;
			}
			set
			{
				if ((this._Image36 != value))
				{
					this.OnImage36Changing(value);
					this.SendPropertyChanging();
					this._Image36 = value;
					this.SendPropertyChanged("Image36");
					this.OnImage36Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image48", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image48
		{
			get
			{
				return this._Image48;
			}
			set
			{
				if ((this._Image48 != value))
				{
					this.OnImage48Changing(value);
					this.SendPropertyChanging();
					this._Image48 = value;
					this.SendPropertyChanged("Image48");
					this.OnImage48Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image64", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image64
		{
			get
			{
				return this._Image64;
			}
			set
			{
				if ((this._Image64 != value))
				{
					this.OnImage64Changing(value);
					this.SendPropertyChanging();
					this._Image64 = value;
					this.SendPropertyChanged("Image64");
					this.OnImage64Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image128", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image128
		{
			get
			{
				return this._Image128;
			}
			set
			{
				if ((this._Image128 != value))
				{
					this.OnImage128Changing(value);
					this.SendPropertyChanging();
					this._Image128 = value;
					this.SendPropertyChanged("Image128");
					this.OnImage128Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image256", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image256
		{
			get
			{
				return this._Image256;
			}
			set
			{
				if ((this._Image256 != value))
				{
					this.OnImage256Changing(value);
					this.SendPropertyChanging();
					this._Image256 = value;
					this.SendPropertyChanged("Image256");
					this.OnImage256Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageOriginal", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImageOriginal
		{
			get
			{
				return this._ImageOriginal;
			}
			set
			{
				if ((this._ImageOriginal != value))
				{
					this.OnImageOriginalChanging(value);
					this.SendPropertyChanging();
					this._ImageOriginal = value;
					this.SendPropertyChanged("ImageOriginal");
					this.OnImageOriginalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdated
		{
			get
			{
				return this._LastUpdated;
			}
			set
			{
				if ((this._LastUpdated != value))
				{
					this.OnLastUpdatedChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated = value;
					this.SendPropertyChanged("LastUpdated");
					this.OnLastUpdatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandwrittenSignatureBase64", DbType="NVarChar(MAX)")]
		public string HandwrittenSignatureBase64
		{
			get
			{
				return this._HandwrittenSignatureBase64;
			}
			set
			{
				if ((this._HandwrittenSignatureBase64 != value))
				{
					this.OnHandwrittenSignatureBase64Changing(value);
					this.SendPropertyChanging();
					this._HandwrittenSignatureBase64 = value;
					this.SendPropertyChanged("HandwrittenSignatureBase64");
					this.OnHandwrittenSignatureBase64Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalImage", DbType="Bit NOT NULL")]
		public bool ExternalImage
		{
			get
			{
				return this._ExternalImage;
			}
			set
			{
				if ((this._ExternalImage != value))
				{
					this.OnExternalImageChanging(value);
					this.SendPropertyChanging();
					this._ExternalImage = value;
					this.SendPropertyChanged("ExternalImage");
					this.OnExternalImageChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_ResourcePicture", Storage="_Ress", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.ResourcePicture = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.ResourcePicture = this;
						this._ResourceId = value.RessID;
					}
					else
					{
						this._ResourceId = default(int);
					}
					this.SendPropertyChanged("Ress");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private bool _RessAktiv;
		
		private string _Email;
		
		private string _LinkedInURI;
		
		private string _SkypeAddress;
		
		private string _FaceBookAddress;
		
		private string _TwitterAddress;
		
		private string _GooglePlusAddress;
		
		private string _YouTubeChannelAddress;
		
		private EntityRef<ResourcePicture> _ResourcePicture;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnRessAktivChanging(bool value);
		partial void OnRessAktivChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnLinkedInURIChanging(string value);
		partial void OnLinkedInURIChanged();
		partial void OnSkypeAddressChanging(string value);
		partial void OnSkypeAddressChanged();
		partial void OnFaceBookAddressChanging(string value);
		partial void OnFaceBookAddressChanged();
		partial void OnTwitterAddressChanging(string value);
		partial void OnTwitterAddressChanged();
		partial void OnGooglePlusAddressChanging(string value);
		partial void OnGooglePlusAddressChanged();
		partial void OnYouTubeChannelAddressChanging(string value);
		partial void OnYouTubeChannelAddressChanged();
		#endregion

		public Ress()
		{
			this._ResourcePicture = default(EntityRef<ResourcePicture>);
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkedInURI", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string LinkedInURI
		{
			get
			{
				return this._LinkedInURI;
			}
			set
			{
				if ((this._LinkedInURI != value))
				{
					this.OnLinkedInURIChanging(value);
					this.SendPropertyChanging();
					this._LinkedInURI = value;
					this.SendPropertyChanged("LinkedInURI");
					this.OnLinkedInURIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkypeAddress", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string SkypeAddress
		{
			get
			{
				return this._SkypeAddress;
			}
			set
			{
				if ((this._SkypeAddress != value))
				{
					this.OnSkypeAddressChanging(value);
					this.SendPropertyChanging();
					this._SkypeAddress = value;
					this.SendPropertyChanged("SkypeAddress");
					this.OnSkypeAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceBookAddress", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string FaceBookAddress
		{
			get
			{
				return this._FaceBookAddress;
			}
			set
			{
				if ((this._FaceBookAddress != value))
				{
					this.OnFaceBookAddressChanging(value);
					this.SendPropertyChanging();
					this._FaceBookAddress = value;
					this.SendPropertyChanged("FaceBookAddress");
					this.OnFaceBookAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwitterAddress", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TwitterAddress
		{
			get
			{
				return this._TwitterAddress;
			}
			set
			{
				if ((this._TwitterAddress != value))
				{
					this.OnTwitterAddressChanging(value);
					this.SendPropertyChanging();
					this._TwitterAddress = value;
					this.SendPropertyChanged("TwitterAddress");
					this.OnTwitterAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GooglePlusAddress", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string GooglePlusAddress
		{
			get
			{
				return this._GooglePlusAddress;
			}
			set
			{
				if ((this._GooglePlusAddress != value))
				{
					this.OnGooglePlusAddressChanging(value);
					this.SendPropertyChanging();
					this._GooglePlusAddress = value;
					this.SendPropertyChanged("GooglePlusAddress");
					this.OnGooglePlusAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YouTubeChannelAddress", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string YouTubeChannelAddress
		{
			get
			{
				return this._YouTubeChannelAddress;
			}
			set
			{
				if ((this._YouTubeChannelAddress != value))
				{
					this.OnYouTubeChannelAddressChanging(value);
					this.SendPropertyChanging();
					this._YouTubeChannelAddress = value;
					this.SendPropertyChanged("YouTubeChannelAddress");
					this.OnYouTubeChannelAddressChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_ResourcePicture", Storage="_ResourcePicture", ThisKey="RessID", OtherKey="ResourceId", IsUnique=true, IsForeignKey=false)]
		public ResourcePicture ResourcePicture
		{
			get
			{
				return this._ResourcePicture.Entity;
			}
			set
			{
				ResourcePicture previousValue = this._ResourcePicture.Entity;
				if (((previousValue != value) 
							|| (this._ResourcePicture.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ResourcePicture.Entity = null;
						previousValue.Ress = null;
					}
					this._ResourcePicture.Entity = value;
					if ((value != null))
					{
						value.Ress = this;
					}
					this.SendPropertyChanged("ResourcePicture");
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
#pragma warning restore 1591
