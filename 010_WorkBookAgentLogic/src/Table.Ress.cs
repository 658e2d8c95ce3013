/*
 * Maps rows of the dbo.Ress table to objects for LINQ to SQL, with one public property per column,
 * each backed by a private field whose name is the property name with a leading underscore. The
 * Storage names in the Column attributes let LINQ to SQL fill those fields directly when it
 * materializes a row, so loading raises no events. Every setter follows the same protocol. It
 * compares the incoming value with the field, and only when they differ does it raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. A change
 * tracker or a data binding listens to the two events to learn that the object is about to change
 * and which property did change.
 */
namespace WorkBook.Agent.Logic
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// The Table attribute binds the class to dbo.Ress, schema prefix included, so every query and
	/// every insert, update or delete that LINQ to SQL generates for this type names that exact
	/// table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is passed by every setter, so
		/// PropertyChanging never says which property is about to change; listeners can only learn
		/// that this object will change. Reusing it avoids one allocation per assignment, and it
		/// carries no per-call data, so all instances can share it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key filled by the database: on an object built with the constructor it stays 0
		/// until the insert is submitted and the generated value is read back.
		/// </summary>
		private int _RessID;
		
		/// <summary>
		/// Starts as null on a new object although its column is NOT NULL, so a name has to be
		/// assigned before the object is inserted.
		/// </summary>
		private string _RessNavn;
		
		/// <summary>
		/// Kept as short to match the SmallInt column, so only values from -32768 to 32767 fit;
		/// wider integers need an explicit cast before assignment.
		/// </summary>
		private short _RessTypeID;
		
		/// <summary>
		/// Nullable int fields back the Int columns that allow NULL; a new object starts with null
		/// in each of them, and a null is written as SQL NULL.
		/// </summary>
		private System.Nullable<int> _RessAnsvar;
		
		private System.Nullable<int> _KonIDprimaer;
		
		/// <summary>
		/// String fields start as null on a new object, and a null string maps to SQL NULL, not to
		/// an empty string.
		/// </summary>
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
		/// Bool fields back Bit NOT NULL columns and start as false, so a new object is inserted
		/// with 0 in each of them unless a setter ran.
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
		
		/// <summary>
		/// Nullable DateTime fields back the DateTime columns that allow NULL; leaving one null is
		/// the only way to store "no date", since the type has no other empty value.
		/// </summary>
		private System.Nullable<System.DateTime> _UserExpireDate;
		
		private string _UserLogin;
		
		private string _UserPW;
		
		private string _UserPWNewMethod;
		
		/// <summary>
		/// This flag is a separate Bit column; nothing in this class ties its value to the contents
		/// of UserPW or UserPWNewMethod, so code that changes one has to set the others itself.
		/// </summary>
		private bool _UserPWIsHashed;
		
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
		
		private string _FTPUsername;
		
		private string _FTPPassword;
		
		private string _FTPDir;
		
		private System.Nullable<int> _FTPClean;
		
		private System.Nullable<int> _InterfaceLcid;
		
		private System.Nullable<int> _ReportLCID;
		
		private string _PublicNum;
		
		/// <summary>
		/// Binary fields back the Image columns and start as null, which is stored as SQL NULL.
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
		
		private System.Nullable<System.DateTime> _LastLoginDate;
		
		private string _EmailImportActionDestination;
		
		private System.Nullable<int> _EmailImportAction;
		
		private string _EmailImportFolder;
		
		private string _EmailImportPassword;
		
		private string _EmailImportUser;
		
		private string _EmailImportServer;
		
		private bool _LDAPLogin;
		
		private System.Nullable<int> _PortalId;
		
		private string _CalendarImportUser;
		
		private string _CalendarImportPassword;
		
		private string _CalendarImportCalendar;
		
		private System.Nullable<System.DateTime> _CalendarImportLastSync;
		
		private System.Nullable<int> _CalendarImportType;
		
		private System.Nullable<int> _CalendarImportSyncAction;
		
		private string _CalenderSyncServerURL;
		
		private System.Nullable<int> _CalendarSyncServerVersion;
		
		private System.Data.Linq.Binary _DesktopBackgroundImage;
		
		private System.Nullable<int> _DesktopBackgroundFillMethod;
		
		private System.Nullable<int> _StartPageSilverlight;
		
		private System.Nullable<int> _StartPageTouch;
		
		private bool _CalendarShowExternalInTaskList;
		
		private string _CalendarImportLastSyncKey;
		
		private bool _CalenderImportLastSyncSuccessful;
		
		private string _LinkedInURI;
		
		private string _SkypeAddress;
		
		private string _FaceBookAddress;
		
		private string _TwitterAddress;
		
		private bool _CalendarImportAbsence;
		
		/// <summary>
		/// Nullable decimal backing a Decimal(4,2) column: at most two digits before and two after
		/// the decimal point.
		/// </summary>
		private System.Nullable<decimal> _CalendarImportTimeZoneOffset;
		
		/// <summary>
		/// Plain int backing an Int NOT NULL column, so a new object starts with 0 and cannot hold
		/// null.
		/// </summary>
		private int _EmailImportFailedLoginAttemptCount;
		
		private int _CalendarImportFailedLoginAttemptCount;
		
		private string _GooglePlusAddress;
		
		private string _YouTubeChannelAddress;
		
		private bool _TimeEntryShowOnLogin;
		
		private string _ContactSyncKey;
		
		private bool _EmailImportAllowDuplicate;
		
		private string _TOTPSecretKey;
		
		private bool _DisableTwoFactorAuthenticationOnPrivateNetwork;
		
		private string _GoogleCalendarRefreshToken;
		
		private System.Nullable<int> _ApplicationAccessRoleId;
		
		private System.Nullable<int> _WhereAboutId;
		
		private bool _JobCustomerContact;
		
		private string _Optional6;
		
		private string _Optional7;
		
		private string _Optional8;
		
		private string _Optional9;
		
		private string _Optional10;

		/// <summary>
		/// Last backing field; like the others it is reached through its property, and the Column
		/// attribute's Storage name must match this field name exactly or LINQ to SQL cannot find
		/// it.
		/// </summary>
		private string _EmailPublicImportFolder;
		
		/// <summary>
		/// Does no work: every field keeps its language default (null for strings, Binary and
		/// nullable values, false for bools, 0 for ints), and no event is raised while building the
		/// object.
		/// </summary>
		public Ress()
		{
		}
		
		/// <summary>
		/// Marks the primary key as database-generated. Because IsDbGenerated is set, LINQ to SQL
		/// leaves this column out of the INSERT. AutoSync.OnInsert then reads the new identity
		/// value back into _RessID once the insert is submitted, going through Storage and not
		/// through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			// A value assigned here is not sent on insert, because the column is
			// database-generated; the number that counts is the one read back after submitting.
			set
			{
				// Plain integer comparison: assigning the value already held, say 42 over 42,
				// returns without raising either event.
				if ((this._RessID != value))
				{
					// Raising PropertyChanging before the field is written lets a listener still
					// see the old value, which is when a tracker can snapshot the original state.
					// If a handler throws here, the assignment below never runs and the old value
					// stays.
					this.SendPropertyChanging();
					// The store sits between the two notifications, so any listener of
					// PropertyChanged reading the property gets the new value.
					this._RessID = value;
					// The name is a string literal and must equal the property name exactly;
					// renaming the property without changing this text makes bindings listen for a
					// name that is never raised.
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column, but the setter below still accepts
		/// null; only the database constraint refuses a null name when the change is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive, so "abc" to "ABC" counts
				// as a change and raises both events, and null and an empty string are treated as
				// different values.
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short; comparing and storing need no conversion, and an int literal
		/// outside the short range does not compile without a cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL")]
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
		/// DbType "Int" without NOT NULL is why this property is Nullable&lt;int&gt;; a null value
		/// becomes SQL NULL on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int")]
		public System.Nullable<int> RessAnsvar
		{
			get
			{
				return this._RessAnsvar;
			}
			set
			{
				// Lifted comparison: null to 5 or 5 to null counts as a change, while null to null
				// or 5 to 5 does not, so clearing an already empty value raises nothing.
				if ((this._RessAnsvar != value))
				{
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
				}
			}
		}
		
		/// <summary>
		/// No Association attribute is declared anywhere in the class, so this and the other Id
		/// columns are bare numbers; the class offers no navigation to a related row and does not
		/// check that the number matches one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonIDprimaer", DbType="Int")]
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
		/// NVarChar(255) limits the stored text to 255 characters, yet the setter accepts any
		/// length; a longer value is only checked by the column when the change is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="NVarChar(255)")]
		public string AdrL1
		{
			get
			{
				return this._AdrL1;
			}
			set
			{
				// Assigning an empty string to a field that holds null raises both events, because
				// the ordinal comparison treats the two as different even though both may look
				// blank.
				if ((this._AdrL1 != value))
				{
					this.SendPropertyChanging();
					this._AdrL1 = value;
					this.SendPropertyChanged("AdrL1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="NVarChar(255)")]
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
		/// The column holds at most 5 characters: "DK" or "12345" fits, while a 6-character string
		/// passes this setter and is refused only by the column on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LandekodeID", DbType="NVarChar(5)")]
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
		
		/// <summary>
		/// Limited to 50 characters by the column, which is narrower than the 255 used for the
		/// address lines above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// Allows 200 characters, a length that differs from both the address lines and the code
		/// column before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="NVarChar(200)")]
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
		/// NVarChar(MAX) puts no practical length limit on the column, so any string length the
		/// setter accepts can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webadr", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// Another nullable Int column with no declared association; a value of 0 and a null are
		/// distinct states here, since the comparison treats null and 0 as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchekodeID", DbType="Int")]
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
		/// Bit NOT NULL maps to a plain bool, so the column never reads back as null and a new
		/// object starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL")]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				// Setting true over true, or false over false, raises no events; only a real flip
				// notifies listeners.
				if ((this._RessAktiv != value))
				{
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUse", DbType="Bit NOT NULL")]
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
		/// Nullable Int stored independently of LinkCd below; the class does not relate the two
		/// values to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkCd", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocUse", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevVis", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFktID", DbType="Int")]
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
		
		/// <summary>
		/// The property name starts with a lower-case letter, and the literal passed to
		/// SendPropertyChanged keeps that exact casing, which listeners comparing names must match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldID", DbType="Int")]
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
		
		/// <summary>
		/// NVarChar(MAX) column, so text of any length assigned here can be saved unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFld", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessCreate", DbType="NVarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUpdate", DbType="NVarChar(200)")]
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
		
		/// <summary>
		/// An unbounded NVarChar(MAX) column, so free text of any length can be kept here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// Limited to 255 characters by the column; the setter performs no format check on the text
		/// it stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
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
		/// Nullable Int with no association, so a parent is stored only as a number; null stands
		/// for no parent value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResDepId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccess", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int")]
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
		/// Maps the SQL DateTime type, whose earliest value is in the year 1753, so a non-null date
		/// before that, such as DateTime.MinValue, cannot be saved; leaving the property null
		/// avoids that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserExpireDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UserExpireDate
		{
			get
			{
				return this._UserExpireDate;
			}
			set
			{
				// DateTime equality compares only ticks, not Kind, so assigning a date with the
				// same ticks but another DateTimeKind counts as no change and raises nothing.
				if ((this._UserExpireDate != value))
				{
					this.SendPropertyChanging();
					this._UserExpireDate = value;
					this.SendPropertyChanged("UserExpireDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="NVarChar(50)")]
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
		/// NVarChar(MAX) column; the setter stores the string exactly as given, with no
		/// transformation of its contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWNewMethod", DbType="NVarChar(MAX)")]
		public string UserPWNewMethod
		{
			get
			{
				return this._UserPWNewMethod;
			}
			set
			{
				if ((this._UserPWNewMethod != value))
				{
					this.SendPropertyChanging();
					this._UserPWNewMethod = value;
					this.SendPropertyChanged("UserPWNewMethod");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag mapped to bool; it is false on a new object until something sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWIsHashed", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWExpireDate", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWChangeDate", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL")]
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
		/// The column allows 250 characters, five fewer than the 255-character text columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegistrationNumber", DbType="NVarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(200)")]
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
		/// CreateId, CreateDate, UpdateId and UpdateDate are ordinary columns: nothing in this
		/// class fills them, so their values come only from a loaded row or from whoever assigns
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int")]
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
		/// Nullable DateTime, so a new object has no create date until one is assigned; the 1753
		/// lower bound of the SQL DateTime type applies here too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUsername", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// The column allows 50 characters, and the string is stored exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPDir", DbType="NVarChar(50)")]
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
		/// A nullable Int; the class attaches no meaning to particular numbers and stores whatever
		/// integer is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPClean", DbType="Int")]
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
		/// A nullable Int column; the class does not turn the number into a culture or check it in
		/// any way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterfaceLcid", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLCID", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="NVarChar(50)")]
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
		/// The Image column maps to System.Data.Linq.Binary, which wraps a byte array; a null here
		/// is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image")]
		public System.Data.Linq.Binary Picture
		{
			get
			{
				return this._Picture;
			}
			set
			{
				// The Binary inequality operator compares contents, so assigning a new Binary with
				// the same bytes as the current one raises no events, while different bytes do.
				if ((this._Picture != value))
				{
					// Only the reference is stored, so a caller that built the Binary from its own
					// array should not expect a separate copy to be made here.
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppMenuReleaseState", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImageFile", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableStatus", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int")]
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
		/// Nullable DateTime column; a date before 1753 cannot be saved, so null is the way to
		/// record no birthday value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactType", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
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
		/// First of six Bit NOT NULL flags mapped to bool, ending with AllowSendMarketing; each
		/// starts as false and is changed independently of the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMail", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEmail", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowBulkEmail", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowPhone", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSms", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSendMarketing", DbType="Bit NOT NULL")]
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
		/// First of five NVarChar(MAX) columns with the same shape as UDC1, each stored and
		/// compared on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC1", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC2", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC3", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC4", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC5", DbType="NVarChar(MAX)")]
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
		/// Optional1 through Optional5 here, and Optional6 through Optional10 further down, all map
		/// NVarChar(MAX) columns with identical setter logic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional1", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional2", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional3", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional4", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional5", DbType="NVarChar(MAX)")]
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
		/// Bit NOT NULL flag; a new object is inserted with false unless the setter ran.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLeadSource", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPartner", DbType="Bit NOT NULL")]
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
		/// Nullable DateTime; the class never sets it itself, so it changes only when a caller
		/// assigns it or a row is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoginDate", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportActionDestination", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// Nullable Int with no enumeration attached; any integer, including negative ones, passes
		/// the setter unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportAction", DbType="Int")]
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
		
		/// <summary>
		/// NVarChar(MAX) column, so text of any length can be kept here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportFolder", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportPassword", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportUser", DbType="NVarChar(MAX)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportServer", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// Bit NOT NULL flag mapped to bool, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LDAPLogin", DbType="Bit NOT NULL")]
		public bool LDAPLogin
		{
			get
			{
				return this._LDAPLogin;
			}
			set
			{
				if ((this._LDAPLogin != value))
				{
					this.SendPropertyChanging();
					this._LDAPLogin = value;
					this.SendPropertyChanged("LDAPLogin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="Int")]
		public System.Nullable<int> PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportUser", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportPassword", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportCalendar", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// Nullable DateTime; null and a real timestamp are different values, so setting a date for
		/// the first time raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportLastSync", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportType", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportSyncAction", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalenderSyncServerURL", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarSyncServerVersion", DbType="Int")]
		public System.Nullable<int> CalendarSyncServerVersion
		{
			get
			{
				return this._CalendarSyncServerVersion;
			}
			set
			{
				if ((this._CalendarSyncServerVersion != value))
				{
					this.SendPropertyChanging();
					this._CalendarSyncServerVersion = value;
					this.SendPropertyChanged("CalendarSyncServerVersion");
				}
			}
		}
		
		/// <summary>
		/// Second Image column; it follows the same Binary rules as Picture, including the content
		/// comparison in its setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesktopBackgroundImage", DbType="Image")]
		public System.Data.Linq.Binary DesktopBackgroundImage
		{
			get
			{
				return this._DesktopBackgroundImage;
			}
			set
			{
				// Replacing an image with a Binary of the same bytes is no change and raises
				// nothing; clearing it to null from a non-null value does count as a change.
				if ((this._DesktopBackgroundImage != value))
				{
					this.SendPropertyChanging();
					this._DesktopBackgroundImage = value;
					this.SendPropertyChanged("DesktopBackgroundImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesktopBackgroundFillMethod", DbType="Int")]
		public System.Nullable<int> DesktopBackgroundFillMethod
		{
			get
			{
				return this._DesktopBackgroundFillMethod;
			}
			set
			{
				if ((this._DesktopBackgroundFillMethod != value))
				{
					this.SendPropertyChanging();
					this._DesktopBackgroundFillMethod = value;
					this.SendPropertyChanged("DesktopBackgroundFillMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPageSilverlight", DbType="Int")]
		public System.Nullable<int> StartPageSilverlight
		{
			get
			{
				return this._StartPageSilverlight;
			}
			set
			{
				if ((this._StartPageSilverlight != value))
				{
					this.SendPropertyChanging();
					this._StartPageSilverlight = value;
					this.SendPropertyChanged("StartPageSilverlight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPageTouch", DbType="Int")]
		public System.Nullable<int> StartPageTouch
		{
			get
			{
				return this._StartPageTouch;
			}
			set
			{
				if ((this._StartPageTouch != value))
				{
					this.SendPropertyChanging();
					this._StartPageTouch = value;
					this.SendPropertyChanged("StartPageTouch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarShowExternalInTaskList", DbType="Bit NOT NULL")]
		public bool CalendarShowExternalInTaskList
		{
			get
			{
				return this._CalendarShowExternalInTaskList;
			}
			set
			{
				if ((this._CalendarShowExternalInTaskList != value))
				{
					this.SendPropertyChanging();
					this._CalendarShowExternalInTaskList = value;
					this.SendPropertyChanged("CalendarShowExternalInTaskList");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportLastSyncKey", DbType="NVarChar(MAX)")]
		public string CalendarImportLastSyncKey
		{
			get
			{
				return this._CalendarImportLastSyncKey;
			}
			set
			{
				if ((this._CalendarImportLastSyncKey != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportLastSyncKey = value;
					this.SendPropertyChanged("CalendarImportLastSyncKey");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; assigning its current value leaves listeners unnotified, as with
		/// every bool here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalenderImportLastSyncSuccessful", DbType="Bit NOT NULL")]
		public bool CalenderImportLastSyncSuccessful
		{
			get
			{
				return this._CalenderImportLastSyncSuccessful;
			}
			set
			{
				if ((this._CalenderImportLastSyncSuccessful != value))
				{
					this.SendPropertyChanging();
					this._CalenderImportLastSyncSuccessful = value;
					this.SendPropertyChanged("CalenderImportLastSyncSuccessful");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkedInURI", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._LinkedInURI = value;
					this.SendPropertyChanged("LinkedInURI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkypeAddress", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._SkypeAddress = value;
					this.SendPropertyChanged("SkypeAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceBookAddress", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._FaceBookAddress = value;
					this.SendPropertyChanged("FaceBookAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwitterAddress", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._TwitterAddress = value;
					this.SendPropertyChanged("TwitterAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportAbsence", DbType="Bit NOT NULL")]
		public bool CalendarImportAbsence
		{
			get
			{
				return this._CalendarImportAbsence;
			}
			set
			{
				if ((this._CalendarImportAbsence != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportAbsence = value;
					this.SendPropertyChanged("CalendarImportAbsence");
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,2) holds at most two digits on each side of the point: 5.5 or -12.75 fits, 100
		/// does not, and a value like 1.234 has more decimal places than the column keeps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportTimeZoneOffset", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> CalendarImportTimeZoneOffset
		{
			get
			{
				return this._CalendarImportTimeZoneOffset;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 1.5m with 1.50m is treated as no
				// change and raises nothing.
				if ((this._CalendarImportTimeZoneOffset != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportTimeZoneOffset = value;
					this.SendPropertyChanged("CalendarImportTimeZoneOffset");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL counter mapped to a plain int; a new object starts at 0 and null is
		/// impossible.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportFailedLoginAttemptCount", DbType="Int NOT NULL")]
		public int EmailImportFailedLoginAttemptCount
		{
			get
			{
				return this._EmailImportFailedLoginAttemptCount;
			}
			set
			{
				// Each increment made through this property is a real change, so every step raises
				// both events; setting it back to 0 from a non-zero value does too.
				if ((this._EmailImportFailedLoginAttemptCount != value))
				{
					this.SendPropertyChanging();
					this._EmailImportFailedLoginAttemptCount = value;
					this.SendPropertyChanged("EmailImportFailedLoginAttemptCount");
				}
			}
		}
		
		/// <summary>
		/// A second Int NOT NULL counter with the same rules: it starts at 0 and cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarImportFailedLoginAttemptCount", DbType="Int NOT NULL")]
		public int CalendarImportFailedLoginAttemptCount
		{
			get
			{
				return this._CalendarImportFailedLoginAttemptCount;
			}
			set
			{
				if ((this._CalendarImportFailedLoginAttemptCount != value))
				{
					this.SendPropertyChanging();
					this._CalendarImportFailedLoginAttemptCount = value;
					this.SendPropertyChanged("CalendarImportFailedLoginAttemptCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GooglePlusAddress", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._GooglePlusAddress = value;
					this.SendPropertyChanged("GooglePlusAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YouTubeChannelAddress", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._YouTubeChannelAddress = value;
					this.SendPropertyChanged("YouTubeChannelAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntryShowOnLogin", DbType="Bit NOT NULL")]
		public bool TimeEntryShowOnLogin
		{
			get
			{
				return this._TimeEntryShowOnLogin;
			}
			set
			{
				if ((this._TimeEntryShowOnLogin != value))
				{
					this.SendPropertyChanging();
					this._TimeEntryShowOnLogin = value;
					this.SendPropertyChanged("TimeEntryShowOnLogin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactSyncKey", DbType="NVarChar(MAX)")]
		public string ContactSyncKey
		{
			get
			{
				return this._ContactSyncKey;
			}
			set
			{
				if ((this._ContactSyncKey != value))
				{
					this.SendPropertyChanging();
					this._ContactSyncKey = value;
					this.SendPropertyChanged("ContactSyncKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportAllowDuplicate", DbType="Bit NOT NULL")]
		public bool EmailImportAllowDuplicate
		{
			get
			{
				return this._EmailImportAllowDuplicate;
			}
			set
			{
				if ((this._EmailImportAllowDuplicate != value))
				{
					this.SendPropertyChanging();
					this._EmailImportAllowDuplicate = value;
					this.SendPropertyChanged("EmailImportAllowDuplicate");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column; the setter stores the string as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTPSecretKey", DbType="NVarChar(MAX)")]
		public string TOTPSecretKey
		{
			get
			{
				return this._TOTPSecretKey;
			}
			set
			{
				if ((this._TOTPSecretKey != value))
				{
					this.SendPropertyChanging();
					this._TOTPSecretKey = value;
					this.SendPropertyChanged("TOTPSecretKey");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag mapped to bool; it stays false until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableTwoFactorAuthenticationOnPrivateNetwork", DbType="Bit NOT NULL")]
		public bool DisableTwoFactorAuthenticationOnPrivateNetwork
		{
			get
			{
				return this._DisableTwoFactorAuthenticationOnPrivateNetwork;
			}
			set
			{
				if ((this._DisableTwoFactorAuthenticationOnPrivateNetwork != value))
				{
					this.SendPropertyChanging();
					this._DisableTwoFactorAuthenticationOnPrivateNetwork = value;
					this.SendPropertyChanged("DisableTwoFactorAuthenticationOnPrivateNetwork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoogleCalendarRefreshToken", DbType="NVarChar(MAX)")]
		public string GoogleCalendarRefreshToken
		{
			get
			{
				return this._GoogleCalendarRefreshToken;
			}
			set
			{
				if ((this._GoogleCalendarRefreshToken != value))
				{
					this.SendPropertyChanging();
					this._GoogleCalendarRefreshToken = value;
					this.SendPropertyChanged("GoogleCalendarRefreshToken");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationAccessRoleId", DbType="Int")]
		public System.Nullable<int> ApplicationAccessRoleId
		{
			get
			{
				return this._ApplicationAccessRoleId;
			}
			set
			{
				if ((this._ApplicationAccessRoleId != value))
				{
					this.SendPropertyChanging();
					this._ApplicationAccessRoleId = value;
					this.SendPropertyChanged("ApplicationAccessRoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WhereAboutId", DbType="Int")]
		public System.Nullable<int> WhereAboutId
		{
			get
			{
				return this._WhereAboutId;
			}
			set
			{
				if ((this._WhereAboutId != value))
				{
					this.SendPropertyChanging();
					this._WhereAboutId = value;
					this.SendPropertyChanged("WhereAboutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCustomerContact", DbType="Bit NOT NULL")]
		public bool JobCustomerContact
		{
			get
			{
				return this._JobCustomerContact;
			}
			set
			{
				if ((this._JobCustomerContact != value))
				{
					this.SendPropertyChanging();
					this._JobCustomerContact = value;
					this.SendPropertyChanged("JobCustomerContact");
				}
			}
		}
		
		/// <summary>
		/// Same NVarChar(MAX) mapping as Optional1 to Optional5 above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional6", DbType="NVarChar(MAX)")]
		public string Optional6
		{
			get
			{
				return this._Optional6;
			}
			set
			{
				if ((this._Optional6 != value))
				{
					this.SendPropertyChanging();
					this._Optional6 = value;
					this.SendPropertyChanged("Optional6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional7", DbType="NVarChar(MAX)")]
		public string Optional7
		{
			get
			{
				return this._Optional7;
			}
			set
			{
				if ((this._Optional7 != value))
				{
					this.SendPropertyChanging();
					this._Optional7 = value;
					this.SendPropertyChanged("Optional7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional8", DbType="NVarChar(MAX)")]
		public string Optional8
		{
			get
			{
				return this._Optional8;
			}
			set
			{
				if ((this._Optional8 != value))
				{
					this.SendPropertyChanging();
					this._Optional8 = value;
					this.SendPropertyChanged("Optional8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional9", DbType="NVarChar(MAX)")]
		public string Optional9
		{
			get
			{
				return this._Optional9;
			}
			set
			{
				if ((this._Optional9 != value))
				{
					this.SendPropertyChanging();
					this._Optional9 = value;
					this.SendPropertyChanged("Optional9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional10", DbType="NVarChar(MAX)")]
		public string Optional10
		{
			get
			{
				return this._Optional10;
			}
			set
			{
				if ((this._Optional10 != value))
				{
					this.SendPropertyChanging();
					this._Optional10 = value;
					this.SendPropertyChanged("Optional10");
				}
			}
		}

		/// <summary>
		/// The spaces around the equals signs don't change the mapping; the attribute works the
		/// same way as every other Column attribute in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailPublicImportFolder", DbType = "NVarChar(MAX)")]
		public string EmailPublicImportFolder
		{
			get
			{
				return this._EmailPublicImportFolder;
			}
			set
			{
				// Same ordinal string comparison as the other text columns, so null and an empty
				// string count as different values.
				if ((this._EmailPublicImportFolder != value))
				{
					this.SendPropertyChanging();
					this._EmailPublicImportFolder = value;
					this.SendPropertyChanged("EmailPublicImportFolder");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before a field is written; handlers always receive the
		/// shared args with an empty name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by SendPropertyChanged after a field is written; each raise names the one
		/// property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before the store. It is virtual, so a derived class can add work
		/// here; an override that does not raise the event can leave a change unseen by a listener
		/// that relies on it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null and nothing is raised, so an object that
			// nobody tracks still accepts assignments.
			if ((this.PropertyChanging != null))
			{
				// Handlers run synchronously on the thread running the setter, and all of them get
				// the same shared argument object.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the store with the property's name. It is virtual like its
		/// counterpart, and it runs only when the value really changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built per call because each one carries a different
				// property name; if a handler throws here, the new value has already been stored.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
