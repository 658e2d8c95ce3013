#pragma warning disable 1591

namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Xml.Linq;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginSession")]
	public partial class LoginSession : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LoginSessionId;
		
		private int _ResourceId;
		
		private System.Nullable<int> _UserAccountType;
		
		private System.Nullable<System.DateTime> _LoginDate;

		private System.Nullable<System.DateTime> _LogoutDate;
		
		private System.Nullable<System.DateTime> _LastSeen;
		
		private string _OSName;
		
		private string _OSVersion;
		
		private string _OSMachineName;
		
		private string _OSUserName;
		
		private string _FrontendApplication;
		
		private string _BrowserName;
		
		private string _BrowserVersion;
		
		private string _IPAddress;
		
		private string _Hostname;
		
		private System.Nullable<int> _BuildNo;
		
		private System.Nullable<int> _BuildPatch;
		
		partial void OnCreated();
		partial void OnLoginSessionIdChanging(int value);
		partial void OnLoginSessionIdChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnUserAccountTypeChanging(System.Nullable<int> value);
		partial void OnUserAccountTypeChanged();
		partial void OnLoginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLoginDateChanged();
		partial void OnLogoutDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLogoutDateChanged();
		partial void OnLastSeenChanging(System.Nullable<System.DateTime> value);
		partial void OnLastSeenChanged();
		partial void OnOSNameChanging(string value);
		partial void OnOSNameChanged();
		partial void OnOSVersionChanging(string value);
		partial void OnOSVersionChanged();
		partial void OnOSMachineNameChanging(string value);
		partial void OnOSMachineNameChanged();
		partial void OnOSUserNameChanging(string value);
		partial void OnOSUserNameChanged();
		partial void OnFrontendApplicationChanging(string value);
		partial void OnFrontendApplicationChanged();
		partial void OnBrowserNameChanging(string value);
		partial void OnBrowserNameChanged();
		partial void OnBrowserVersionChanging(string value);
		partial void OnBrowserVersionChanged();
		partial void OnIPAddressChanging(string value);
		partial void OnIPAddressChanged();
		partial void OnHostnameChanging(string value);
		partial void OnHostnameChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnBuildPatchChanging(System.Nullable<int> value);
		partial void OnBuildPatchChanged();
		
		public LoginSession()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this.OnLoginSessionIdChanging(value);
					this.SendPropertyChanging();
					this._LoginSessionId = value;
					this.SendPropertyChanged("LoginSessionId");
					this.OnLoginSessionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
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
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccountType", DbType="Int")]
		public System.Nullable<int> UserAccountType
		{
			get
			{
				return this._UserAccountType;
			}
			set
			{
				if ((this._UserAccountType != value))
				{
					this.OnUserAccountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAccountType = value;
					this.SendPropertyChanged("UserAccountType");
					this.OnUserAccountTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginDate
		{
			get
			{
				return this._LoginDate;
			}
			set
			{
				if ((this._LoginDate != value))
				{
					this.OnLoginDateChanging(value);
					this.SendPropertyChanging();
					this._LoginDate = value;
					this.SendPropertyChanged("LoginDate");
					this.OnLoginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoutDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LogoutDate
		{
			get
			{
				return this._LogoutDate;
			}
			set
			{
				if ((this._LogoutDate != value))
				{
					this.OnLogoutDateChanging(value);
					this.SendPropertyChanging();
					this._LogoutDate = value;
					this.SendPropertyChanged("LogoutDate");
					this.OnLogoutDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSeen", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastSeen
		{
			get
			{
				return this._LastSeen;
			}
			set
			{
				if ((this._LastSeen != value))
				{
					this.OnLastSeenChanging(value);
					this.SendPropertyChanging();
					this._LastSeen = value;
					this.SendPropertyChanged("LastSeen");
					this.OnLastSeenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSName", DbType="nvarchar(128)")]
		public string OSName
		{
			get
			{
				return this._OSName;
			}
			set
			{
				if ((this._OSName != value))
				{
					this.OnOSNameChanging(value);
					this.SendPropertyChanging();
					this._OSName = value;
					this.SendPropertyChanged("OSName");
					this.OnOSNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSVersion", DbType="nvarchar(128)")]
		public string OSVersion
		{
			get
			{
				return this._OSVersion;
			}
			set
			{
				if ((this._OSVersion != value))
				{
					this.OnOSVersionChanging(value);
					this.SendPropertyChanging();
					this._OSVersion = value;
					this.SendPropertyChanged("OSVersion");
					this.OnOSVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSMachineName", DbType="nvarchar(128)")]
		public string OSMachineName
		{
			get
			{
				return this._OSMachineName;
			}
			set
			{
				if ((this._OSMachineName != value))
				{
					this.OnOSMachineNameChanging(value);
					this.SendPropertyChanging();
					this._OSMachineName = value;
					this.SendPropertyChanged("OSMachineName");
					this.OnOSMachineNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSUserName", DbType="nvarchar(128)")]
		public string OSUserName
		{
			get
			{
				return this._OSUserName;
			}
			set
			{
				if ((this._OSUserName != value))
				{
					this.OnOSUserNameChanging(value);
					this.SendPropertyChanging();
					this._OSUserName = value;
					this.SendPropertyChanged("OSUserName");
					this.OnOSUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrontendApplication", DbType="nvarchar(128)")]
		public string FrontendApplication
		{
			get
			{
				return this._FrontendApplication;
			}
			set
			{
				if ((this._FrontendApplication != value))
				{
					this.OnFrontendApplicationChanging(value);
					this.SendPropertyChanging();
					this._FrontendApplication = value;
					this.SendPropertyChanged("FrontendApplication");
					this.OnFrontendApplicationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowserName", DbType="NVarChar(128)")]
		public string BrowserName
		{
			get
			{
				return this._BrowserName;
			}
			set
			{
				if ((this._BrowserName != value))
				{
					this.OnBrowserNameChanging(value);
					this.SendPropertyChanging();
					this._BrowserName = value;
					this.SendPropertyChanged("BrowserName");
					this.OnBrowserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowserVersion", DbType="NVarChar(1000)")]
		public string BrowserVersion
		{
			get
			{
				return this._BrowserVersion;
			}
			set
			{
				if ((this._BrowserVersion != value))
				{
					this.OnBrowserVersionChanging(value);
					this.SendPropertyChanging();
					this._BrowserVersion = value;
					this.SendPropertyChanged("BrowserVersion");
					this.OnBrowserVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPAddress", DbType="NVarChar(255)")]
		public string IPAddress
		{
			get
			{
				return this._IPAddress;
			}
			set
			{
				if ((this._IPAddress != value))
				{
					this.OnIPAddressChanging(value);
					this.SendPropertyChanging();
					this._IPAddress = value;
					this.SendPropertyChanged("IPAddress");
					this.OnIPAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hostname", DbType="NVarChar(1000)")]
		public string Hostname
		{
			get
			{
				return this._Hostname;
			}
			set
			{
				if ((this._Hostname != value))
				{
					this.OnHostnameChanging(value);
					this.SendPropertyChanging();
					this._Hostname = value;
					this.SendPropertyChanged("Hostname");
					this.OnHostnameChanged();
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
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildPatch", DbType="Int")]
		public System.Nullable<int> BuildPatch
		{
			get
			{
				return this._BuildPatch;
			}
			set
			{
				if ((this._BuildPatch != value))
				{
					this.OnBuildPatchChanging(value);
					this.SendPropertyChanging();
					this._BuildPatch = value;
					this.SendPropertyChanged("BuildPatch");
					this.OnBuildPatchChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LicenseKey")]
	public partial class LicenseKey : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ComputerName;

		private XElement _LicenseKeyData;

		private System.Nullable<System.DateTime> _LastUpdated;

		partial void OnCreated();
		partial void OnComputerNameChanging(string value);
		partial void OnComputerNameChanged();
		partial void OnLicenseKeyDataChanging(XElement value);
		partial void OnLicenseKeyDataChanged();
		partial void OnLastUpdatedChanging(System.Nullable<System.DateTime> value);
		partial void OnLastUpdatedChanged();

		public LicenseKey()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ComputerName
		{
			get
			{
				return this._ComputerName;
			}
			set
			{
				if ((this._ComputerName != value))
				{
					this.OnComputerNameChanging(value);
					this.SendPropertyChanging();
					this._ComputerName = value;
					this.SendPropertyChanged("ComputerName");
					this.OnComputerNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenseKeyData", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public XElement LicenseKeyData
		{
			get
			{
				return this._LicenseKeyData;
			}
			set
			{
				if ((this._LicenseKeyData != value))
				{
					this.OnLicenseKeyDataChanging(value);
					this.SendPropertyChanging();
					this._LicenseKeyData = value;
					this.SendPropertyChanged("LicenseKeyData");
					this.OnLicenseKeyDataChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdated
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerBasic")]
	public partial class LanguageLayerBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _LangLayerId;
		
		private int _LCID;
		
		private string _LangText;
		
		private System.Nullable<int> _ChangeStatus;
		
		private string _UserComment;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _BuildNo;
		
		private string _LangTextOld;

		private EntityRef<LanguageLayer> _LanguageLayer;

		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnLangLayerIdChanging(int value);
		partial void OnLangLayerIdChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangTextChanging(string value);
		partial void OnLangTextChanged();
		partial void OnChangeStatusChanging(System.Nullable<int> value);
		partial void OnChangeStatusChanged();
		partial void OnUserCommentChanging(string value);
		partial void OnUserCommentChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnLangTextOldChanging(string value);
		partial void OnLangTextOldChanged();

		public LanguageLayerBasic()
		{
			this._LanguageLayer = default(EntityRef<LanguageLayer>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					if (this._LanguageLayer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLangLayerIdChanging(value);
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
					this.OnLangLayerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(1000)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.OnLangTextChanging(value);
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
					this.OnLangTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				if ((this._ChangeStatus != value))
				{
					this.OnChangeStatusChanging(value);
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
					this.OnChangeStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(MAX)")]
		public string UserComment
		{
			get
			{
				return this._UserComment;
			}
			set
			{
				if ((this._UserComment != value))
				{
					this.OnUserCommentChanging(value);
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
					this.OnUserCommentChanged();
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangTextOld", DbType="NVarChar(MAX)")]
		public string LangTextOld
		{
			get
			{
				return this._LangTextOld;
			}
			set
			{
				if ((this._LangTextOld != value))
				{
					this.OnLangTextOldChanging(value);
					this.SendPropertyChanging();
					this._LangTextOld = value;
					this.SendPropertyChanged("LangTextOld");
					this.OnLangTextOldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayer_LanguageLayerBasic", Storage="_LanguageLayer", ThisKey="LangLayerId", OtherKey="LangLayerId", IsForeignKey=true)]
		public LanguageLayer LanguageLayer
		{
			get
			{
				return this._LanguageLayer.Entity;
			}
			set
			{
				LanguageLayer previousValue = this._LanguageLayer.Entity;
				if (((previousValue != value) 
							|| (this._LanguageLayer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguageLayer.Entity = null;
						previousValue.LanguageLayerBasics.Remove(this);
					}
					this._LanguageLayer.Entity = value;
					if ((value != null))
					{
						value.LanguageLayerBasics.Add(this);
						this._LangLayerId = value.LangLayerId;
					}
					else
					{
						this._LangLayerId = default(int);
					}
					this.SendPropertyChanged("LanguageLayer");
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
