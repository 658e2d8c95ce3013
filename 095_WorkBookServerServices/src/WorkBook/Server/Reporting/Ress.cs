#pragma warning disable 1591

namespace WorkBook.Server.Reporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the dbo.Ress table, so queries against a Table&lt;Ress&gt; are translated
	/// to SQL on that table and each result row becomes a Ress. Every column attribute in the class
	/// uses UpdateCheck.Never. Only TStamp, as the version member, takes part in the optimistic
	/// concurrency check.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Each Storage setting in the column attributes names one of these fields. When LINQ to
		/// SQL loads a row, it writes straight into the field and skips the setter, so no change
		/// events fire and nothing is marked as modified. A field renamed here must also be renamed
		/// in its Storage string, or the mapping fails at run time.
		/// </summary>
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		/// <summary>
		/// A Nullable&lt;int&gt; field stands for a nullable Int column. A null here is sent as SQL
		/// NULL, and a NULL read from the database leaves the field null, not 0.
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
		/// Holds the rowversion the database gave the row on its last write. It is refreshed after
		/// each insert and update, so a stale object can be detected.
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
		
		private System.Data.Linq.Binary _Picture;
		
		/// <summary>
		/// One instance is shared by every instance and every property, so raising PropertyChanging
		/// allocates nothing. Because its property name is empty, a listener cannot tell which
		/// property is about to change, only that the object is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
    /// <summary>
    /// A DataContext that tracks this object subscribes here. The first time the event fires for an
    /// object, it copies the current values as the original state, which it later compares against
    /// to find changed columns.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
		
    /// <summary>
    /// Raised after a field has taken its new value, with the property's name, so bound UI or other
    /// listeners can read the new value.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
				/// <summary>
				/// Leaves every field at its default: 0 for RessID and RessTypeID, false for each
				/// bool, null for strings, nullable numbers, dates and binaries. A new object
				/// inserted as is sends those values. The exceptions are RessID and TStamp, which
				/// the database fills in.
				/// </summary>
				public Ress()
		{
		}
		
		/// <summary>
		/// The identity primary key. LINQ to SQL leaves it out of an INSERT and reads the generated
		/// number back into _RessID afterwards. For example, a new object holds 0 until
		/// SubmitChanges, then holds the number the database assigned. The key also identifies the
		/// object in the DataContext's identity cache, so changing it on a tracked object is not a
		/// way to point it at another row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				// Returns early when the new value equals the current one, so assigning the same
				// value raises no events. A tracked object therefore does not start change
				// tracking just because a value was written again.
				if ((this._RessID != value))
				{
					// Must run before the assignment. A tracking DataContext copies the original
					// values when this event fires, and assigning first would put the new value
					// into that copy. The change would then be lost on SubmitChanges.
					this.SendPropertyChanging();
					this._RessID = value;
					// The string must match the property name exactly, because listeners look the
					// property up by this name. A mismatch is not caught at compile time.
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, and CanBeNull=false tells LINQ to SQL that null is not a valid
		/// value. The constructor leaves _RessNavn null, so an object inserted without setting it
		/// cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="VarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		/// <summary>
		/// Matches a SmallInt column, so the value range is that of short, -32768 to 32767. A new
		/// object holds 0 until it is set.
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
		
		/// <summary>
		/// For Nullable&lt;int&gt;, != is the lifted operator. null against 5 counts as a change,
		/// and null against null does not, so clearing an already empty value raises nothing.
		/// </summary>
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
		/// The setter does not check length. The VarChar(255) limit is enforced only by the
		/// database when changes are submitted, so a longer string passes here and is refused at
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		/// With VarChar(5), a six-character value such as "ABCDEF" is accepted by this setter and
		/// fails only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LandekodeID", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webadr", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		/// A bool field matches a Bit NOT NULL column. It can never hold a missing value, and a new
		/// object sends false unless it is set.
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
		
		/// <summary>
		/// This is the only string column mapped as NVarChar. The other string columns are VarChar,
		/// which stores text in the database collation's code page, while this one keeps full
		/// Unicode.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFld", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessCreate", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUpdate", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		/// Mapped to the legacy Text type, not a VarChar with a length, so this column has no
		/// length limit.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		/// SQL Server's DateTime type starts at the year 1753. A DateTime such as
		/// default(DateTime), which is in year 1, cannot be stored, while null is stored as NULL.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegistrationNumber", DbType="VarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		/// Not marked as database-generated, so an insert or update sends whatever this field
		/// holds. Nothing in this class sets it.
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
		/// The rowversion column. IsVersion makes LINQ to SQL add the TStamp value held in the
		/// object to the WHERE clause of each UPDATE and DELETE. If another writer has changed the
		/// row since it was loaded, no row matches and SubmitChanges reports a change conflict.
		/// AutoSync.Always reads the new value back after every insert and update, so the next
		/// submit compares against the latest version.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUsername", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPDir", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		/// Binary data in the legacy Image type. It is loaded with the rest of the row, since this
		/// mapping has no deferred loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image", UpdateCheck=UpdateCheck.Never)]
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
		/// Every setter calls this method before changing a field. It is protected virtual, so a
		/// subclass can add behavior. An override that does not raise the event keeps a tracking
		/// DataContext from copying the original values at the right moment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The event is null when nothing has subscribed, for example on an object that no
			// DataContext tracks. In that case the setter just assigns the value.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared args with an empty name, because the tracker only needs to
				// know that this object is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this method after the field has been assigned, passing the property's
		/// own name. As with SendPropertyChanging, a subclass can override it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this allocates new event args on each call so they
				// can carry the name of the changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
