/*
 * Maps rows of the dbo.Ress table onto Contact objects for LINQ to SQL and exposes them through
 * WCF RIA Services. Each mapped column has a private backing field and a public property. The
 * property's setter acts only when the value differs: it raises PropertyChanging with a shared
 * empty argument, stores the value, then raises PropertyChanged with the property's name. A
 * DataContext tracking the object uses the first of those events to note it as modified. The
 * Countries collection links Country rows whose CountryId equals this contact's CountryCountyId,
 * and its attach and detach callbacks keep each Country's Contact back-reference in step. The
 * nested ContactMetadata class carries the data-annotation attributes, including Include on
 * Countries.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Linq.Expressions;
		using System.ComponentModel.DataAnnotations;
	
	/// <summary>
	/// Class to represent the Ress table.
	/// </summary>
	[MetadataType(typeof(Contact.ContactMetadata))]
	[Table(Name="dbo.Ress")]
	public class Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One PropertyChangingEventArgs with an empty name is shared by every Contact and every
		/// property, so raising PropertyChanging allocates nothing. Listeners therefore learn only
		/// that the object is about to change, not which member, and cannot use PropertyName to
		/// tell properties apart.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; it stays zero on a new Contact until the database
		/// assigns a value on insert.
		/// </summary>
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
		
		/// <summary>
		/// Nullable DateTime fields such as this one hold null when the column is NULL; the other
		/// DateTime fields below follow the same pattern.
		/// </summary>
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
		/// Holds the row version read from the database; it is null on a Contact that has not yet
		/// been inserted.
		/// </summary>
		private Binary _TStamp;
		
		private bool _UserFinance;
		
		private string _FTPUsername;
		
		private string _FTPPassword;
		
		private string _FTPDir;
		
		private System.Nullable<int> _FTPClean;
		
		private System.Nullable<int> _InterfaceLcid;
		
		private System.Nullable<int> _ReportLCID;
		
		private string _PublicNum;
		
		/// <summary>
		/// Holds the image column's bytes as a Binary, null when the column is NULL.
		/// </summary>
		private Binary _Picture;
		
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
		/// Created once in the constructor and never replaced; the Countries setter copies into it
		/// instead, so the attach and detach callbacks bound there stay in force for the object's
		/// lifetime.
		/// </summary>
		private EntitySet<Country> _Countries;

		/// <summary>
		/// LINQ to SQL runs this parameterless constructor both for new contacts and for rows it
		/// materializes from a query, so the Countries set exists in every case before any property
		/// is read.
		/// </summary>
		public Contact()
		{
			// The two callbacks run when a Country is added to or removed from the set, which is
			// how the Country side's Contact reference is kept in step without the caller setting
			// it.
			this._Countries = new EntitySet<Country>(new Action<Country>(this.attach_Countries), new Action<Country>(this.detach_Countries));
		}
		
		/// <summary>
		/// Primary key filled by an identity column. Because IsDbGenerated is set, the value is
		/// left out of INSERT statements, and AutoSync.OnInsert reads the generated key back into
		/// _RessID after SubmitChanges, so a new Contact shows 0 before submit and the database's
		/// number after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				// Reads come straight from the backing field; when LINQ to SQL loads a row it
				// writes the field named in Storage directly, so loading raises no change events
				// and does not mark the object modified.
				return this._RessID;
			}
			set
			{
				// The guard skips both events when the value is unchanged, so assigning the same
				// key again does not mark the object as modified. For example, setting 42 over 42
				// does nothing, while 42 over 0 raises PropertyChanging then PropertyChanged.
				if ((this._RessID != value))
				{
					// PropertyChanging must fire before the field is overwritten. A DataContext
					// tracking this object takes its copy of the original values on that event,
					// and firing it afterwards would record the new value as the original.
					this.SendPropertyChanging();
					this._RessID = value;
					// The name passed here is a string literal that must match the property name
					// exactly, or bound listeners will not refresh; keep the two in step when
					// renaming.
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// Mapped as NVarChar(255) NOT NULL with CanBeNull=false, so the database will not hold a
		/// null here. The setter itself checks neither null nor length; the 255-character limit
		/// belongs to the column alone.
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
				// String inequality compares contents, not references, so assigning an equal
				// string built elsewhere raises no events. Null and the empty string count as
				// different values, so switching between them raises both events.
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column held in a short, so values must lie between -32768 and 32767; the C#
		/// type enforces that range wherever the value is assigned.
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
		/// Every column in this class uses UpdateCheck.Never, so none of them is compared in the
		/// WHERE clause of an UPDATE; conflicting edits are detected through TStamp alone.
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
				// Comparing two Nullable<int> values treats two nulls as equal and null against
				// any number as unequal, so going from null to 0 raises both events while null to
				// null raises none.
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
		/// AdrL1 and AdrL2 are separate NVarChar(255) columns; both are nullable in the database,
		/// so a null assigned here is stored as NULL.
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
		
		/// <summary>
		/// The setter accepts any length; the five-character limit is on the column only.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="NVarChar(50)", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		/// NVarChar(200), shorter than the 255 used for the address lines above.
		/// </summary>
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
		/// nvarchar(MAX) sets no fixed length, unlike the sized text columns around it.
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
		
		/// <summary>
		/// Tel1, Tel2, TelMobil and Fax are each free-text NVarChar(255) columns; no format is
		/// checked, so any string, including an empty one, is stored as given.
		/// </summary>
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
		
		/// <summary>
		/// Stored as given; no association is declared for it in this class, so it is a plain value
		/// rather than a navigable reference.
		/// </summary>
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
		/// Bit NOT NULL maps to a plain bool, so a new Contact starts with false here and inserts
		/// false unless the caller sets it; the same holds for every bool column in this class.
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
				// A bool has only two values, so this guard lets through exactly the assignments
				// that flip the flag.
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
		
		/// <summary>
		/// LinkKey and LinkCd are stored independently; setting one does not touch the other.
		/// </summary>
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
		
		/// <summary>
		/// The property keeps its lower-case first letter, and the string passed to
		/// SendPropertyChanged repeats it exactly, since listeners match on that spelling.
		/// </summary>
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
		
		/// <summary>
		/// RessCreate and RessUpdate are nvarchar(200) text columns, separate from the CreateDate
		/// and UpdateDate DateTime columns further down; nothing in this class fills in either
		/// pair.
		/// </summary>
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
		
		/// <summary>
		/// Plain NVarChar(255) text; no address format is checked here.
		/// </summary>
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
		
		/// <summary>
		/// No association is declared on this column, so it holds an int only and loads no related
		/// object.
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
		
		/// <summary>
		/// The ColumnAttribute gives no Name, so LINQ to SQL uses the property name as the column
		/// name; renaming this property, including its spelling, would change which column it maps
		/// to. The same holds for every column here.
		/// </summary>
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
		/// SQL Server's datetime range does not reach DateTime.MinValue, so null is the value to
		/// use for no date; the setter does not check the range.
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
		
		/// <summary>
		/// nvarchar(50); the setter checks neither length nor uniqueness.
		/// </summary>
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
		
		/// <summary>
		/// The setter stores the string as given and does not change UserPWIsHashed; a caller
		/// changing one must keep the other in step.
		/// </summary>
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
		
		/// <summary>
		/// UserPWExpireDate and UserPWChangeDate are independent nullable dates; setting UserPW
		/// updates neither of them.
		/// </summary>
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
		
		/// <summary>
		/// TmpId and TmpCd are plain columns like the rest; nothing in this class sets or clears
		/// them.
		/// </summary>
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
		
		/// <summary>
		/// CreateId, CreateDate, UpdateId and UpdateDate are ordinary writable columns, not
		/// database-generated ones, so their values are whatever code assigns before submit.
		/// </summary>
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
		/// Row version column. IsVersion makes LINQ to SQL add it to the WHERE clause of UPDATE and
		/// DELETE statements, so a row changed elsewhere since it was read raises
		/// ChangeConflictException on SubmitChanges; AutoSync.Always reads the new stamp back after
		/// every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", CanBeNull=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary TStamp
		{
			get
			{
				return this._TStamp;
			}
			set
			{
				// Because Storage names _TStamp, the synchronized stamp is written straight into
				// the field, so this setter and its events run only when code assigns TStamp
				// itself.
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
		
		/// <summary>
		/// FTPUsername, FTPPassword and FTPDir are each nvarchar(50) and are stored exactly as
		/// assigned.
		/// </summary>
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
		
		/// <summary>
		/// InterfaceLcid and ReportLCID are separate nullable ints, stored as given and not
		/// validated here.
		/// </summary>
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
		/// Image column mapped to Binary; CanBeNull=true allows a contact with no picture. Binary's
		/// equality compares contents, so assigning a new Binary with the same bytes raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Picture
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
		
		/// <summary>
		/// AvailableStatus, Sex and ContactType are nullable ints with no meaning attached to their
		/// values anywhere in this class.
		/// </summary>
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
		
		/// <summary>
		/// A plain nullable int; only CountryCountyId below takes part in the Countries
		/// association.
		/// </summary>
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
		
		/// <summary>
		/// This is the ThisKey of the Countries association: the set relates to Country rows whose
		/// CountryId equals this value, and a null matches none. The setter raises only the usual
		/// events and does not touch _Countries.
		/// </summary>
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
		/// The six Allow flags are independent bools; no setter changes another, so AllowBulkEmail
		/// can be true while AllowEmail is false.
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
		/// UDC1 to UDC5 are five NVarChar(MAX) text columns with identical mapping and setter
		/// logic.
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
		/// Optional1 to Optional5 are NVarChar(50), much shorter than the UDC columns above.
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
		
		/// <summary>
		/// IsLeadSource and IsPartner are independent Bit NOT NULL flags, false on a new contact.
		/// </summary>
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
		
		/// <summary>
		/// A stored flag only; its setter neither reads nor changes UserPW.
		/// </summary>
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
		
		/// <summary>
		/// Written only when code assigns it; nothing in this class updates it.
		/// </summary>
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
		
		/// <summary>
		/// Association named Contact_Country, joining this contact's CountryCountyId to
		/// Country.CountryId. For example, a contact with CountryCountyId 7 relates to Country rows
		/// whose CountryId is 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_Country", Storage="_Countries", ThisKey="CountryCountyId", OtherKey="CountryId")]
		public EntitySet<Country> Countries
		{
			get
			{
				// Returns the same EntitySet instance every time; with deferred loading,
				// enumerating it is what queries the related rows.
				return this._Countries;
			}
			set
			{
				// Assign replaces the set's contents with the items of value rather than swapping
				// the reference, so each removed Country passes through detach_Countries and each
				// added one through attach_Countries.
				this._Countries.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised before a value changes; a DataContext tracking this object subscribes here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value changes, carrying the property's name, so data-binding listeners
		/// know which member to refresh.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter and by both association callbacks; it always passes the shared
		/// empty-name argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Checks for subscribers first, since invoking an event with none attached would throw
			// NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments on each call because they carry
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Countries(Country entity)
		{
			// Raising PropertyChanging on the contact first lets a tracking DataContext record
			// that this object is being modified before the country's reference moves.
			this.SendPropertyChanging();
			// Points the added Country back at this contact; this runs for every Country added to
			// the set, including through Assign.
			entity.Contact = this;
		}
		
		private void detach_Countries(Country entity)
		{
			// Marks the contact as changing before the link is cut, in the same order as
			// attach_Countries.
			this.SendPropertyChanging();
			// Clears the removed Country's Contact reference so the two sides of the association
			// agree.
			entity.Contact = null;
		}

		
		/// <summary>
		/// Buddy class named by the MetadataType attribute on Contact. Data-annotation and RIA
		/// Services attributes placed on its properties apply to the Contact property of the same
		/// name; the class is never instantiated for data.
		/// </summary>
		internal sealed class ContactMetadata
		{
			
			/// <summary>
			/// Property names here must match Contact's property names for their attributes to be
			/// picked up; a name found only here has no effect.
			/// </summary>
			public int RessID {get;set;}
			public string RessNavn {get;set;}
			public short RessTypeID {get;set;}
			public System.Nullable<int> RessAnsvar {get;set;}
			public System.Nullable<int> KonIDprimaer {get;set;}
			public string AdrL1 {get;set;}
			public string AdrL2 {get;set;}
			public string LandekodeID {get;set;}
			public string PostKodeID {get;set;}
			public string ByNavn {get;set;}
			public string Webadr {get;set;}
			public string Tel1 {get;set;}
			public string Tel2 {get;set;}
			public string TelMobil {get;set;}
			public string Fax {get;set;}
			public System.Nullable<int> BranchekodeID {get;set;}
			public bool RessAktiv {get;set;}
			public bool RessUse {get;set;}
			public System.Nullable<int> LinkKey {get;set;}
			public string LinkCd {get;set;}
			public bool DocUse {get;set;}
			public bool LevVis {get;set;}
			public System.Nullable<int> RessFktID {get;set;}
			public System.Nullable<int> mFldID {get;set;}
			public string RessFld {get;set;}
			public string RessCreate {get;set;}
			public string RessUpdate {get;set;}
			public string Comment {get;set;}
			public string Email {get;set;}
			public System.Nullable<int> ParentResId {get;set;}
			public System.Nullable<int> PorId {get;set;}
			public string PostTitle {get;set;}
			public System.Nullable<int> ResDepId {get;set;}
			public bool UsePrimaryAdress {get;set;}
			public bool UserAccess {get;set;}
			public System.Nullable<int> UserAcountType {get;set;}
			public System.Nullable<System.DateTime> UserExpireDate {get;set;}
			public string UserLogin {get;set;}
			public string UserPW {get;set;}
			public System.Nullable<System.DateTime> UserPWExpireDate {get;set;}
			public System.Nullable<System.DateTime> UserPWChangeDate {get;set;}
			public string ResInitials {get;set;}
			public bool PorMsgBoardAllowCreate {get;set;}
			public string PublicRegistrationNumber {get;set;}
			public System.Nullable<int> TmpId {get;set;}
			public string TmpCd {get;set;}
			public System.Nullable<int> CreateId {get;set;}
			public System.Nullable<System.DateTime> CreateDate {get;set;}
			public System.Nullable<int> UpdateId {get;set;}
			public System.Nullable<System.DateTime> UpdateDate {get;set;}
			public Binary TStamp {get;set;}
			public bool UserFinance {get;set;}
			public string FTPUsername {get;set;}
			public string FTPPassword {get;set;}
			public string FTPDir {get;set;}
			public System.Nullable<int> FTPClean {get;set;}
			public System.Nullable<int> InterfaceLcid {get;set;}
			public System.Nullable<int> ReportLCID {get;set;}
			public string PublicNum {get;set;}
			public Binary Picture {get;set;}
			public System.Nullable<int> AppMenuReleaseState {get;set;}
			public string DummyImageFile {get;set;}
			public System.Nullable<int> AccessRoleId {get;set;}
			public System.Nullable<int> AvailableStatus {get;set;}
			public System.Nullable<int> Sex {get;set;}
			public System.Nullable<System.DateTime> Birthday {get;set;}
			public System.Nullable<int> ContactType {get;set;}
			public string Department {get;set;}
			public System.Nullable<int> CountryStateId {get;set;}
			public int CountryCountyId {get;set;}
			public bool AllowMail {get;set;}
			public bool AllowEmail {get;set;}
			public bool AllowBulkEmail {get;set;}
			public bool AllowPhone {get;set;}
			public bool AllowSms {get;set;}
			public bool AllowSendMarketing {get;set;}
			public string UDC1 {get;set;}
			public string UDC2 {get;set;}
			public string UDC3 {get;set;}
			public string UDC4 {get;set;}
			public string UDC5 {get;set;}
			public string Optional1 {get;set;}
			public string Optional2 {get;set;}
			public string Optional3 {get;set;}
			public string Optional4 {get;set;}
			public string Optional5 {get;set;}
			public bool IsLeadSource {get;set;}
			public bool IsPartner {get;set;}
			public bool UserPWIsHashed {get;set;}
			public System.Nullable<System.DateTime> LastLoginDate { get; set; }
			
			/// <summary>
			/// Include tells WCF RIA Services to send the associated Country entities along with a
			/// contact when the query that returns the contact has loaded them.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public EntityRef<Country> Countries {get;set;}
		}


	}
}
