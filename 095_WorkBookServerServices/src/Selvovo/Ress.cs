/*
 * Maps each row of the dbo.Ress table to one LINQ to SQL entity object. Every column is a private
 * field behind a property that carries a Column attribute. Each setter compares the incoming value
 * with the field and returns silently when they match. Otherwise it raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property name, and the DataContext change
 * tracker and any bound listeners rely on that sequence. The nested metadata class adds Include
 * attributes for the domain service layer. Because every column uses UpdateCheck.Never, optimistic
 * concurrency on updates rests on the TStamp version column alone.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// Table binds this class to dbo.Ress. MetadataTypeAttribute tells the data annotation and RIA
	/// Services machinery to read extra attributes from RessMetaData and apply them by member name,
	/// as if they were declared here.
	/// </summary>
	[Table(Name="dbo.Ress")]
	[MetadataTypeAttribute(typeof(Ress.RessMetaData))]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is reused for every PropertyChanging event, so no object is
		/// allocated per change. The cost is that handlers of PropertyChanging cannot learn from
		/// the args which property is about to change; only PropertyChanged carries a name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity primary key. For an entity that has not been inserted yet it keeps
		/// the int default of zero until the database generates the value.
		/// </summary>
		private int _RessID;
		
		private string _RessNavn;
		
		/// <summary>
		/// Declared as short so it matches the SmallInt column. Values outside the short range
		/// cannot be represented here at all.
		/// </summary>
		private short _RessTypeID;
		
		/// <summary>
		/// Nullable int fields map to Int columns declared without NOT NULL, so null here is
		/// written as a database NULL.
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
		/// Bool fields map to Bit NOT NULL columns. On a freshly constructed entity they are false
		/// and are inserted as 0 unless set.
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
		/// Version stamp filled in by the database. Client code never produces it; it is copied
		/// back from the row after each insert or update.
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
		/// Raw image bytes stored in an Image column. It may be null, in which case no picture is
		/// stored.
		/// </summary>
		private System.Data.Linq.Binary _Picture;
		
		private string _Optional1;
		
		private string _Optional2;
		
		private string _Optional3;
		
		private string _Optional4;
		
		private string _Optional5;
		
		private System.Nullable<int> _AppMenuReleaseState;
		
		private string _DummyImageFile;
		
		/// <summary>
		/// Nothing is initialized here, so every field starts at its CLR default: numbers 0, bools
		/// false, strings, nullables and Binary null. RessNavn maps to a NOT NULL column, so the
		/// database rejects an insert unless a name is assigned first.
		/// </summary>
		public Ress()
		{
		}

		/// <summary>
		/// Raised before a field changes. LINQ to SQL subscribes when the entity is attached so it
		/// can snapshot original values lazily instead of copying every entity up front.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a field changes, carrying the property name, for data binding and other
		/// observers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Mapped as the identity primary key. IsDbGenerated means inserts let the database choose
		/// the value, and AutoSync.OnInsert copies the generated key back into this property once
		/// SubmitChanges inserts the row. After insert, a new entity reports the real key instead
		/// of 0.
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
				// This guard gives every setter its no-op behaviour. For example, with _RessID at
				// 42, assigning 42 raises no events, so the entity is not marked modified and data
				// binding is not notified; assigning 43 goes through the full changing, store,
				// changed sequence.
				if ((this._RessID != value))
				{
					// PropertyChanging must fire before the field is overwritten. The change
					// tracker takes its snapshot of original values when it sees this event. If
					// the assignment came first, the snapshot would already hold the new value and
					// the change could go undetected at SubmitChanges.
					this.SendPropertyChanging();
					this._RessID = value;
					// The name passed must match the property name exactly. Binding listeners
					// match on this string, and a misspelling would leave bound views stale
					// without any error.
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL makes the name mandatory. The setter itself
		/// accepts null; only the database refuses it when changes are submitted.
		/// </summary>
		[Column(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				// String inequality compares contents, not references, so assigning an equal
				// string held in a different instance raises no events. Null and the empty string
				// count as different values here, so switching between them does raise both
				// events.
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
		
		[Column(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessAnsvar
		{
			get
			{
				return this._RessAnsvar;
			}
			set
			{
				// The lifted nullable comparison treats null as a value of its own. For example,
				// null to 5 counts as a change and null to null does not, so clearing an already
				// empty field stays silent.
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
		
		[Column(Storage="_AdrL1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_AdrL2", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		/// The column holds at most 5 characters. Nothing in this setter checks length, so an
		/// overlong value is only refused by the database when changes are submitted; the same
		/// holds for every sized string column below.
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
		
		[Column(Storage="_PostKodeID", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ByNavn", DbType="nvarchar(150)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Webadr", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Tel1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Tel2", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_TelMobil", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Fax", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		/// A bool cannot be null, so this property always has a definite value. A new entity
		/// inserts false here unless it is set before submitting.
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
		
		[Column(Storage="_RessFld", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Mapped to the legacy Text type, so the column has no fixed length limit like the
		/// nvarchar columns around it.
		/// </summary>
		[Column(Storage="_Comment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Email", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PostTitle", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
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
		/// Declared NVarChar(MAX), so unlike most string columns here there is no small length
		/// limit on this value.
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
		
		[Column(Storage="_ResInitials", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PublicRegistrationNumber", DbType="nvarchar(250)", UpdateCheck=UpdateCheck.Never)]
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
		/// rowversion column used as the concurrency token. IsVersion makes LINQ to SQL add the
		/// original stamp to the WHERE clause of updates and deletes. If another writer changed the
		/// row in the meantime, no row matches and SubmitChanges reports a change conflict.
		/// AutoSync.Always reloads the new stamp after every insert and update so the next save
		/// compares against the current value.
		/// </summary>
		[Column(Storage="_TStamp", CanBeNull=true, AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true)]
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
		/// Nullable Int column. Like the other nullable columns, null is a legal stored value, and
		/// moving to or from null raises the change events.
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
		
		[Column(Storage="_PublicNum", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
		/// Image column mapped to Binary with CanBeNull=true, so null means no stored picture. The
		/// setter's inequality test decides whether a new Binary value counts as a change.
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
		/// The first of five identical NVarChar(50) columns, Optional1 to Optional5. Each keeps the
		/// same setter pattern and length limit.
		/// </summary>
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
		/// Nullable Int column whose setter follows the same guard, event and assignment order as
		/// every other property in the class.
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
		/// The last mapped column, an NVarChar(255) string. Like the other columns, it does not
		/// take part in update checks.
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
		/// Used only as an attribute carrier named by MetadataTypeAttribute. The private
		/// constructor keeps it from being instantiated, and its properties are never read at run
		/// time as values. Only their attributes are discovered through reflection by member name.
		/// </summary>
		internal sealed class RessMetaData
		{
			private RessMetaData()
			{
			}

			/// <summary>
			/// IncludeAttribute asks the domain service to serialize the associated CountryCounty
			/// entity along with this entity when it is returned to the client.
			/// </summary>
			[IncludeAttribute()]
			public CountryCounty CountryCounty { get; set; }

			/// <summary>
			/// Same as above for CountryState, so clients receive the related state record together
			/// with this entity.
			/// </summary>
			[IncludeAttribute()]
			public CountryState CountryState { get; set; }
		}
		
		/// <summary>
		/// Called by every setter before assignment. When nobody has subscribed, the call does
		/// nothing, so detached entities change silently. Marked virtual so a derived class can
		/// hook or replace the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared name-less args instance, so a handler has to inspect the
				// sender itself if it needs to know what is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after assignment with that property's name. Unlike the changing
		/// event, it allocates a new args object each time so the name can be carried.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously on the setter's thread, before the setter returns, so
				// a handler that throws aborts the setter after the field has already been
				// updated.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
