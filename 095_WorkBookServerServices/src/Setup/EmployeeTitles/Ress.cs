/*
 * Maps one row of the dbo.Ress table to a LINQ to SQL entity, with each public property wrapping a
 * private backing field of the same column name. Every setter follows one sequence: it compares
 * the incoming value with the stored one, and only when they differ does it raise
 * PropertyChanging, assign the field, and raise PropertyChanged with the property's name. The two
 * protected Send methods are the only places either event fires. A change tracker or data binding
 * subscribed to them therefore sees every real change and never a reassignment of the same value.
 * Optimistic concurrency rests on the rowversion column alone, because every other column opts out
 * of update checks.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.EmployeeTitles
{
	/// <summary>
	/// The Table attribute binds the class to dbo.Ress for a DataContext, and MetadataType points
	/// data-annotation readers at the nested RessMetadata class. Because the class implements
	/// INotifyPropertyChanging, LINQ to SQL can capture a row's original values when the first
	/// change event arrives, instead of keeping a copy of every loaded entity.
	/// </summary>
	[Table(Name = "dbo.Ress")]
	[MetadataType(typeof(RessMetadata))]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged 
	{
		
		/// <summary>
		/// A single shared, read-only argument object with an empty property name is passed on
		/// every PropertyChanging event, so raising it allocates nothing. As a consequence,
		/// listeners learn only that some property is about to change, never which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a new instance. After an insert, LINQ to SQL overwrites it with the identity
		/// value the database generated.
		/// </summary>
		private int _RessID;
		
		private string _RessNavn;
		
		/// <summary>
		/// A short matches the SmallInt column, so the range is -32768 to 32767 and there is no
		/// null state.
		/// </summary>
		private short _RessTypeID;
		
		/// <summary>
		/// Nullable fields start as null on a new Ress, not 0, and null maps to a NULL column.
		/// </summary>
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
		
		/// <summary>
		/// Plain bool fields map to bit NOT NULL columns, so any flag a new Ress never sets is
		/// inserted as false.
		/// </summary>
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
		/// Null on a new instance until the database assigns a rowversion and it is synced back
		/// after the insert.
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
		/// Holds the whole image column as bytes, and null stands for a NULL column.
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

		/// <summary>
		/// Leaves every field at its default: 0 for RessID and RessTypeID, false for every bool,
		/// and null for strings, nullable values and both binaries.
		/// </summary>
		public Ress()
		{
		}
		
		/// <summary>
		/// The identity key is generated by the database, so LINQ to SQL omits it from the INSERT
		/// and reads it back because of AutoSync.OnInsert. UpdateCheck.Never keeps it out of the
		/// concurrency comparison, but as primary key it still locates the row on update and
		/// delete.
		/// </summary>
		[Column(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				// Because the new value is compared first, reassigning the current value raises
				// neither event. For example, setting RessID to 42 twice in a row fires exactly
				// one Changing/Changed pair.
				if ((this._RessID != value))
				{
					// The Changing event has to fire before the field is overwritten. A subscriber
					// such as the LINQ to SQL change tracker records the original value at this
					// moment, and after the assignment it is gone.
					this.SendPropertyChanging();
					this._RessID = value;
					// The name is a string literal. Renaming the property without editing it would
					// make listeners hear about a name that no longer exists.
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false only describes the column to LINQ to SQL. The setter below still stores
		/// null without any check, and the NOT NULL constraint acts only when the row is written.
		/// </summary>
		[Column(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				// String inequality compares text, not references, so an equal string built
				// elsewhere raises no events. Null and an empty string count as different, so
				// switching between them does notify.
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[Column(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Nullable int properties like this one use the lifted != operator shown in the setter.
		/// </summary>
		[Column(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessAnsvar
		{
			get
			{
				return this._RessAnsvar;
			}
			set
			{
				// Lifted != treats two nulls as equal and null against any number as unequal.
				// Going null to null fires nothing, null to 0 fires both events, and 5 to 5 fires
				// nothing.
				if ((this._RessAnsvar != value))
				{
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
				}
			}
		}
		
		[Column(Storage="_KonIDprimaer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		/// The setter does not enforce the 255-character limit. An overlong value passes here and
		/// is only stopped by the database when the row is written.
		/// </summary>
		[Column(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AdrL2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// At most 5 characters are stored in the database, and nothing here trims or validates. A
		/// 6-character code is accepted by the setter and only rejected on submit.
		/// </summary>
		[Column(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		/// Unlike the neighbouring 255-character address and phone columns, nvarchar(MAX) imposes
		/// no practical length limit.
		/// </summary>
		[Column(Storage="_Webadr", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Tel1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Tel2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_TelMobil", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Fax", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_BranchekodeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		/// Each bit NOT NULL column maps to a plain bool with no third state, so it can never hold
		/// a NULL.
		/// </summary>
		[Column(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				// For a bool the check comes down to a real flip. Setting false on a new entity,
				// whose default is already false, raises nothing.
				if ((this._RessAktiv != value))
				{
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}
		
		[Column(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// LinkKey and LinkCd are separate columns, and no setter in this class reads or updates
		/// the other.
		/// </summary>
		[Column(Storage="_LinkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_LinkCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_DocUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_mFldID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_RessFld", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// RessCreate and RessUpdate are free text columns, separate from the typed CreateId,
		/// CreateDate, UpdateId and UpdateDate columns further down. This class fills none of them
		/// by itself.
		/// </summary>
		[Column(Storage="_RessCreate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_RessUpdate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// ParentResId is a bare nullable int with no Association attribute. LINQ to SQL therefore
		/// offers no navigation to the parent row, and loading it takes a separate query on this
		/// id.
		/// </summary>
		[Column(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
				}
			}
		}
		
		[Column(Storage="_PorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PostTitle", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ResDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Setting this flag changes only the flag; no setter copies or clears the address fields
		/// in response.
		/// </summary>
		[Column(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		/// A DateTime? uses lifted comparison, and DateTime equality compares ticks only. Two
		/// values at the same instant but with different Kind therefore count as equal and raise no
		/// events.
		/// </summary>
		[Column(Storage="_UserExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Capped at 50 characters in the database. Nothing in this class checks that a login is
		/// unique across rows.
		/// </summary>
		[Column(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The string is stored exactly as assigned. The UserPWIsHashed column records its form
		/// separately, and the caller sets the two independently.
		/// </summary>
		[Column(Storage="_UserPW", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserPWExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserPWChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Capped at 50 characters in the database, and the setter does not derive the value from
		/// RessNavn or any other property.
		/// </summary>
		[Column(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// PublicRegistrationNumber allows 250 characters, while PublicNum further down allows 50.
		/// The two are independent columns.
		/// </summary>
		[Column(Storage="_PublicRegistrationNumber", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// TmpId and TmpCd are ordinary nullable columns. Nothing in this class reads, sets or
		/// clears them.
		/// </summary>
		[Column(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_TmpCd", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// CreateId, CreateDate, UpdateId and UpdateDate are not marked IsDbGenerated. LINQ to SQL
		/// sends whatever the caller assigned, including null, on insert and update.
		/// </summary>
		[Column(Storage="_CreateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		/// IsVersion makes this the concurrency token: on update or delete LINQ to SQL adds the
		/// original rowversion to the WHERE clause. If another writer has changed the row, no row
		/// matches and SubmitChanges raises a ChangeConflictException. AutoSync.Always re-reads the
		/// value after every insert and update, so the next save compares against the fresh
		/// version. IsDbGenerated keeps it out of the SET list.
		/// </summary>
		[Column(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", CanBeNull=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TStamp = value;
					this.SendPropertyChanged("TStamp");
				}
			}
		}
		
		[Column(Storage="_UserFinance", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// FTPUsername, FTPPassword and FTPDir each allow 50 characters in the database. Their
		/// setters store the strings as given.
		/// </summary>
		[Column(Storage="_FTPUsername", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_FTPPassword", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_FTPDir", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// A raw nullable int, with no range or meaning enforced by this class.
		/// </summary>
		[Column(Storage="_FTPClean", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// InterfaceLcid and ReportLCID are kept as raw ints. Nothing here converts them to a
		/// culture or checks that they name one.
		/// </summary>
		[Column(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PublicNum", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		/// The storage is a plain Binary field rather than a delay-loaded link, so the whole image
		/// is read with every row query. CanBeNull lets a missing picture round-trip as null.
		/// </summary>
		[Column(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Stored as a raw int with no enum conversion, so any integer or null is accepted.
		/// </summary>
		[Column(Storage="_AppMenuReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// A file name column independent of Picture. Setting one does not touch the other.
		/// </summary>
		[Column(Storage="_DummyImageFile", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// A plain nullable int with no Association attribute, so no role object is loaded
		/// alongside the row.
		/// </summary>
		[Column(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AvailableStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Kept as a raw nullable int, and the setter maps no values to names.
		/// </summary>
		[Column(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		/// Null is the way to leave the date unset. DateTime.MinValue lies before the earliest
		/// value the SQL Server datetime type can hold, so assigning it fails on submit.
		/// </summary>
		[Column(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ContactType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The Department text and ResDepId are separate columns, and neither setter updates the
		/// other.
		/// </summary>
		[Column(Storage="_Department", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// CountryStateId and CountryCountyId are independent ints. This class does not check that
		/// the county belongs to the state.
		/// </summary>
		[Column(Storage="_CountryStateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		/// The six Allow flags are independent bits. For example, AllowBulkEmail can be true while
		/// AllowEmail is false, because no setter looks at another property.
		/// </summary>
		[Column(Storage="_AllowMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AllowEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AllowBulkEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AllowPhone", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AllowSms", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AllowSendMarketing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// UDC1 to UDC5 are unbounded text, whereas Optional1 to Optional5 below are capped at 50
		/// characters in the database. The setters handle both groups the same way.
		/// </summary>
		[Column(Storage="_UDC1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UDC2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UDC3", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UDC4", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UDC5", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Optional1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Optional2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Optional3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Optional4", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Optional5", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// IsLeadSource and IsPartner are separate bits, and both may be true at once.
		/// </summary>
		[Column(Storage="_IsLeadSource", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Only a flag: setting it does not hash or otherwise transform UserPW.
		/// </summary>
		[Column(Storage="_UserPWIsHashed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_LastLoginDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// When the entity is tracked by a DataContext, LINQ to SQL subscribes here to learn that a
		/// row is about to be modified. Other listeners receive the same shared argument object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised once per actual change, after the field already holds the new value, with the
		/// property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, and does nothing when
		/// there are no subscribers. The method is virtual, so an override that skips the base call
		/// also hides every change from the LINQ to SQL tracker.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a fresh arguments object on each call, carrying the name the setter passed in.
		/// With no subscribers it returns without allocating.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Referenced by the MetadataType attribute on Ress. Annotation readers match its
		/// properties to those of Ress by name and apply any attributes found here to them. Only
		/// its member declarations matter.
		/// </summary>
		internal sealed class RessMetadata
		{

            /// <summary>
            /// Matches Ress.RessID by name, so any data-annotation attribute placed here would
            /// apply to that property.
            /// </summary>
            public int RessID { get; set; }

            /// <summary>
            /// Matches Ress.RessNavn by name, so any data-annotation attribute placed here would
            /// apply to that property.
            /// </summary>
            public string RessNavn { get; set; }

            /// <summary>
            /// A private constructor means no code outside this class can create an instance with
            /// new.
            /// </summary>
            private RessMetadata()
			{
			}
		}
	}
}
