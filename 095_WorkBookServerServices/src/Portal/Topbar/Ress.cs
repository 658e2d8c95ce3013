/*
 * Maps one row of the dbo.Ress table to a LINQ to SQL entity. Each public property reads and
 * writes a private backing field, and every setter that sees a real change raises PropertyChanging
 * before the write and PropertyChanged after it. The column attributes point the mapper straight
 * at those backing fields, so rows loaded from the database fill the fields without running the
 * setters or raising events. Two one-to-one associations, Portal and RessParent, live in EntityRef
 * slots, and their setters keep the other object's Ress member in step. Warning 1591 (missing XML
 * comments on public members) is switched off for the whole namespace and restored after it.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Portal.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to dbo.Ress. MetadataType attaches RessMetaData, so attributes written on
	/// its members, here the Include markers, apply to the same-named properties of this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Ress.RessMetaData))]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per change. Listeners therefore cannot tell from it
		/// which property is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the identity key. On an object built with new it stays 0 until an
		/// insert is submitted and the generated value is copied back into it.
		/// </summary>
		private int _RessID;
		/// <summary>
		/// Holds the value the RessParent association matches against RessParent.RessID. Null means
		/// the association has no row to match.
		/// </summary>
		private System.Nullable<int> _ParentResId;
		/// <summary>
		/// Key the Portal association matches against Portal.PortalId. Neither association setter
		/// below writes to this field, so it changes only through the PortalId property or when a
		/// row is loaded.
		/// </summary>
		private System.Nullable<int> _PortalId;
		private string _RessNavn;
		/// <summary>
		/// A short covers exactly the SmallInt range of -32768 to 32767, so every value this field
		/// can hold fits the column.
		/// </summary>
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
		private System.Nullable<int> _PorId;
		private string _PostTitle;
		private System.Nullable<int> _ResDepId;
		private bool _UsePrimaryAdress;
		private bool _UserAccess;
		private System.Nullable<int> _UserAcountType;
		private System.Nullable<System.DateTime> _UserExpireDate;
		private string _UserLogin;
		private string _UserPW;
		private System.Nullable<System.DateTime> _UserPWExpireDate;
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
		/// <summary>
		/// Holds the rowversion bytes last read for this row. It is null on an object built with
		/// new until the first insert syncs the stamp back.
		/// </summary>
		private System.Data.Linq.Binary _TStamp;
		private bool _UserFinance;
		private string _FTPUsername;
		private string _FTPPassword;
		private string _FTPDir;
		private System.Nullable<int> _FTPClean;
		private System.Nullable<int> _InterfaceLcid;
		private System.Nullable<int> _ReportLCID;
		private string _PublicNum;
		/// <summary>
		/// Holds the raw bytes of the image column; null means no bytes are stored.
		/// </summary>
		private System.Data.Linq.Binary _Picture;
		private System.Nullable<int> _AppMenuReleaseState;
		private string _DummyImageFile;
		private System.Nullable<int> _AccessRoleId;
		private System.Nullable<int> _AvailableStatus;
		private System.Nullable<int> _Sex;
		private System.Nullable<System.DateTime> _Birthday;
		private System.Nullable<int> _ContactType;
		private string _Department;
		private System.Nullable<int> _CountryStateId;
		private System.Nullable<int> _CountryCountyId;
		private bool _AllowMail;
		private bool _AllowEmail;
		private bool _AllowBulkEmail;
		private bool _AllowPhone;
		private bool _AllowSms;
		private bool _AllowSendMarketing;
		private string _UDC1;
		private string _UDC2;
		private string _UDC3;
		private string _UDC4;
		private string _UDC5;
		private string _Optional1;
		private string _Optional2;
		private string _Optional3;
		private string _Optional4;
		private string _Optional5;
		private bool _IsLeadSource;
		private bool _IsPartner;
		private bool _UserPWIsHashed;
		private System.Nullable<System.DateTime> _LastLoginDate;
		private string _EmailImportActionDestination;
		private System.Nullable<int> _EmailImportAction;
		private string _EmailImportFolder;
		private string _EmailImportPassword;
		private string _EmailImportUser;
		private string _EmailImportServer;
		private bool _ActiveDirectoryLogin;
		private string _CalendarImportUser;
		private string _CalendarImportPassword;
		private string _CalendarImportCalendar;
		private System.Nullable<System.DateTime> _CalendarImportLastSync;
		private System.Nullable<int> _CalendarImportType;
		private System.Nullable<int> _CalendarImportSyncAction;
		private string _CalenderSyncServerURL;
		/// <summary>
		/// Slot for the associated Portal. While it is still the default value, nothing is loaded
		/// or assigned and HasLoadedOrAssignedValue is false, which the Portal setter's guard
		/// relies on.
		/// </summary>
		private EntityRef<Portal> _Portal;
		/// <summary>
		/// Slot for the associated RessParent, filled either by loading through ParentResId or by
		/// the RessParent setter.
		/// </summary>
		private EntityRef<RessParent> _RessParent;

		/// <summary>
		/// Sets both association slots to the empty struct value, so a new object reports
		/// HasLoadedOrAssignedValue as false for each. The first assignment to either association
		/// property therefore always passes its setter's guard, even when the value assigned is
		/// null.
		/// </summary>
		public Ress()
		{
			this._Portal = default(EntityRef<Portal>);
			this._RessParent = default(EntityRef<RessParent>);
		}

		/// <summary>
		/// Primary key taken from the table's IDENTITY. IsDbGenerated keeps it out of the INSERT.
		/// AutoSync.OnInsert copies the generated number into _RessID right after the insert, so
		/// code holding this object sees the key once SubmitChanges returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				// Getters return the backing field as it stands; they raise no event and run no
				// check.
				return this._RessID;
			}
			set
			{
				// The guard skips the write and both events when the incoming value equals the
				// current one. Assigning the key it already holds leaves listeners untouched.
				if ((this._RessID != value))
				{
					// Changing fires while the field still holds the old value, the last point at
					// which a listener can copy the original state. Moving it after the assignment
					// would hand listeners the new value instead.
					this.SendPropertyChanging();
					this._RessID = value;
					// Changed fires only after the write, so a handler that reads RessID sees the
					// new key. The string must match the property name exactly for name-based
					// bindings to pick up the change.
					this.SendPropertyChanged("RessID");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this column, like every ordinary column here, out of the
		/// optimistic concurrency WHERE clause. With TStamp marked as the version column, conflict
		/// detection rests on the rowversion alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				// Comparison on int? is lifted. Null against null counts as equal and raises
				// nothing, while null against 5, or 5 against 6, counts as a change and runs the
				// body.
				if ((this._ParentResId != value))
				{
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				// Changing PortalId here neither loads nor replaces the Portal property; the
				// association slot keeps whatever object it already held until it is reloaded or
				// assigned.
				if ((this._PortalId != value))
				{
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
				}
			}
		}

		/// <summary>
		/// NOT NULL with CanBeNull=false means a null name is refused when an insert or update
		/// reaches the database. A new row needs RessNavn set before submitting, and values longer
		/// than 255 characters do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				// String inequality compares characters, not references. Assigning a different
				// instance with the same text is treated as no change, and no events fire.
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}

		/// <summary>
		/// On an object built with new this holds 0 until set, and that 0 is what an insert sends
		/// for the NOT NULL column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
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
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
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
					this.SendPropertyChanging();
					this._KonIDprimaer = value;
					this.SendPropertyChanged("KonIDprimaer");
				}
			}
		}

		/// <summary>
		/// The setter neither trims nor checks length, so the 255-character limit of this NVarChar
		/// column is met only when the database receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._AdrL1 = value;
					this.SendPropertyChanged("AdrL1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._AdrL2 = value;
					this.SendPropertyChanged("AdrL2");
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
					this.SendPropertyChanging();
					this._LandekodeID = value;
					this.SendPropertyChanged("LandekodeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PostKodeID = value;
					this.SendPropertyChanged("PostKodeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ByNavn = value;
					this.SendPropertyChanged("ByNavn");
				}
			}
		}

		/// <summary>
		/// Unlike the sized text columns, nvarchar(MAX) places no practical length limit on this
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webadr", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Webadr = value;
					this.SendPropertyChanged("Webadr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Tel1 = value;
					this.SendPropertyChanged("Tel1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Tel2 = value;
					this.SendPropertyChanged("Tel2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TelMobil = value;
					this.SendPropertyChanged("TelMobil");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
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
					this.SendPropertyChanging();
					this._BranchekodeID = value;
					this.SendPropertyChanged("BranchekodeID");
				}
			}
		}

		/// <summary>
		/// Every bool property in this class maps a NOT NULL bit, so reading it can never yield
		/// null. On a new object it starts false, and since the insert sends every non-generated
		/// column, false is written unless the property was set.
		/// </summary>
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
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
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
					this.SendPropertyChanging();
					this._RessUse = value;
					this.SendPropertyChanged("RessUse");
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
					this.SendPropertyChanging();
					this._LinkKey = value;
					this.SendPropertyChanged("LinkKey");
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
					this.SendPropertyChanging();
					this._LinkCd = value;
					this.SendPropertyChanged("LinkCd");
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
					this.SendPropertyChanging();
					this._DocUse = value;
					this.SendPropertyChanged("DocUse");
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
					this.SendPropertyChanging();
					this._LevVis = value;
					this.SendPropertyChanged("LevVis");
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
					this.SendPropertyChanging();
					this._RessFktID = value;
					this.SendPropertyChanged("RessFktID");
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
					this.SendPropertyChanging();
					this._mFldID = value;
					this.SendPropertyChanged("mFldID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFld", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RessFld = value;
					this.SendPropertyChanged("RessFld");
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
					this.SendPropertyChanging();
					this._RessCreate = value;
					this.SendPropertyChanged("RessCreate");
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
					this.SendPropertyChanging();
					this._RessUpdate = value;
					this.SendPropertyChanged("RessUpdate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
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
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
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
					this.SendPropertyChanging();
					this._PorId = value;
					this.SendPropertyChanged("PorId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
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
					this.SendPropertyChanging();
					this._ResDepId = value;
					this.SendPropertyChanged("ResDepId");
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
					this.SendPropertyChanging();
					this._UsePrimaryAdress = value;
					this.SendPropertyChanged("UsePrimaryAdress");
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
					this.SendPropertyChanging();
					this._UserAccess = value;
					this.SendPropertyChanged("UserAccess");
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
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
				}
			}
		}

		/// <summary>
		/// The SQL DateTime type stores time more coarsely than System.DateTime. A value read back
		/// after a save can differ from the assigned one in its smallest fraction, and the != guard
		/// will then count a later reassignment of the original as a change.
		/// </summary>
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
					this.SendPropertyChanging();
					this._UserExpireDate = value;
					this.SendPropertyChanged("UserExpireDate");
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
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._UserPW = value;
					this.SendPropertyChanged("UserPW");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserPWExpireDate
		{
			get
			{
				return this._UserPWExpireDate;
			}
			set
			{
				if ((this._UserPWExpireDate != value))
				{
					this.SendPropertyChanging();
					this._UserPWExpireDate = value;
					this.SendPropertyChanged("UserPWExpireDate");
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
					this.SendPropertyChanging();
					this._UserPWChangeDate = value;
					this.SendPropertyChanged("UserPWChangeDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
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
					this.SendPropertyChanging();
					this._PorMsgBoardAllowCreate = value;
					this.SendPropertyChanged("PorMsgBoardAllowCreate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegistrationNumber", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PublicRegistrationNumber = value;
					this.SendPropertyChanged("PublicRegistrationNumber");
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
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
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
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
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
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
				}
			}
		}

		/// <summary>
		/// Nothing in this class fills CreateId, CreateDate, UpdateId or UpdateDate on insert or
		/// update; they hold only what is assigned or loaded.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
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
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		/// <summary>
		/// The rowversion column that the database rewrites on every change to the row. IsVersion
		/// makes each UPDATE and DELETE include TStamp = the value last read in its WHERE clause;
		/// if another writer changed the row meanwhile, no row matches and SubmitChanges reports a
		/// change conflict. IsDbGenerated keeps it out of the written columns, and AutoSync.Always
		/// reloads it after each insert and update so the next save compares against the fresh
		/// stamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", CanBeNull=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TStamp
		{
			get
			{
				return this._TStamp;
			}
			set
			{
				// Binary supplies its own != that compares byte contents, so assigning an equal
				// copy of the current stamp raises no events.
				if ((this._TStamp != value))
				{
					this.SendPropertyChanging();
					this._TStamp = value;
					this.SendPropertyChanged("TStamp");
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
					this.SendPropertyChanging();
					this._UserFinance = value;
					this.SendPropertyChanged("UserFinance");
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
					this.SendPropertyChanging();
					this._FTPUsername = value;
					this.SendPropertyChanged("FTPUsername");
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
					this.SendPropertyChanging();
					this._FTPPassword = value;
					this.SendPropertyChanged("FTPPassword");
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
					this.SendPropertyChanging();
					this._FTPDir = value;
					this.SendPropertyChanged("FTPDir");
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
					this.SendPropertyChanging();
					this._FTPClean = value;
					this.SendPropertyChanged("FTPClean");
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
					this.SendPropertyChanging();
					this._InterfaceLcid = value;
					this.SendPropertyChanged("InterfaceLcid");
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
					this.SendPropertyChanging();
					this._ReportLCID = value;
					this.SendPropertyChanged("ReportLCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PublicNum = value;
					this.SendPropertyChanged("PublicNum");
				}
			}
		}

		/// <summary>
		/// Image is a legacy large-binary column type that SQL Server cannot compare with = in a
		/// WHERE clause. That agrees with leaving it out of the concurrency check through
		/// UpdateCheck.Never.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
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
					this.SendPropertyChanging();
					this._AppMenuReleaseState = value;
					this.SendPropertyChanged("AppMenuReleaseState");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImageFile", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DummyImageFile
		{
			get
			{
				return this._DummyImageFile;
			}
			set
			{
				if ((this._DummyImageFile != value))
				{
					this.SendPropertyChanging();
					this._DummyImageFile = value;
					this.SendPropertyChanged("DummyImageFile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccessRoleId
		{
			get
			{
				return this._AccessRoleId;
			}
			set
			{
				if ((this._AccessRoleId != value))
				{
					this.SendPropertyChanging();
					this._AccessRoleId = value;
					this.SendPropertyChanged("AccessRoleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AvailableStatus
		{
			get
			{
				return this._AvailableStatus;
			}
			set
			{
				if ((this._AvailableStatus != value))
				{
					this.SendPropertyChanging();
					this._AvailableStatus = value;
					this.SendPropertyChanged("AvailableStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}

		/// <summary>
		/// Being nullable, an absent birthday is stored as null. A non-nullable DateTime left at
		/// its default would fall below the range the SQL DateTime column accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				if ((this._Birthday != value))
				{
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContactType
		{
			get
			{
				return this._ContactType;
			}
			set
			{
				if ((this._ContactType != value))
				{
					this.SendPropertyChanging();
					this._ContactType = value;
					this.SendPropertyChanged("ContactType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Department
		{
			get
			{
				return this._Department;
			}
			set
			{
				if ((this._Department != value))
				{
					this.SendPropertyChanging();
					this._Department = value;
					this.SendPropertyChanged("Department");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
				}
			}
		}

		/// <summary>
		/// Each Allow flag is a separate NOT NULL bit with no rule linking them in this class;
		/// setting AllowBulkEmail, for instance, leaves AllowEmail as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowMail
		{
			get
			{
				return this._AllowMail;
			}
			set
			{
				if ((this._AllowMail != value))
				{
					this.SendPropertyChanging();
					this._AllowMail = value;
					this.SendPropertyChanged("AllowMail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowEmail
		{
			get
			{
				return this._AllowEmail;
			}
			set
			{
				if ((this._AllowEmail != value))
				{
					this.SendPropertyChanging();
					this._AllowEmail = value;
					this.SendPropertyChanged("AllowEmail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowBulkEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowBulkEmail
		{
			get
			{
				return this._AllowBulkEmail;
			}
			set
			{
				if ((this._AllowBulkEmail != value))
				{
					this.SendPropertyChanging();
					this._AllowBulkEmail = value;
					this.SendPropertyChanged("AllowBulkEmail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowPhone", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowPhone
		{
			get
			{
				return this._AllowPhone;
			}
			set
			{
				if ((this._AllowPhone != value))
				{
					this.SendPropertyChanging();
					this._AllowPhone = value;
					this.SendPropertyChanged("AllowPhone");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSms", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowSms
		{
			get
			{
				return this._AllowSms;
			}
			set
			{
				if ((this._AllowSms != value))
				{
					this.SendPropertyChanging();
					this._AllowSms = value;
					this.SendPropertyChanged("AllowSms");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSendMarketing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowSendMarketing
		{
			get
			{
				return this._AllowSendMarketing;
			}
			set
			{
				if ((this._AllowSendMarketing != value))
				{
					this.SendPropertyChanging();
					this._AllowSendMarketing = value;
					this.SendPropertyChanged("AllowSendMarketing");
				}
			}
		}

		/// <summary>
		/// The five UDC columns are independent nvarchar(MAX) values, and the class applies no rule
		/// across them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC1
		{
			get
			{
				return this._UDC1;
			}
			set
			{
				if ((this._UDC1 != value))
				{
					this.SendPropertyChanging();
					this._UDC1 = value;
					this.SendPropertyChanged("UDC1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC2
		{
			get
			{
				return this._UDC2;
			}
			set
			{
				if ((this._UDC2 != value))
				{
					this.SendPropertyChanging();
					this._UDC2 = value;
					this.SendPropertyChanged("UDC2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC3", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC3
		{
			get
			{
				return this._UDC3;
			}
			set
			{
				if ((this._UDC3 != value))
				{
					this.SendPropertyChanging();
					this._UDC3 = value;
					this.SendPropertyChanged("UDC3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC4", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC4
		{
			get
			{
				return this._UDC4;
			}
			set
			{
				if ((this._UDC4 != value))
				{
					this.SendPropertyChanging();
					this._UDC4 = value;
					this.SendPropertyChanged("UDC4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC5", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC5
		{
			get
			{
				return this._UDC5;
			}
			set
			{
				if ((this._UDC5 != value))
				{
					this.SendPropertyChanging();
					this._UDC5 = value;
					this.SendPropertyChanged("UDC5");
				}
			}
		}

		/// <summary>
		/// Unlike the UDC columns, each Optional column holds at most 50 characters.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Optional1 = value;
					this.SendPropertyChanged("Optional1");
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
					this.SendPropertyChanging();
					this._Optional2 = value;
					this.SendPropertyChanged("Optional2");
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
					this.SendPropertyChanging();
					this._Optional3 = value;
					this.SendPropertyChanged("Optional3");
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
					this.SendPropertyChanging();
					this._Optional4 = value;
					this.SendPropertyChanged("Optional4");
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
					this.SendPropertyChanging();
					this._Optional5 = value;
					this.SendPropertyChanged("Optional5");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLeadSource", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsLeadSource
		{
			get
			{
				return this._IsLeadSource;
			}
			set
			{
				if ((this._IsLeadSource != value))
				{
					this.SendPropertyChanging();
					this._IsLeadSource = value;
					this.SendPropertyChanged("IsLeadSource");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsPartner
		{
			get
			{
				return this._IsPartner;
			}
			set
			{
				if ((this._IsPartner != value))
				{
					this.SendPropertyChanging();
					this._IsPartner = value;
					this.SendPropertyChanged("IsPartner");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWIsHashed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UserPWIsHashed
		{
			get
			{
				return this._UserPWIsHashed;
			}
			set
			{
				if ((this._UserPWIsHashed != value))
				{
					this.SendPropertyChanging();
					this._UserPWIsHashed = value;
					this.SendPropertyChanged("UserPWIsHashed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoginDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastLoginDate
		{
			get
			{
				return this._LastLoginDate;
			}
			set
			{
				if ((this._LastLoginDate != value))
				{
					this.SendPropertyChanging();
					this._LastLoginDate = value;
					this.SendPropertyChanged("LastLoginDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportActionDestination", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string EmailImportActionDestination
		{
			get
			{
				return this._EmailImportActionDestination;
			}
			set
			{
				if ((this._EmailImportActionDestination != value))
				{
					this.SendPropertyChanging();
					this._EmailImportActionDestination = value;
					this.SendPropertyChanged("EmailImportActionDestination");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportAction", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EmailImportAction
		{
			get
			{
				return this._EmailImportAction;
			}
			set
			{
				if ((this._EmailImportAction != value))
				{
					this.SendPropertyChanging();
					this._EmailImportAction = value;
					this.SendPropertyChanged("EmailImportAction");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportFolder", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string EmailImportFolder
		{
			get
			{
				return this._EmailImportFolder;
			}
			set
			{
				if ((this._EmailImportFolder != value))
				{
					this.SendPropertyChanging();
					this._EmailImportFolder = value;
					this.SendPropertyChanged("EmailImportFolder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportPassword", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string EmailImportPassword
		{
			get
			{
				return this._EmailImportPassword;
			}
			set
			{
				if ((this._EmailImportPassword != value))
				{
					this.SendPropertyChanging();
					this._EmailImportPassword = value;
					this.SendPropertyChanged("EmailImportPassword");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportUser", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string EmailImportUser
		{
			get
			{
				return this._EmailImportUser;
			}
			set
			{
				if ((this._EmailImportUser != value))
				{
					this.SendPropertyChanging();
					this._EmailImportUser = value;
					this.SendPropertyChanged("EmailImportUser");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportServer", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string EmailImportServer
		{
			get
			{
				return this._EmailImportServer;
			}
			set
			{
				if ((this._EmailImportServer != value))
				{
					this.SendPropertyChanging();
					this._EmailImportServer = value;
					this.SendPropertyChanged("EmailImportServer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveDirectoryLogin", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ActiveDirectoryLogin
		{
			get
			{
				return this._ActiveDirectoryLogin;
			}
			set
			{
				if ((this._ActiveDirectoryLogin != value))
				{
					this.SendPropertyChanging();
					this._ActiveDirectoryLogin = value;
					this.SendPropertyChanged("ActiveDirectoryLogin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportUser", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CalendarImportUser
		{
			get
			{
				return this._CalendarImportUser;
			}
			set
			{
				if ((this._CalendarImportUser != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportUser = value;
					this.SendPropertyChanged("CalendarImportUser");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportPassword", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CalendarImportPassword
		{
			get
			{
				return this._CalendarImportPassword;
			}
			set
			{
				if ((this._CalendarImportPassword != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportPassword = value;
					this.SendPropertyChanged("CalendarImportPassword");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportCalendar", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CalendarImportCalendar
		{
			get
			{
				return this._CalendarImportCalendar;
			}
			set
			{
				if ((this._CalendarImportCalendar != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportCalendar = value;
					this.SendPropertyChanged("CalendarImportCalendar");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportLastSync", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CalendarImportLastSync
		{
			get
			{
				return this._CalendarImportLastSync;
			}
			set
			{
				if ((this._CalendarImportLastSync != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportLastSync = value;
					this.SendPropertyChanged("CalendarImportLastSync");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CalendarImportType
		{
			get
			{
				return this._CalendarImportType;
			}
			set
			{
				if ((this._CalendarImportType != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportType = value;
					this.SendPropertyChanged("CalendarImportType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportSyncAction", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CalendarImportSyncAction
		{
			get
			{
				return this._CalendarImportSyncAction;
			}
			set
			{
				if ((this._CalendarImportSyncAction != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportSyncAction = value;
					this.SendPropertyChanged("CalendarImportSyncAction");
				}
			}
		}

		/// <summary>
		/// Storage names the backing field by string, so renaming _CalenderSyncServerURL without
		/// changing this attribute breaks the mapping for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalenderSyncServerURL", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CalenderSyncServerURL
		{
			get
			{
				return this._CalenderSyncServerURL;
			}
			set
			{
				if ((this._CalenderSyncServerURL != value))
				{
					this.SendPropertyChanging();
					this._CalenderSyncServerURL = value;
					this.SendPropertyChanged("CalenderSyncServerURL");
				}
			}
		}

		/// <summary>
		/// One-to-one link that matches this entity's PortalId to Portal.PortalId. IsUnique makes
		/// it single-valued, which is why it sits in an EntityRef rather than a set.
		/// IsForeignKey=false marks this side as not holding the relationship's foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Portal", Storage="_Portal", ThisKey="PortalId", OtherKey="PortalId", IsUnique=true, IsForeignKey=false)]
		public Portal Portal
		{
			get
			{
				// Reading Entity may run a deferred load when a DataContext attached a source to
				// the slot. On an object built with new and never assigned, it returns null.
				return this._Portal.Entity;
			}
			set
			{
				// Captured before anything changes, so the old partner can still be detached after
				// the slot is cleared.
				Portal previousValue = this._Portal.Entity;
				// Enters when a different object is assigned, compared by reference through the
				// object casts so no equality overload on Portal takes part, or when the slot was
				// never loaded or assigned. Worked case: on a new Ress, Portal = null enters once
				// because the slot is unassigned, then marks it assigned; a second Portal = null
				// finds both references null and the slot assigned, and does nothing.
				if ((((object)previousValue != (object)value) || (this._Portal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local slot is emptied before the old partner's Ress is cleared. If
						// that partner's Ress member reaches back into this property, it then
						// finds the slot already null.
						this._Portal.Entity = null;
						// Breaks the back-reference, so the former Portal no longer refers to this
						// entity through its Ress member.
						previousValue.Ress = null;
					}
					// Assigning Entity marks the slot as assigned, so from here on the guard above
					// compares references only.
					this._Portal.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this entity, keeping both sides of the
						// one-to-one link in step. PortalId itself is left as it was.
						value.Ress = this;
					}
					// One Changed notification covers the association as a whole and is sent only
					// after both sides are rewired.
					this.SendPropertyChanged("Portal");
				}
			}
		}

		/// <summary>
		/// Matches ParentResId to RessParent.RessID. For example, ParentResId 7 links to the
		/// RessParent whose RessID is 7, and a null ParentResId links to none.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_RessParent", Storage="_RessParent", ThisKey="ParentResId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public RessParent RessParent
		{
			get
			{
				return this._RessParent.Entity;
			}
			set
			{
				RessParent previousValue = this._RessParent.Entity;
				if ((((object)previousValue != (object)value) || (this._RessParent.HasLoadedOrAssignedValue == false)))
				{
					// Changing is raised once before either side is touched, so listeners see this
					// entity still in its pre-change state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessParent.Entity = null;
						// The former RessParent loses its reference to this entity before the new
						// one is attached, so at no point do two parents both point back at it
						// through this setter.
						previousValue.Ress = null;
					}
					// ParentResId is not copied from value.RessID here. The key field and the
					// associated object can disagree until something else sets ParentResId.
					this._RessParent.Entity = value;
					if ((value != null))
					{
						value.Ress = this;
					}
					this.SendPropertyChanged("RessParent");
				}
			}
		}

		/// <summary>
		/// Raised before any column field or association slot is overwritten. LINQ to SQL change
		/// tracking subscribes to it to copy an entity's original values before its first
		/// modification.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each real change with the property's name, for data binding and any other
		/// observer.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual, so a subclass can replace or extend how the Changing notification
		/// goes out. With no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every call passes the shared empty-named args, whichever property triggered it.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call builds fresh args carrying the name the calling setter passed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Companion type named by MetadataType. Its properties exist only to carry attributes for
		/// the same-named entity members and never hold entity data.
		/// </summary>
		internal sealed class RessMetaData
		{
			/// <summary>
			/// Include lets the domain service send the associated Portal to the client together
			/// with each Ress, provided the query has loaded it.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Portal Portal
			{
				get; set;
			}

			/// <summary>
			/// The same marking for RessParent. Without it, this association would stay on the
			/// server when the entity is serialized.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public RessParent RessParent
			{
				get; set;
			}
			public RessMetaData()
			{
			}
		}
	}
}
#pragma warning restore 1591
