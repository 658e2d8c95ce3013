namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private System.Nullable<int> _RessAnsvar;
		
		private System.Nullable<int> _KonIDprimaer;
		
		private string _AdrL1;
		
		private string _AdrL2;
		
		private string _LandekodeID;
		
		private string _PostKodeID;
		
		private string _ByNavn;
		
		private string _Webadr;
		
		private string _Tel1;
		
		private string _Tel2;
		
		private string _TelMobil;
		
		private string _Fax;
		
		private System.Nullable<int> _BranchekodeID;
		
		private bool _RessAktiv;
		
		private bool _RessUse;
		
		private System.Nullable<int> _LinkKey;
		
		private string _LinkCd;
		
		private bool _DocUse;
		
		private bool _LevVis;
		
		private System.Nullable<int> _RessFktID;
		
		private System.Nullable<int> _mFldID;
		
		private string _RessFld;
		
		private string _RessCreate;
		
		private string _RessUpdate;
		
		private string _Comment;
		
		private string _Email;
		
		private System.Nullable<int> _ParentResId;
		
		private System.Nullable<int> _PorId;
		
		private string _PostTitle;
		
		private System.Nullable<int> _ResDepId;
		
		private bool _UsePrimaryAdress;
		
		private bool _UserAccess;
		
		private System.Nullable<int> _UserAcountType;
		
		private System.Nullable<System.DateTime> _UserExpireDate;
		
		private string _UserLogin;
		
		private string _UserPW;
		
		private System.Nullable<System.DateTime> _UserPWChangeDate;
		
		private string _ResInitials;
		
		private bool _PorMsgBoardAllowCreate;
		
		private string _PublicRegistrationNumber;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private System.Nullable<int> _CreateId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _UpdateId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Data.Linq.Binary _TStamp;
		
		private bool _UserFinance;
		
		private string _FTPUsername;
		
		private string _FTPPassword;
		
		private string _FTPDir;
		
		private System.Nullable<int> _FTPClean;
		
		private System.Nullable<int> _InterfaceLcid;
		
		private System.Nullable<int> _ReportLCID;
		
		private string _PublicNum;
		
		private System.Data.Linq.Binary _Picture;
		
		private string _Optional1;
		
		private string _Optional2;
		
		private string _Optional3;
		
		private string _Optional4;
		
		private string _Optional5;
		
		private System.Nullable<int> _AppMenuReleaseState;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnRessTypeIDChanging(short value);
		partial void OnRessTypeIDChanged();
		partial void OnRessAnsvarChanging(System.Nullable<int> value);
		partial void OnRessAnsvarChanged();
		partial void OnKonIDprimaerChanging(System.Nullable<int> value);
		partial void OnKonIDprimaerChanged();
		partial void OnAdrL1Changing(string value);
		partial void OnAdrL1Changed();
		partial void OnAdrL2Changing(string value);
		partial void OnAdrL2Changed();
		partial void OnLandekodeIDChanging(string value);
		partial void OnLandekodeIDChanged();
		partial void OnPostKodeIDChanging(string value);
		partial void OnPostKodeIDChanged();
		partial void OnByNavnChanging(string value);
		partial void OnByNavnChanged();
		partial void OnWebadrChanging(string value);
		partial void OnWebadrChanged();
		partial void OnTel1Changing(string value);
		partial void OnTel1Changed();
		partial void OnTel2Changing(string value);
		partial void OnTel2Changed();
		partial void OnTelMobilChanging(string value);
		partial void OnTelMobilChanged();
		partial void OnFaxChanging(string value);
		partial void OnFaxChanged();
		partial void OnBranchekodeIDChanging(System.Nullable<int> value);
		partial void OnBranchekodeIDChanged();
		partial void OnRessAktivChanging(bool value);
		partial void OnRessAktivChanged();
		partial void OnRessUseChanging(bool value);
		partial void OnRessUseChanged();
		partial void OnLinkKeyChanging(System.Nullable<int> value);
		partial void OnLinkKeyChanged();
		partial void OnLinkCdChanging(string value);
		partial void OnLinkCdChanged();
		partial void OnDocUseChanging(bool value);
		partial void OnDocUseChanged();
		partial void OnLevVisChanging(bool value);
		partial void OnLevVisChanged();
		partial void OnRessFktIDChanging(System.Nullable<int> value);
		partial void OnRessFktIDChanged();
		partial void OnmFldIDChanging(System.Nullable<int> value);
		partial void OnmFldIDChanged();
		partial void OnRessFldChanging(string value);
		partial void OnRessFldChanged();
		partial void OnRessCreateChanging(string value);
		partial void OnRessCreateChanged();
		partial void OnRessUpdateChanging(string value);
		partial void OnRessUpdateChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnParentResIdChanging(System.Nullable<int> value);
		partial void OnParentResIdChanged();
		partial void OnPorIdChanging(System.Nullable<int> value);
		partial void OnPorIdChanged();
		partial void OnPostTitleChanging(string value);
		partial void OnPostTitleChanged();
		partial void OnResDepIdChanging(System.Nullable<int> value);
		partial void OnResDepIdChanged();
		partial void OnUsePrimaryAdressChanging(bool value);
		partial void OnUsePrimaryAdressChanged();
		partial void OnUserAccessChanging(bool value);
		partial void OnUserAccessChanged();
		partial void OnUserAcountTypeChanging(System.Nullable<int> value);
		partial void OnUserAcountTypeChanged();
		partial void OnUserExpireDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUserExpireDateChanged();
		partial void OnUserLoginChanging(string value);
		partial void OnUserLoginChanged();
		partial void OnUserPWChanging(string value);
		partial void OnUserPWChanged();
		partial void OnUserPWChangeDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUserPWChangeDateChanged();
		partial void OnResInitialsChanging(string value);
		partial void OnResInitialsChanged();
		partial void OnPorMsgBoardAllowCreateChanging(bool value);
		partial void OnPorMsgBoardAllowCreateChanged();
		partial void OnPublicRegistrationNumberChanging(string value);
		partial void OnPublicRegistrationNumberChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnTmpCdChanging(string value);
		partial void OnTmpCdChanged();
		partial void OnCreateIdChanging(System.Nullable<int> value);
		partial void OnCreateIdChanged();
		partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateDateChanged();
		partial void OnUpdateIdChanging(System.Nullable<int> value);
		partial void OnUpdateIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnTStampChanging(System.Data.Linq.Binary value);
		partial void OnTStampChanged();
		partial void OnUserFinanceChanging(bool value);
		partial void OnUserFinanceChanged();
		partial void OnFTPUsernameChanging(string value);
		partial void OnFTPUsernameChanged();
		partial void OnFTPPasswordChanging(string value);
		partial void OnFTPPasswordChanged();
		partial void OnFTPDirChanging(string value);
		partial void OnFTPDirChanged();
		partial void OnFTPCleanChanging(System.Nullable<int> value);
		partial void OnFTPCleanChanged();
		partial void OnInterfaceLcidChanging(System.Nullable<int> value);
		partial void OnInterfaceLcidChanged();
		partial void OnReportLCIDChanging(System.Nullable<int> value);
		partial void OnReportLCIDChanged();
		partial void OnPublicNumChanging(string value);
		partial void OnPublicNumChanged();
		partial void OnPictureChanging(System.Data.Linq.Binary value);
		partial void OnPictureChanged();
		partial void OnOptional1Changing(string value);
		partial void OnOptional1Changed();
		partial void OnOptional2Changing(string value);
		partial void OnOptional2Changed();
		partial void OnOptional3Changing(string value);
		partial void OnOptional3Changed();
		partial void OnOptional4Changing(string value);
		partial void OnOptional4Changed();
		partial void OnOptional5Changing(string value);
		partial void OnOptional5Changed();
		partial void OnAppMenuReleaseStateChanging(System.Nullable<int> value);
		partial void OnAppMenuReleaseStateChanged();
		#endregion
		
		public Ress()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessAnsvar
		{
			get
			{
				return this._RessAnsvar;
			}
			set
			{
				if ((this._RessAnsvar != value))
				{
					this.OnRessAnsvarChanging(value);
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
					this.OnRessAnsvarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonIDprimaer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> KonIDprimaer
		{
			get
			{
				return this._KonIDprimaer;
			}
			set
			{
				if ((this._KonIDprimaer != value))
				{
					this.OnKonIDprimaerChanging(value);
					this.SendPropertyChanging();
					this._KonIDprimaer = value;
					this.SendPropertyChanged("KonIDprimaer");
					this.OnKonIDprimaerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string AdrL1
		{
			get
			{
				return this._AdrL1;
			}
			set
			{
				if ((this._AdrL1 != value))
				{
					this.OnAdrL1Changing(value);
					this.SendPropertyChanging();
					this._AdrL1 = value;
					this.SendPropertyChanged("AdrL1");
					this.OnAdrL1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string AdrL2
		{
			get
			{
				return this._AdrL2;
			}
			set
			{
				if ((this._AdrL2 != value))
				{
					this.OnAdrL2Changing(value);
					this.SendPropertyChanging();
					this._AdrL2 = value;
					this.SendPropertyChanged("AdrL2");
					this.OnAdrL2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
		public string LandekodeID
		{
			get
			{
				return this._LandekodeID;
			}
			set
			{
				if ((this._LandekodeID != value))
				{
					this.OnLandekodeIDChanging(value);
					this.SendPropertyChanging();
					this._LandekodeID = value;
					this.SendPropertyChanged("LandekodeID");
					this.OnLandekodeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PostKodeID
		{
			get
			{
				return this._PostKodeID;
			}
			set
			{
				if ((this._PostKodeID != value))
				{
					this.OnPostKodeIDChanging(value);
					this.SendPropertyChanging();
					this._PostKodeID = value;
					this.SendPropertyChanged("PostKodeID");
					this.OnPostKodeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="nvarchar(150)", UpdateCheck=UpdateCheck.Never)]
		public string ByNavn
		{
			get
			{
				return this._ByNavn;
			}
			set
			{
				if ((this._ByNavn != value))
				{
					this.OnByNavnChanging(value);
					this.SendPropertyChanging();
					this._ByNavn = value;
					this.SendPropertyChanged("ByNavn");
					this.OnByNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webadr", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Webadr
		{
			get
			{
				return this._Webadr;
			}
			set
			{
				if ((this._Webadr != value))
				{
					this.OnWebadrChanging(value);
					this.SendPropertyChanging();
					this._Webadr = value;
					this.SendPropertyChanged("Webadr");
					this.OnWebadrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Tel1
		{
			get
			{
				return this._Tel1;
			}
			set
			{
				if ((this._Tel1 != value))
				{
					this.OnTel1Changing(value);
					this.SendPropertyChanging();
					this._Tel1 = value;
					this.SendPropertyChanged("Tel1");
					this.OnTel1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Tel2
		{
			get
			{
				return this._Tel2;
			}
			set
			{
				if ((this._Tel2 != value))
				{
					this.OnTel2Changing(value);
					this.SendPropertyChanging();
					this._Tel2 = value;
					this.SendPropertyChanged("Tel2");
					this.OnTel2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string TelMobil
		{
			get
			{
				return this._TelMobil;
			}
			set
			{
				if ((this._TelMobil != value))
				{
					this.OnTelMobilChanging(value);
					this.SendPropertyChanging();
					this._TelMobil = value;
					this.SendPropertyChanged("TelMobil");
					this.OnTelMobilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.OnFaxChanging(value);
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
					this.OnFaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchekodeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BranchekodeID
		{
			get
			{
				return this._BranchekodeID;
			}
			set
			{
				if ((this._BranchekodeID != value))
				{
					this.OnBranchekodeIDChanging(value);
					this.SendPropertyChanging();
					this._BranchekodeID = value;
					this.SendPropertyChanged("BranchekodeID");
					this.OnBranchekodeIDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessUse
		{
			get
			{
				return this._RessUse;
			}
			set
			{
				if ((this._RessUse != value))
				{
					this.OnRessUseChanging(value);
					this.SendPropertyChanging();
					this._RessUse = value;
					this.SendPropertyChanged("RessUse");
					this.OnRessUseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LinkKey
		{
			get
			{
				return this._LinkKey;
			}
			set
			{
				if ((this._LinkKey != value))
				{
					this.OnLinkKeyChanging(value);
					this.SendPropertyChanging();
					this._LinkKey = value;
					this.SendPropertyChanged("LinkKey");
					this.OnLinkKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string LinkCd
		{
			get
			{
				return this._LinkCd;
			}
			set
			{
				if ((this._LinkCd != value))
				{
					this.OnLinkCdChanging(value);
					this.SendPropertyChanging();
					this._LinkCd = value;
					this.SendPropertyChanged("LinkCd");
					this.OnLinkCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DocUse
		{
			get
			{
				return this._DocUse;
			}
			set
			{
				if ((this._DocUse != value))
				{
					this.OnDocUseChanging(value);
					this.SendPropertyChanging();
					this._DocUse = value;
					this.SendPropertyChanged("DocUse");
					this.OnDocUseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool LevVis
		{
			get
			{
				return this._LevVis;
			}
			set
			{
				if ((this._LevVis != value))
				{
					this.OnLevVisChanging(value);
					this.SendPropertyChanging();
					this._LevVis = value;
					this.SendPropertyChanged("LevVis");
					this.OnLevVisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessFktID
		{
			get
			{
				return this._RessFktID;
			}
			set
			{
				if ((this._RessFktID != value))
				{
					this.OnRessFktIDChanging(value);
					this.SendPropertyChanging();
					this._RessFktID = value;
					this.SendPropertyChanged("RessFktID");
					this.OnRessFktIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> mFldID
		{
			get
			{
				return this._mFldID;
			}
			set
			{
				if ((this._mFldID != value))
				{
					this.OnmFldIDChanging(value);
					this.SendPropertyChanging();
					this._mFldID = value;
					this.SendPropertyChanged("mFldID");
					this.OnmFldIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFld", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string RessFld
		{
			get
			{
				return this._RessFld;
			}
			set
			{
				if ((this._RessFld != value))
				{
					this.OnRessFldChanging(value);
					this.SendPropertyChanging();
					this._RessFld = value;
					this.SendPropertyChanged("RessFld");
					this.OnRessFldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessCreate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string RessCreate
		{
			get
			{
				return this._RessCreate;
			}
			set
			{
				if ((this._RessCreate != value))
				{
					this.OnRessCreateChanging(value);
					this.SendPropertyChanging();
					this._RessCreate = value;
					this.SendPropertyChanged("RessCreate");
					this.OnRessCreateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUpdate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string RessUpdate
		{
			get
			{
				return this._RessUpdate;
			}
			set
			{
				if ((this._RessUpdate != value))
				{
					this.OnRessUpdateChanging(value);
					this.SendPropertyChanging();
					this._RessUpdate = value;
					this.SendPropertyChanged("RessUpdate");
					this.OnRessUpdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				if ((this._ParentResId != value))
				{
					this.OnParentResIdChanging(value);
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
					this.OnParentResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PorId
		{
			get
			{
				return this._PorId;
			}
			set
			{
				if ((this._PorId != value))
				{
					this.OnPorIdChanging(value);
					this.SendPropertyChanging();
					this._PorId = value;
					this.SendPropertyChanged("PorId");
					this.OnPorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string PostTitle
		{
			get
			{
				return this._PostTitle;
			}
			set
			{
				if ((this._PostTitle != value))
				{
					this.OnPostTitleChanging(value);
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
					this.OnPostTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ResDepId
		{
			get
			{
				return this._ResDepId;
			}
			set
			{
				if ((this._ResDepId != value))
				{
					this.OnResDepIdChanging(value);
					this.SendPropertyChanging();
					this._ResDepId = value;
					this.SendPropertyChanged("ResDepId");
					this.OnResDepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UsePrimaryAdress
		{
			get
			{
				return this._UsePrimaryAdress;
			}
			set
			{
				if ((this._UsePrimaryAdress != value))
				{
					this.OnUsePrimaryAdressChanging(value);
					this.SendPropertyChanging();
					this._UsePrimaryAdress = value;
					this.SendPropertyChanged("UsePrimaryAdress");
					this.OnUsePrimaryAdressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UserAccess
		{
			get
			{
				return this._UserAccess;
			}
			set
			{
				if ((this._UserAccess != value))
				{
					this.OnUserAccessChanging(value);
					this.SendPropertyChanging();
					this._UserAccess = value;
					this.SendPropertyChanged("UserAccess");
					this.OnUserAccessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.OnUserAcountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
					this.OnUserAcountTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserExpireDate
		{
			get
			{
				return this._UserExpireDate;
			}
			set
			{
				if ((this._UserExpireDate != value))
				{
					this.OnUserExpireDateChanging(value);
					this.SendPropertyChanging();
					this._UserExpireDate = value;
					this.SendPropertyChanged("UserExpireDate");
					this.OnUserExpireDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserLogin
		{
			get
			{
				return this._UserLogin;
			}
			set
			{
				if ((this._UserLogin != value))
				{
					this.OnUserLoginChanging(value);
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
					this.OnUserLoginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserPW
		{
			get
			{
				return this._UserPW;
			}
			set
			{
				if ((this._UserPW != value))
				{
					this.OnUserPWChanging(value);
					this.SendPropertyChanging();
					this._UserPW = value;
					this.SendPropertyChanged("UserPW");
					this.OnUserPWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserPWChangeDate
		{
			get
			{
				return this._UserPWChangeDate;
			}
			set
			{
				if ((this._UserPWChangeDate != value))
				{
					this.OnUserPWChangeDateChanging(value);
					this.SendPropertyChanging();
					this._UserPWChangeDate = value;
					this.SendPropertyChanged("UserPWChangeDate");
					this.OnUserPWChangeDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.OnResInitialsChanging(value);
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
					this.OnResInitialsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool PorMsgBoardAllowCreate
		{
			get
			{
				return this._PorMsgBoardAllowCreate;
			}
			set
			{
				if ((this._PorMsgBoardAllowCreate != value))
				{
					this.OnPorMsgBoardAllowCreateChanging(value);
					this.SendPropertyChanging();
					this._PorMsgBoardAllowCreate = value;
					this.SendPropertyChanged("PorMsgBoardAllowCreate");
					this.OnPorMsgBoardAllowCreateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegistrationNumber", DbType="nvarchar(250)", UpdateCheck=UpdateCheck.Never)]
		public string PublicRegistrationNumber
		{
			get
			{
				return this._PublicRegistrationNumber;
			}
			set
			{
				if ((this._PublicRegistrationNumber != value))
				{
					this.OnPublicRegistrationNumberChanging(value);
					this.SendPropertyChanging();
					this._PublicRegistrationNumber = value;
					this.SendPropertyChanged("PublicRegistrationNumber");
					this.OnPublicRegistrationNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreateId
		{
			get
			{
				return this._CreateId;
			}
			set
			{
				if ((this._CreateId != value))
				{
					this.OnCreateIdChanging(value);
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
					this.OnCreateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UpdateId
		{
			get
			{
				return this._UpdateId;
			}
			set
			{
				if ((this._UpdateId != value))
				{
					this.OnUpdateIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
					this.OnUpdateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", CanBeNull=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TStamp
		{
			get
			{
				return this._TStamp;
			}
			set
			{
				if ((this._TStamp != value))
				{
					this.OnTStampChanging(value);
					this.SendPropertyChanging();
					this._TStamp = value;
					this.SendPropertyChanged("TStamp");
					this.OnTStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFinance", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UserFinance
		{
			get
			{
				return this._UserFinance;
			}
			set
			{
				if ((this._UserFinance != value))
				{
					this.OnUserFinanceChanging(value);
					this.SendPropertyChanging();
					this._UserFinance = value;
					this.SendPropertyChanged("UserFinance");
					this.OnUserFinanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUsername", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPUsername
		{
			get
			{
				return this._FTPUsername;
			}
			set
			{
				if ((this._FTPUsername != value))
				{
					this.OnFTPUsernameChanging(value);
					this.SendPropertyChanging();
					this._FTPUsername = value;
					this.SendPropertyChanged("FTPUsername");
					this.OnFTPUsernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPPassword
		{
			get
			{
				return this._FTPPassword;
			}
			set
			{
				if ((this._FTPPassword != value))
				{
					this.OnFTPPasswordChanging(value);
					this.SendPropertyChanging();
					this._FTPPassword = value;
					this.SendPropertyChanged("FTPPassword");
					this.OnFTPPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPDir", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPDir
		{
			get
			{
				return this._FTPDir;
			}
			set
			{
				if ((this._FTPDir != value))
				{
					this.OnFTPDirChanging(value);
					this.SendPropertyChanging();
					this._FTPDir = value;
					this.SendPropertyChanged("FTPDir");
					this.OnFTPDirChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPClean", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FTPClean
		{
			get
			{
				return this._FTPClean;
			}
			set
			{
				if ((this._FTPClean != value))
				{
					this.OnFTPCleanChanging(value);
					this.SendPropertyChanging();
					this._FTPClean = value;
					this.SendPropertyChanged("FTPClean");
					this.OnFTPCleanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> InterfaceLcid
		{
			get
			{
				return this._InterfaceLcid;
			}
			set
			{
				if ((this._InterfaceLcid != value))
				{
					this.OnInterfaceLcidChanging(value);
					this.SendPropertyChanging();
					this._InterfaceLcid = value;
					this.SendPropertyChanged("InterfaceLcid");
					this.OnInterfaceLcidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReportLCID
		{
			get
			{
				return this._ReportLCID;
			}
			set
			{
				if ((this._ReportLCID != value))
				{
					this.OnReportLCIDChanging(value);
					this.SendPropertyChanging();
					this._ReportLCID = value;
					this.SendPropertyChanged("ReportLCID");
					this.OnReportLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PublicNum
		{
			get
			{
				return this._PublicNum;
			}
			set
			{
				if ((this._PublicNum != value))
				{
					this.OnPublicNumChanging(value);
					this.SendPropertyChanging();
					this._PublicNum = value;
					this.SendPropertyChanged("PublicNum");
					this.OnPublicNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Picture
		{
			get
			{
				return this._Picture;
			}
			set
			{
				if ((this._Picture != value))
				{
					this.OnPictureChanging(value);
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
					this.OnPictureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional1
		{
			get
			{
				return this._Optional1;
			}
			set
			{
				if ((this._Optional1 != value))
				{
					this.OnOptional1Changing(value);
					this.SendPropertyChanging();
					this._Optional1 = value;
					this.SendPropertyChanged("Optional1");
					this.OnOptional1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional2
		{
			get
			{
				return this._Optional2;
			}
			set
			{
				if ((this._Optional2 != value))
				{
					this.OnOptional2Changing(value);
					this.SendPropertyChanging();
					this._Optional2 = value;
					this.SendPropertyChanged("Optional2");
					this.OnOptional2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional3
		{
			get
			{
				return this._Optional3;
			}
			set
			{
				if ((this._Optional3 != value))
				{
					this.OnOptional3Changing(value);
					this.SendPropertyChanging();
					this._Optional3 = value;
					this.SendPropertyChanged("Optional3");
					this.OnOptional3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional4", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional4
		{
			get
			{
				return this._Optional4;
			}
			set
			{
				if ((this._Optional4 != value))
				{
					this.OnOptional4Changing(value);
					this.SendPropertyChanging();
					this._Optional4 = value;
					this.SendPropertyChanged("Optional4");
					this.OnOptional4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional5", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional5
		{
			get
			{
				return this._Optional5;
			}
			set
			{
				if ((this._Optional5 != value))
				{
					this.OnOptional5Changing(value);
					this.SendPropertyChanging();
					this._Optional5 = value;
					this.SendPropertyChanged("Optional5");
					this.OnOptional5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppMenuReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AppMenuReleaseState
		{
			get
			{
				return this._AppMenuReleaseState;
			}
			set
			{
				if ((this._AppMenuReleaseState != value))
				{
					this.OnAppMenuReleaseStateChanging(value);
					this.SendPropertyChanging();
					this._AppMenuReleaseState = value;
					this.SendPropertyChanged("AppMenuReleaseState");
					this.OnAppMenuReleaseStateChanged();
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
