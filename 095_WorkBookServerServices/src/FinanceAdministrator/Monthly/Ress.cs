/*
 * Maps one row of the dbo.Ress table to an object for LINQ to SQL and reports each property change
 * so a DataContext can track edits. Every mapped column has a private backing field, named in its
 * ColumnAttribute's Storage, which LINQ to SQL fills directly when it loads rows. Each column also
 * has a public property whose setter does work only when the new value differs. A changing setter
 * calls its partial Changing hook, raises PropertyChanging, assigns the field, raises
 * PropertyChanged, then calls its Changed hook, in that order. The link to FinPeriodCheckList rows
 * goes through an EntitySet whose attach and detach callbacks keep each child's Ress reference in
 * step with the collection.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name. It is passed on every
		/// PropertyChanging raise, so no setter allocates for it. Listeners therefore learn that
		/// this entity is about to change but not which property; the name only arrives with
		/// PropertyChanged. Because the field is static, every Ress object hands out the same
		/// instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for RessID. LINQ to SQL writes it directly through the Storage name when
		/// it materializes a row and when it syncs the generated identity after an insert, so those
		/// writes raise no change events. On a newly constructed object it stays 0 until the insert
		/// is submitted.
		/// </summary>
		private int _RessID;
		
		/// <summary>
		/// Holds RessNavn. It is null on a new object even though the column is NOT NULL, so it has
		/// to be set before the object is inserted.
		/// </summary>
		private string _RessNavn;
		
		/// <summary>
		/// Plain short with no null state, matching the SmallInt NOT NULL column. It defaults to 0
		/// on a new object.
		/// </summary>
		private short _RessTypeID;
		
		/// <summary>
		/// Nullable int fields like this one map Int columns that allow NULL. Null here is written
		/// as SQL NULL on submit, and HasValue is false for rows whose column is NULL.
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
		/// Bit NOT NULL columns map to plain bool fields like this one. A newly constructed Ress
		/// therefore carries false in each of them and is inserted with 0 unless the property is
		/// set.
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
		/// Row-version bytes. Null on a new object until the first insert is submitted and LINQ to
		/// SQL reads back the value the database produced.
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
		/// Raw bytes for the Image column, wrapped in Binary. Null means the column is NULL.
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
		
		private string _CountryStateId;
		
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

		/// <summary>
		/// Child FinPeriodCheckList rows whose IsDoneResId equals this RessID. The constructor
		/// creates the set once; the FinPeriodCheckLists setter only replaces its contents and
		/// never the reference.
		/// </summary>
		private EntitySet<FinPeriodCheckList> _FinPeriodCheckLists;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hook run at the end of the constructor. Like every partial method declared in this
		/// region, it has no body here. If no other part of the partial class implements it, C#
		/// drops the call and its arguments are never evaluated.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each column has a pair of hooks. The Changing hook receives the incoming value while the
		/// field still holds the old one. The Changed hook runs after the field is assigned and
		/// PropertyChanged is raised. An exception thrown from a Changing hook stops the setter
		/// before SendPropertyChanging, so neither the field nor the change tracker sees the new
		/// value.
		/// </summary>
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
		partial void OnTStampChanging(Binary value);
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
		partial void OnPictureChanging(Binary value);
		partial void OnPictureChanged();
		partial void OnAppMenuReleaseStateChanging(System.Nullable<int> value);
		partial void OnAppMenuReleaseStateChanged();
		partial void OnDummyImageFileChanging(string value);
		partial void OnDummyImageFileChanged();
		partial void OnAccessRoleIdChanging(System.Nullable<int> value);
		partial void OnAccessRoleIdChanged();
		partial void OnAvailableStatusChanging(System.Nullable<int> value);
		partial void OnAvailableStatusChanged();
		partial void OnSexChanging(System.Nullable<int> value);
		partial void OnSexChanged();
		partial void OnBirthdayChanging(System.Nullable<System.DateTime> value);
		partial void OnBirthdayChanged();
		partial void OnContactTypeChanging(System.Nullable<int> value);
		partial void OnContactTypeChanged();
		partial void OnDepartmentChanging(string value);
		partial void OnDepartmentChanged();
		partial void OnCountryStateIdChanging(string value);
		partial void OnCountryStateIdChanged();
		partial void OnCountryCountyIdChanging(System.Nullable<int> value);
		partial void OnCountryCountyIdChanged();
		partial void OnAllowMailChanging(bool value);
		partial void OnAllowMailChanged();
		partial void OnAllowEmailChanging(bool value);
		partial void OnAllowEmailChanged();
		partial void OnAllowBulkEmailChanging(bool value);
		partial void OnAllowBulkEmailChanged();
		partial void OnAllowPhoneChanging(bool value);
		partial void OnAllowPhoneChanged();
		partial void OnAllowSmsChanging(bool value);
		partial void OnAllowSmsChanged();
		partial void OnAllowSendMarketingChanging(bool value);
		partial void OnAllowSendMarketingChanged();
		partial void OnUDC1Changing(string value);
		partial void OnUDC1Changed();
		partial void OnUDC2Changing(string value);
		partial void OnUDC2Changed();
		partial void OnUDC3Changing(string value);
		partial void OnUDC3Changed();
		partial void OnUDC4Changing(string value);
		partial void OnUDC4Changed();
		partial void OnUDC5Changing(string value);
		partial void OnUDC5Changed();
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
		partial void OnIsLeadSourceChanging(bool value);
		partial void OnIsLeadSourceChanged();
		partial void OnIsPartnerChanging(bool value);
		partial void OnIsPartnerChanged();
		#endregion
		
		/// <summary>
		/// Builds an empty entity: every reference field is null, every value field holds its
		/// default, and the only object created is the child collection.
		/// </summary>
		public Ress() {
			// The attach and detach callbacks make the EntitySet call back into this object
			// whenever a FinPeriodCheckList is added or removed. That is how a child's Ress
			// reference follows the collection.
			this._FinPeriodCheckLists = new EntitySet<FinPeriodCheckList>(new Action<FinPeriodCheckList>(this.attach_FinPeriodCheckLists), new Action<FinPeriodCheckList>(this.detach_FinPeriodCheckLists));
			// Runs last, so an OnCreated implementation already finds the collection in place.
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY primary key. IsDbGenerated makes LINQ to SQL leave the column out of the
		/// INSERT, so a value set here before the insert is not sent. AutoSync.OnInsert then copies
		/// the generated number into _RessID. While object tracking is on, the key also feeds the
		/// DataContext identity cache, so two queries that return the same RessID yield the same
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID {
			get {
				return this._RessID;
			}
			set {
				// The guard makes assigning the current value a no-op: no hooks run, no events
				// fire and the entity is not marked changed. For example, with _RessID at 42,
				// setting 42 does nothing, while setting 43 runs the five steps below.
				if ((this._RessID != value)) {
					this.OnRessIDChanging(value);
					// Raised before the field changes. A DataContext listening on PropertyChanging
					// keeps a copy of the entity's original values on the first change, and
					// assigning first would lose the old value it compares against when it builds
					// the UPDATE.
					this.SendPropertyChanging();
					this._RessID = value;
					// Unlike the changing event, PropertyChanged carries the property name, so
					// bound views can refresh just this member.
					this.SendPropertyChanged("RessID");
					// Runs after both events, so an implementation sees the new value already in
					// the field.
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column. The setter still accepts null; the null
		/// only fails once changes are submitted. Values up to 255 characters fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn {
			get {
				return this._RessNavn;
			}
			set {
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere counts as no change. Null and "" count as different, so going from
				// null to an empty string does raise the events.
				if ((this._RessNavn != value)) {
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// short matches SmallInt, so the type itself limits values to -32768 through 32767 before
		/// they reach the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID {
			get {
				return this._RessTypeID;
			}
			set {
				if ((this._RessTypeID != value)) {
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Like every column in this class, this one uses UpdateCheck.Never, so no column's old
		/// value is used in the WHERE clause of an UPDATE. Concurrent edits are caught through
		/// TStamp instead, which is marked IsVersion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessAnsvar {
			get {
				return this._RessAnsvar;
			}
			set {
				// The comparison on Nullable<int> is lifted. Null against null is equal and skips
				// the setter; null against 5, or 5 against null, is different; 5 against 5 is
				// equal.
				if ((this._RessAnsvar != value)) {
					this.OnRessAnsvarChanging(value);
					this.SendPropertyChanging();
					this._RessAnsvar = value;
					this.SendPropertyChanged("RessAnsvar");
					this.OnRessAnsvarChanged();
				}
			}
		}
		
		/// <summary>
		/// Same nullable pattern. Assigning null to a tracked entity that held a value produces an
		/// UPDATE that writes NULL to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonIDprimaer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> KonIDprimaer {
			get {
				return this._KonIDprimaer;
			}
			set {
				if ((this._KonIDprimaer != value)) {
					this.OnKonIDprimaerChanging(value);
					this.SendPropertyChanging();
					this._KonIDprimaer = value;
					this.SendPropertyChanged("KonIDprimaer");
					this.OnKonIDprimaerChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks no length. The 255-character bound belongs to the database column, and
		/// a longer value only meets it when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string AdrL1 {
			get {
				return this._AdrL1;
			}
			set {
				if ((this._AdrL1 != value)) {
					this.OnAdrL1Changing(value);
					this.SendPropertyChanging();
					this._AdrL1 = value;
					this.SendPropertyChanged("AdrL1");
					this.OnAdrL1Changed();
				}
			}
		}
		
		/// <summary>
		/// The bound here is 200 characters, against 255 for AdrL1, so the two address lines accept
		/// different lengths.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string AdrL2 {
			get {
				return this._AdrL2;
			}
			set {
				if ((this._AdrL2 != value)) {
					this.OnAdrL2Changing(value);
					this.SendPropertyChanging();
					this._AdrL2 = value;
					this.SendPropertyChanged("AdrL2");
					this.OnAdrL2Changed();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 5 characters. It allows NULL, since its DbType has no NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
		public string LandekodeID {
			get {
				return this._LandekodeID;
			}
			set {
				if ((this._LandekodeID != value)) {
					this.OnLandekodeIDChanging(value);
					this.SendPropertyChanging();
					this._LandekodeID = value;
					this.SendPropertyChanged("LandekodeID");
					this.OnLandekodeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters. It allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PostKodeID {
			get {
				return this._PostKodeID;
			}
			set {
				if ((this._PostKodeID != value)) {
					this.OnPostKodeIDChanging(value);
					this.SendPropertyChanging();
					this._PostKodeID = value;
					this.SendPropertyChanged("PostKodeID");
					this.OnPostKodeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 200 characters, the same bound as AdrL2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ByNavn {
			get {
				return this._ByNavn;
			}
			set {
				if ((this._ByNavn != value)) {
					this.OnByNavnChanging(value);
					this.SendPropertyChanging();
					this._ByNavn = value;
					this.SendPropertyChanged("ByNavn");
					this.OnByNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// nvarchar(MAX) column, so the database places no practical length bound on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webadr", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Webadr {
			get {
				return this._Webadr;
			}
			set {
				if ((this._Webadr != value)) {
					this.OnWebadrChanging(value);
					this.SendPropertyChanging();
					this._Webadr = value;
					this.SendPropertyChanged("Webadr");
					this.OnWebadrChanged();
				}
			}
		}
		
		/// <summary>
		/// 128-character column; Tel2, TelMobil and Fax below share this bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string Tel1 {
			get {
				return this._Tel1;
			}
			set {
				if ((this._Tel1 != value)) {
					this.OnTel1Changing(value);
					this.SendPropertyChanging();
					this._Tel1 = value;
					this.SendPropertyChanged("Tel1");
					this.OnTel1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same 128-character bound and nullable string pattern as Tel1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string Tel2 {
			get {
				return this._Tel2;
			}
			set {
				if ((this._Tel2 != value)) {
					this.OnTel2Changing(value);
					this.SendPropertyChanging();
					this._Tel2 = value;
					this.SendPropertyChanged("Tel2");
					this.OnTel2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same 128-character bound as Tel1 and Tel2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string TelMobil {
			get {
				return this._TelMobil;
			}
			set {
				if ((this._TelMobil != value)) {
					this.OnTelMobilChanging(value);
					this.SendPropertyChanging();
					this._TelMobil = value;
					this.SendPropertyChanged("TelMobil");
					this.OnTelMobilChanged();
				}
			}
		}
		
		/// <summary>
		/// Same 128-character bound as the telephone columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string Fax {
			get {
				return this._Fax;
			}
			set {
				if ((this._Fax != value)) {
					this.OnFaxChanging(value);
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
					this.OnFaxChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column with no association mapped on it in this class, so LINQ to SQL
		/// treats it as an ordinary value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchekodeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BranchekodeID {
			get {
				return this._BranchekodeID;
			}
			set {
				if ((this._BranchekodeID != value)) {
					this.OnBranchekodeIDChanging(value);
					this.SendPropertyChanging();
					this._BranchekodeID = value;
					this.SendPropertyChanged("BranchekodeID");
					this.OnBranchekodeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// bool cannot hold null, which matches the NOT NULL Bit column. True is stored as 1 and
		/// false as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv {
			get {
				return this._RessAktiv;
			}
			set {
				if ((this._RessAktiv != value)) {
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column; a new object inserts it as false unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessUse {
			get {
				return this._RessUse;
			}
			set {
				if ((this._RessUse != value)) {
					this.OnRessUseChanging(value);
					this.SendPropertyChanging();
					this._RessUse = value;
					this.SendPropertyChanged("RessUse");
					this.OnRessUseChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column; null against null skips the setter, as with the other nullable
		/// ints.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LinkKey {
			get {
				return this._LinkKey;
			}
			set {
				if ((this._LinkKey != value)) {
					this.OnLinkKeyChanging(value);
					this.SendPropertyChanging();
					this._LinkKey = value;
					this.SendPropertyChanged("LinkKey");
					this.OnLinkKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters. It allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string LinkCd {
			get {
				return this._LinkCd;
			}
			set {
				if ((this._LinkCd != value)) {
					this.OnLinkCdChanging(value);
					this.SendPropertyChanging();
					this._LinkCd = value;
					this.SendPropertyChanged("LinkCd");
					this.OnLinkCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DocUse {
			get {
				return this._DocUse;
			}
			set {
				if ((this._DocUse != value)) {
					this.OnDocUseChanging(value);
					this.SendPropertyChanging();
					this._DocUse = value;
					this.SendPropertyChanged("DocUse");
					this.OnDocUseChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool LevVis {
			get {
				return this._LevVis;
			}
			set {
				if ((this._LevVis != value)) {
					this.OnLevVisChanging(value);
					this.SendPropertyChanging();
					this._LevVis = value;
					this.SendPropertyChanged("LevVis");
					this.OnLevVisChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessFktID {
			get {
				return this._RessFktID;
			}
			set {
				if ((this._RessFktID != value)) {
					this.OnRessFktIDChanging(value);
					this.SendPropertyChanging();
					this._RessFktID = value;
					this.SendPropertyChanged("RessFktID");
					this.OnRessFktIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The property name starts with a lowercase letter, and its hooks follow it exactly:
		/// OnmFldIDChanging and OnmFldIDChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> mFldID {
			get {
				return this._mFldID;
			}
			set {
				if ((this._mFldID != value)) {
					this.OnmFldIDChanging(value);
					this.SendPropertyChanging();
					this._mFldID = value;
					this.SendPropertyChanged("mFldID");
					this.OnmFldIDChanged();
				}
			}
		}
		
		/// <summary>
		/// nvarchar(MAX) column with no practical length bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFld", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string RessFld {
			get {
				return this._RessFld;
			}
			set {
				if ((this._RessFld != value)) {
					this.OnRessFldChanging(value);
					this.SendPropertyChanging();
					this._RessFld = value;
					this.SendPropertyChanged("RessFld");
					this.OnRessFldChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 200 characters. It is a plain string, separate from the CreateId and
		/// CreateDate columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessCreate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string RessCreate {
			get {
				return this._RessCreate;
			}
			set {
				if ((this._RessCreate != value)) {
					this.OnRessCreateChanging(value);
					this.SendPropertyChanging();
					this._RessCreate = value;
					this.SendPropertyChanged("RessCreate");
					this.OnRessCreateChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 200 characters, paired in form with RessCreate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUpdate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string RessUpdate {
			get {
				return this._RessUpdate;
			}
			set {
				if ((this._RessUpdate != value)) {
					this.OnRessUpdateChanging(value);
					this.SendPropertyChanging();
					this._RessUpdate = value;
					this.SendPropertyChanged("RessUpdate");
					this.OnRessUpdateChanged();
				}
			}
		}
		
		/// <summary>
		/// Text is SQL Server's older large-text type, which cannot be compared with = in SQL. With
		/// UpdateCheck.Never it never appears in an UPDATE's WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 255 characters. The setter stores any string without checking its
		/// format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email {
			get {
				return this._Email;
			}
			set {
				if ((this._Email != value)) {
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column with no association mapped on it in this class. Assigning a number
		/// here does not load or link any other Ress object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId {
			get {
				return this._ParentResId;
			}
			set {
				if ((this._ParentResId != value)) {
					this.OnParentResIdChanging(value);
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
					this.OnParentResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PorId {
			get {
				return this._PorId;
			}
			set {
				if ((this._PorId != value)) {
					this.OnPorIdChanging(value);
					this.SendPropertyChanging();
					this._PorId = value;
					this.SendPropertyChanged("PorId");
					this.OnPorIdChanged();
				}
			}
		}
		
		/// <summary>
		/// nvarchar(MAX) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string PostTitle {
			get {
				return this._PostTitle;
			}
			set {
				if ((this._PostTitle != value)) {
					this.OnPostTitleChanging(value);
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
					this.OnPostTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ResDepId {
			get {
				return this._ResDepId;
			}
			set {
				if ((this._ResDepId != value)) {
					this.OnResDepIdChanging(value);
					this.SendPropertyChanging();
					this._ResDepId = value;
					this.SendPropertyChanged("ResDepId");
					this.OnResDepIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column. The name is used exactly as spelled, here and in its hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UsePrimaryAdress {
			get {
				return this._UsePrimaryAdress;
			}
			set {
				if ((this._UsePrimaryAdress != value)) {
					this.OnUsePrimaryAdressChanging(value);
					this.SendPropertyChanging();
					this._UsePrimaryAdress = value;
					this.SendPropertyChanged("UsePrimaryAdress");
					this.OnUsePrimaryAdressChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UserAccess {
			get {
				return this._UserAccess;
			}
			set {
				if ((this._UserAccess != value)) {
					this.OnUserAccessChanging(value);
					this.SendPropertyChanging();
					this._UserAccess = value;
					this.SendPropertyChanged("UserAccess");
					this.OnUserAccessChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. The name is used as spelled in the property, the storage field and
		/// both hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAcountType {
			get {
				return this._UserAcountType;
			}
			set {
				if ((this._UserAcountType != value)) {
					this.OnUserAcountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
					this.OnUserAcountTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server datetime accepts dates only from the year 1753 on, so DateTime.MinValue here
		/// would fail on submit. Null is how the column stores no date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserExpireDate {
			get {
				return this._UserExpireDate;
			}
			set {
				// Nullable DateTime comparison is lifted and compares ticks only. Two values with
				// the same ticks but a different DateTimeKind count as unchanged.
				if ((this._UserExpireDate != value)) {
					this.OnUserExpireDateChanging(value);
					this.SendPropertyChanging();
					this._UserExpireDate = value;
					this.SendPropertyChanged("UserExpireDate");
					this.OnUserExpireDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserLogin {
			get {
				return this._UserLogin;
			}
			set {
				if ((this._UserLogin != value)) {
					this.OnUserLoginChanging(value);
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
					this.OnUserLoginChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters. The setter stores and reports the value like any other
		/// member, and PropertyChanged names it UserPW.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserPW {
			get {
				return this._UserPW;
			}
			set {
				if ((this._UserPW != value)) {
					this.OnUserPWChanging(value);
					this.SendPropertyChanging();
					this._UserPW = value;
					this.SendPropertyChanged("UserPW");
					this.OnUserPWChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column. It is not database generated, so it changes only when this
		/// property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserPWChangeDate {
			get {
				return this._UserPWChangeDate;
			}
			set {
				if ((this._UserPWChangeDate != value)) {
					this.OnUserPWChangeDateChanging(value);
					this.SendPropertyChanging();
					this._UserPWChangeDate = value;
					this.SendPropertyChanged("UserPWChangeDate");
					this.OnUserPWChangeDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials {
			get {
				return this._ResInitials;
			}
			set {
				if ((this._ResInitials != value)) {
					this.OnResInitialsChanging(value);
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
					this.OnResInitialsChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool PorMsgBoardAllowCreate {
			get {
				return this._PorMsgBoardAllowCreate;
			}
			set {
				if ((this._PorMsgBoardAllowCreate != value)) {
					this.OnPorMsgBoardAllowCreateChanging(value);
					this.SendPropertyChanging();
					this._PorMsgBoardAllowCreate = value;
					this.SendPropertyChanged("PorMsgBoardAllowCreate");
					this.OnPorMsgBoardAllowCreateChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 128 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegistrationNumber", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string PublicRegistrationNumber {
			get {
				return this._PublicRegistrationNumber;
			}
			set {
				if ((this._PublicRegistrationNumber != value)) {
					this.OnPublicRegistrationNumberChanging(value);
					this.SendPropertyChanging();
					this._PublicRegistrationNumber = value;
					this.SendPropertyChanged("PublicRegistrationNumber");
					this.OnPublicRegistrationNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string TmpCd {
			get {
				return this._TmpCd;
			}
			set {
				if ((this._TmpCd != value)) {
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column that the mapping does not mark as database generated, so whatever
		/// the property holds, null included, is sent on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreateId {
			get {
				return this._CreateId;
			}
			set {
				if ((this._CreateId != value)) {
					this.OnCreateIdChanging(value);
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
					this.OnCreateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping marks neither CreateDate nor UpdateDate as database generated, so LINQ to
		/// SQL sends whatever value the property holds, null included. The 1753 lower bound of
		/// datetime applies here too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreateDate {
			get {
				return this._CreateDate;
			}
			set {
				if ((this._CreateDate != value)) {
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, sent as held, like CreateId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UpdateId {
			get {
				return this._UpdateId;
			}
			set {
				if ((this._UpdateId != value)) {
					this.OnUpdateIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
					this.OnUpdateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column, sent as held, like CreateDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		/// <summary>
		/// rowversion column marked IsVersion. When an update or delete is submitted, LINQ to SQL
		/// puts the primary key and this stamp in the WHERE clause. If another writer changed the
		/// row since it was read, no row matches and a ChangeConflictException is thrown.
		/// AutoSync.Always reads the new stamp back after every insert and update, so later submits
		/// compare against the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary TStamp {
			get {
				return this._TStamp;
			}
			set {
				// Binary's != compares the byte contents, so two Binary objects holding the same
				// bytes count as unchanged.
				if ((this._TStamp != value)) {
					this.OnTStampChanging(value);
					this.SendPropertyChanging();
					this._TStamp = value;
					this.SendPropertyChanged("TStamp");
					this.OnTStampChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFinance", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UserFinance {
			get {
				return this._UserFinance;
			}
			set {
				if ((this._UserFinance != value)) {
					this.OnUserFinanceChanging(value);
					this.SendPropertyChanging();
					this._UserFinance = value;
					this.SendPropertyChanged("UserFinance");
					this.OnUserFinanceChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUsername", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPUsername {
			get {
				return this._FTPUsername;
			}
			set {
				if ((this._FTPUsername != value)) {
					this.OnFTPUsernameChanging(value);
					this.SendPropertyChanging();
					this._FTPUsername = value;
					this.SendPropertyChanged("FTPUsername");
					this.OnFTPUsernameChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters; same setter pattern as every other string member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPPassword {
			get {
				return this._FTPPassword;
			}
			set {
				if ((this._FTPPassword != value)) {
					this.OnFTPPasswordChanging(value);
					this.SendPropertyChanging();
					this._FTPPassword = value;
					this.SendPropertyChanged("FTPPassword");
					this.OnFTPPasswordChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPDir", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPDir {
			get {
				return this._FTPDir;
			}
			set {
				if ((this._FTPDir != value)) {
					this.OnFTPDirChanging(value);
					this.SendPropertyChanging();
					this._FTPDir = value;
					this.SendPropertyChanged("FTPDir");
					this.OnFTPDirChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPClean", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FTPClean {
			get {
				return this._FTPClean;
			}
			set {
				if ((this._FTPClean != value)) {
					this.OnFTPCleanChanging(value);
					this.SendPropertyChanging();
					this._FTPClean = value;
					this.SendPropertyChanged("FTPClean");
					this.OnFTPCleanChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> InterfaceLcid {
			get {
				return this._InterfaceLcid;
			}
			set {
				if ((this._InterfaceLcid != value)) {
					this.OnInterfaceLcidChanging(value);
					this.SendPropertyChanging();
					this._InterfaceLcid = value;
					this.SendPropertyChanged("InterfaceLcid");
					this.OnInterfaceLcidChanged();
				}
			}
		}
		
		/// <summary>
		/// The capitalisation differs from InterfaceLcid; the property and its hooks keep it as
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReportLCID {
			get {
				return this._ReportLCID;
			}
			set {
				if ((this._ReportLCID != value)) {
					this.OnReportLCIDChanging(value);
					this.SendPropertyChanging();
					this._ReportLCID = value;
					this.SendPropertyChanged("ReportLCID");
					this.OnReportLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PublicNum {
			get {
				return this._PublicNum;
			}
			set {
				if ((this._PublicNum != value)) {
					this.OnPublicNumChanging(value);
					this.SendPropertyChanging();
					this._PublicNum = value;
					this.SendPropertyChanged("PublicNum");
					this.OnPublicNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Image is the older large binary type. The whole byte content is held in memory in the
		/// Binary, and the setter compares it by content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public Binary Picture {
			get {
				return this._Picture;
			}
			set {
				if ((this._Picture != value)) {
					this.OnPictureChanging(value);
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
					this.OnPictureChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppMenuReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AppMenuReleaseState {
			get {
				return this._AppMenuReleaseState;
			}
			set {
				if ((this._AppMenuReleaseState != value)) {
					this.OnAppMenuReleaseStateChanging(value);
					this.SendPropertyChanging();
					this._AppMenuReleaseState = value;
					this.SendPropertyChanged("AppMenuReleaseState");
					this.OnAppMenuReleaseStateChanged();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImageFile", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DummyImageFile {
			get {
				return this._DummyImageFile;
			}
			set {
				if ((this._DummyImageFile != value)) {
					this.OnDummyImageFileChanging(value);
					this.SendPropertyChanging();
					this._DummyImageFile = value;
					this.SendPropertyChanged("DummyImageFile");
					this.OnDummyImageFileChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccessRoleId {
			get {
				return this._AccessRoleId;
			}
			set {
				if ((this._AccessRoleId != value)) {
					this.OnAccessRoleIdChanging(value);
					this.SendPropertyChanging();
					this._AccessRoleId = value;
					this.SendPropertyChanged("AccessRoleId");
					this.OnAccessRoleIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AvailableStatus {
			get {
				return this._AvailableStatus;
			}
			set {
				if ((this._AvailableStatus != value)) {
					this.OnAvailableStatusChanging(value);
					this.SendPropertyChanging();
					this._AvailableStatus = value;
					this.SendPropertyChanged("AvailableStatus");
					this.OnAvailableStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sex {
			get {
				return this._Sex;
			}
			set {
				if ((this._Sex != value)) {
					this.OnSexChanging(value);
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
					this.OnSexChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column; the 1753 lower bound of SQL Server datetime applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Birthday {
			get {
				return this._Birthday;
			}
			set {
				if ((this._Birthday != value)) {
					this.OnBirthdayChanging(value);
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
					this.OnBirthdayChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContactType {
			get {
				return this._ContactType;
			}
			set {
				if ((this._ContactType != value)) {
					this.OnContactTypeChanging(value);
					this.SendPropertyChanging();
					this._ContactType = value;
					this.SendPropertyChanged("ContactType");
					this.OnContactTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column, unbounded in practice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Department {
			get {
				return this._Department;
			}
			set {
				if ((this._Department != value)) {
					this.OnDepartmentChanging(value);
					this.SendPropertyChanging();
					this._Department = value;
					this.SendPropertyChanged("Department");
					this.OnDepartmentChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 2 characters, the tightest string bound in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="NVarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string CountryStateId {
			get {
				return this._CountryStateId;
			}
			set {
				if ((this._CountryStateId != value)) {
					this.OnCountryStateIdChanging(value);
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
					this.OnCountryStateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, separate from the string CountryStateId above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CountryCountyId {
			get {
				return this._CountryCountyId;
			}
			set {
				if ((this._CountryCountyId != value)) {
					this.OnCountryCountyIdChanging(value);
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
					this.OnCountryCountyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The Allow* properties from here on are each Bit NOT NULL, so a new object inserts all of
		/// them as false unless they are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowMail {
			get {
				return this._AllowMail;
			}
			set {
				if ((this._AllowMail != value)) {
					this.OnAllowMailChanging(value);
					this.SendPropertyChanging();
					this._AllowMail = value;
					this.SendPropertyChanged("AllowMail");
					this.OnAllowMailChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, independent of AllowMail and AllowBulkEmail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowEmail {
			get {
				return this._AllowEmail;
			}
			set {
				if ((this._AllowEmail != value)) {
					this.OnAllowEmailChanging(value);
					this.SendPropertyChanging();
					this._AllowEmail = value;
					this.SendPropertyChanged("AllowEmail");
					this.OnAllowEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column. Nothing in this class ties it to AllowEmail; each is stored
		/// separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowBulkEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowBulkEmail {
			get {
				return this._AllowBulkEmail;
			}
			set {
				if ((this._AllowBulkEmail != value)) {
					this.OnAllowBulkEmailChanging(value);
					this.SendPropertyChanging();
					this._AllowBulkEmail = value;
					this.SendPropertyChanged("AllowBulkEmail");
					this.OnAllowBulkEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowPhone", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowPhone {
			get {
				return this._AllowPhone;
			}
			set {
				if ((this._AllowPhone != value)) {
					this.OnAllowPhoneChanging(value);
					this.SendPropertyChanging();
					this._AllowPhone = value;
					this.SendPropertyChanged("AllowPhone");
					this.OnAllowPhoneChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSms", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowSms {
			get {
				return this._AllowSms;
			}
			set {
				if ((this._AllowSms != value)) {
					this.OnAllowSmsChanging(value);
					this.SendPropertyChanging();
					this._AllowSms = value;
					this.SendPropertyChanged("AllowSms");
					this.OnAllowSmsChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSendMarketing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AllowSendMarketing {
			get {
				return this._AllowSendMarketing;
			}
			set {
				if ((this._AllowSendMarketing != value)) {
					this.OnAllowSendMarketingChanging(value);
					this.SendPropertyChanging();
					this._AllowSendMarketing = value;
					this.SendPropertyChanged("AllowSendMarketing");
					this.OnAllowSendMarketingChanged();
				}
			}
		}
		
		/// <summary>
		/// UDC1 through UDC5 are NVarChar(MAX), unlike Optional1 through Optional5 further down,
		/// which stop at 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC1 {
			get {
				return this._UDC1;
			}
			set {
				if ((this._UDC1 != value)) {
					this.OnUDC1Changing(value);
					this.SendPropertyChanging();
					this._UDC1 = value;
					this.SendPropertyChanged("UDC1");
					this.OnUDC1Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column, same pattern as UDC1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC2 {
			get {
				return this._UDC2;
			}
			set {
				if ((this._UDC2 != value)) {
					this.OnUDC2Changing(value);
					this.SendPropertyChanging();
					this._UDC2 = value;
					this.SendPropertyChanged("UDC2");
					this.OnUDC2Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column, same pattern as UDC1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC3", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC3 {
			get {
				return this._UDC3;
			}
			set {
				if ((this._UDC3 != value)) {
					this.OnUDC3Changing(value);
					this.SendPropertyChanging();
					this._UDC3 = value;
					this.SendPropertyChanged("UDC3");
					this.OnUDC3Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column, same pattern as UDC1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC4", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC4 {
			get {
				return this._UDC4;
			}
			set {
				if ((this._UDC4 != value)) {
					this.OnUDC4Changing(value);
					this.SendPropertyChanging();
					this._UDC4 = value;
					this.SendPropertyChanged("UDC4");
					this.OnUDC4Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column, same pattern as UDC1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC5", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UDC5 {
			get {
				return this._UDC5;
			}
			set {
				if ((this._UDC5 != value)) {
					this.OnUDC5Changing(value);
					this.SendPropertyChanging();
					this._UDC5 = value;
					this.SendPropertyChanged("UDC5");
					this.OnUDC5Changed();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters, the bound shared by all five Optional columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional1 {
			get {
				return this._Optional1;
			}
			set {
				if ((this._Optional1 != value)) {
					this.OnOptional1Changing(value);
					this.SendPropertyChanging();
					this._Optional1 = value;
					this.SendPropertyChanged("Optional1");
					this.OnOptional1Changed();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional2 {
			get {
				return this._Optional2;
			}
			set {
				if ((this._Optional2 != value)) {
					this.OnOptional2Changing(value);
					this.SendPropertyChanging();
					this._Optional2 = value;
					this.SendPropertyChanged("Optional2");
					this.OnOptional2Changed();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional3 {
			get {
				return this._Optional3;
			}
			set {
				if ((this._Optional3 != value)) {
					this.OnOptional3Changing(value);
					this.SendPropertyChanging();
					this._Optional3 = value;
					this.SendPropertyChanged("Optional3");
					this.OnOptional3Changed();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional4", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional4 {
			get {
				return this._Optional4;
			}
			set {
				if ((this._Optional4 != value)) {
					this.OnOptional4Changing(value);
					this.SendPropertyChanging();
					this._Optional4 = value;
					this.SendPropertyChanged("Optional4");
					this.OnOptional4Changed();
				}
			}
		}
		
		/// <summary>
		/// Column of up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional5", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Optional5 {
			get {
				return this._Optional5;
			}
			set {
				if ((this._Optional5 != value)) {
					this.OnOptional5Changing(value);
					this.SendPropertyChanging();
					this._Optional5 = value;
					this.SendPropertyChanged("Optional5");
					this.OnOptional5Changed();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLeadSource", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsLeadSource {
			get {
				return this._IsLeadSource;
			}
			set {
				if ((this._IsLeadSource != value)) {
					this.OnIsLeadSourceChanging(value);
					this.SendPropertyChanging();
					this._IsLeadSource = value;
					this.SendPropertyChanged("IsLeadSource");
					this.OnIsLeadSourceChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, defaulting to false. It is the last column property before the
		/// association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsPartner {
			get {
				return this._IsPartner;
			}
			set {
				if ((this._IsPartner != value)) {
					this.OnIsPartnerChanging(value);
					this.SendPropertyChanging();
					this._IsPartner = value;
					this.SendPropertyChanged("IsPartner");
					this.OnIsPartnerChanged();
				}
			}
		}
		
		/// <summary>
		/// Ties this row's RessID to FinPeriodCheckList.IsDoneResId. With no IsForeignKey here,
		/// this is the one-to-many side. When the entity is attached to a DataContext that allows
		/// deferred loading, the set's contents are loaded on first enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_FinPeriodCheckList", Storage="_FinPeriodCheckLists", ThisKey="RessID", OtherKey="IsDoneResId")]
		public EntitySet<FinPeriodCheckList> FinPeriodCheckLists {
			get {
				return this._FinPeriodCheckLists;
			}
			set {
				// Assign replaces the contents of the existing set with the given items instead of
				// swapping the reference. The callbacks set up in the constructor stay in force
				// for the items it adds and removes.
				this._FinPeriodCheckLists.Assign(value);
			}
		}
		
		/// <summary>
		/// A tracking DataContext subscribes here. With no subscriber, SendPropertyChanging raises
		/// nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event with the shared empty-name args. The method is protected virtual, so a
		/// derived class can add behaviour, and setters and the attach and detach callbacks all go
		/// through it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call because, unlike the changing event, the name differs per
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a FinPeriodCheckList is added. This entity is announced as
		/// changing first, so a tracker notes it before the child's Ress reference is pointed at
		/// this object.
		/// </summary>
		private void attach_FinPeriodCheckLists(FinPeriodCheckList entity) {
			this.SendPropertyChanging();
			// Setting the child's side keeps both ends of the association in agreement, so code
			// that reads entity.Ress after Add sees this Ress.
			entity.Ress = this;
		}
		
		/// <summary>
		/// Mirror of attach for removal. The child's Ress reference is cleared so it no longer
		/// points at a Ress whose set no longer lists it.
		/// </summary>
		private void detach_FinPeriodCheckLists(FinPeriodCheckList entity) {
			this.SendPropertyChanging();
			entity.Ress = null;
		}
	}
}
#pragma warning restore 1591
