/*
 * Maps two database tables onto plain entity classes: ImpEmp for dbo.ImpEmp and impExtDatabase for
 * dbo.impExtDatabase. LINQ to SQL reads the Table and Column attributes to build queries and write
 * rows, and the data services layer uses DataServiceKey to expose RecId as each entity's key. Both
 * classes follow the same pattern for every column. A private field stores the value, and a public
 * property wraps it. The setter raises PropertyChanging before it writes and PropertyChanged after
 * it writes, but only when the value actually differs. This lets a DataContext track which
 * entities changed between loading them and calling SubmitChanges.
 */
namespace WorkBook.Server.API {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Each instance is one row of dbo.ImpEmp. RecId is declared as the entity key for the data
	/// services layer. Apart from RecId, IsActive and IsCreated, every column is nullable in the
	/// database. The row also carries ErrorNo and ErrorMsg columns alongside the person and address
	/// columns.
	/// </summary>
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpEmp")]
	public class ImpEmp : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// All PropertyChanging notifications from this class share this one static instance, whose
		/// property name is empty. Listeners are therefore told that something is about to change,
		/// but not which property. No allocation happens per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each ColumnAttribute below names its backing field through Storage. LINQ to SQL writes
		/// these fields directly when it loads a row, so loading does not raise change events.
		/// </summary>
		private int _RecId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<int> _EmpNum;
		
		private string _EmpName;
		
		private string _EmpIni;
		
		private string _AdrLine1;
		
		private string _AdrLine2;
		
		private string _Postcode;
		
		private string _City;
		
		private string _CountryCode;
		
		private string _Tel;
		
		private string _Mobile;
		
		private string _Email;
		
		private System.Nullable<System.DateTime> _EmployDate;
		
		private System.Nullable<System.DateTime> _ExpiryDate;
		
		private bool _IsActive;
		
		private System.Nullable<int> _EmpAId;
		
		private System.Nullable<int> _AccessTypeId;
		
		private System.Nullable<int> _SEX;
		
		private string _UserLogin;
		
		private string _UserPW;
		
		private string _PublicNum;
		
		private string _PostTitle;
		
		private System.Nullable<int> _LCID;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private string _EmpPosition;
		
		private System.Nullable<System.DateTime> _DateOfBirth;
		
		private bool _IsCreated;
		
		private System.Nullable<int> _ResId;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		private string _CountryStateCd;
		
		private string _CountryCountyId;
		
		/// <summary>
		/// The constructor sets nothing, so a new instance starts with language defaults. RecId is
		/// 0, every nullable column is null, and IsActive and IsCreated are false. An entity
		/// inserted without changes writes exactly those values.
		/// </summary>
		public ImpEmp() {
		}
		
		/// <summary>
		/// The database generates RecId as an identity, so LINQ to SQL leaves it out of the INSERT.
		/// Because of AutoSync.OnInsert, the generated value is read back into _RecId after
		/// SubmitChanges. For example, a new ImpEmp shows RecId 0 until it is submitted, then shows
		/// the identity the database assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				// This equality guard is the same in every setter, and it keeps the change tracker
				// from marking an entity dirty when the same value is assigned again. For example,
				// setting RecId to 7 when it is already 7 raises no events and leaves the entity
				// unchanged.
				if ((this._RecId != value)) {
					// PropertyChanging must fire before the field is overwritten, so a listener
					// can still read the old value. The change tracker relies on this to keep the
					// original values for the UPDATE.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId {
			get {
				return this._CompId;
			}
			set {
				// For Nullable<int>, the lifted != treats null and null as equal and null and 5 as
				// different. Setting CompId from null to null does nothing, while null to 5 raises
				// both events.
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNum", DbType="Int")]
		public System.Nullable<int> EmpNum {
			get {
				return this._EmpNum;
			}
			set {
				if ((this._EmpNum != value)) {
					this.SendPropertyChanging();
					this._EmpNum = value;
					this.SendPropertyChanged("EmpNum");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. The 200-character limit of NVarChar(200) is enforced
		/// only by the database when changes are submitted, and the other string columns behave the
		/// same way with their own limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(200)")]
		public string EmpName {
			get {
				return this._EmpName;
			}
			set {
				// String != compares content, not reference. Assigning a different string object
				// with the same text therefore raises no events.
				if ((this._EmpName != value)) {
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpIni", DbType="NVarChar(50)")]
		public string EmpIni {
			get {
				return this._EmpIni;
			}
			set {
				if ((this._EmpIni != value)) {
					this.SendPropertyChanging();
					this._EmpIni = value;
					this.SendPropertyChanged("EmpIni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(200)")]
		public string AdrLine1 {
			get {
				return this._AdrLine1;
			}
			set {
				if ((this._AdrLine1 != value)) {
					this.SendPropertyChanging();
					this._AdrLine1 = value;
					this.SendPropertyChanged("AdrLine1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(200)")]
		public string AdrLine2 {
			get {
				return this._AdrLine2;
			}
			set {
				if ((this._AdrLine2 != value)) {
					this.SendPropertyChanging();
					this._AdrLine2 = value;
					this.SendPropertyChanged("AdrLine2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(200)")]
		public string Postcode {
			get {
				return this._Postcode;
			}
			set {
				if ((this._Postcode != value)) {
					this.SendPropertyChanging();
					this._Postcode = value;
					this.SendPropertyChanged("Postcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(200)")]
		public string City {
			get {
				return this._City;
			}
			set {
				if ((this._City != value)) {
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(50)")]
		public string CountryCode {
			get {
				return this._CountryCode;
			}
			set {
				if ((this._CountryCode != value)) {
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(50)")]
		public string Tel {
			get {
				return this._Tel;
			}
			set {
				if ((this._Tel != value)) {
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="NVarChar(50)")]
		public string Mobile {
			get {
				return this._Mobile;
			}
			set {
				if ((this._Mobile != value)) {
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(200)")]
		public string Email {
			get {
				return this._Email;
			}
			set {
				if ((this._Email != value)) {
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// The nullable DateTime maps to SQL DateTime, whose range is narrower than .NET DateTime.
		/// A value such as DateTime.MinValue is accepted here but fails when the change is written.
		/// Null is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EmployDate {
			get {
				return this._EmployDate;
			}
			set {
				if ((this._EmployDate != value)) {
					this.SendPropertyChanging();
					this._EmployDate = value;
					this.SendPropertyChanged("EmployDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDate {
			get {
				return this._ExpiryDate;
			}
			set {
				if ((this._ExpiryDate != value)) {
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
				}
			}
		}
		
		/// <summary>
		/// IsActive is a non-nullable bool mapped to Bit NOT NULL, so the column can never be
		/// written as NULL. A new entity that nobody sets writes false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpAId", DbType="Int")]
		public System.Nullable<int> EmpAId {
			get {
				return this._EmpAId;
			}
			set {
				if ((this._EmpAId != value)) {
					this.SendPropertyChanging();
					this._EmpAId = value;
					this.SendPropertyChanged("EmpAId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessTypeId", DbType="Int")]
		public System.Nullable<int> AccessTypeId {
			get {
				return this._AccessTypeId;
			}
			set {
				if ((this._AccessTypeId != value)) {
					this.SendPropertyChanging();
					this._AccessTypeId = value;
					this.SendPropertyChanged("AccessTypeId");
				}
			}
		}
		
		/// <summary>
		/// SEX is stored as a nullable Int. This class gives no meaning to its numeric values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEX", DbType="Int")]
		public System.Nullable<int> SEX {
			get {
				return this._SEX;
			}
			set {
				if ((this._SEX != value)) {
					this.SendPropertyChanging();
					this._SEX = value;
					this.SendPropertyChanged("SEX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="NVarChar(50)")]
		public string UserLogin {
			get {
				return this._UserLogin;
			}
			set {
				if ((this._UserLogin != value)) {
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
				}
			}
		}
		
		/// <summary>
		/// The column is mapped as NVarChar(50). The setter stores and compares the value as
		/// ordinary text, like every other string column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="NVarChar(50)")]
		public string UserPW {
			get {
				return this._UserPW;
			}
			set {
				if ((this._UserPW != value)) {
					this.SendPropertyChanging();
					this._UserPW = value;
					this.SendPropertyChanged("UserPW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="NVarChar(50)")]
		public string PublicNum {
			get {
				return this._PublicNum;
			}
			set {
				if ((this._PublicNum != value)) {
					this.SendPropertyChanging();
					this._PublicNum = value;
					this.SendPropertyChanged("PublicNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="NVarChar(200)")]
		public string PostTitle {
			get {
				return this._PostTitle;
			}
			set {
				if ((this._PostTitle != value)) {
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
				}
			}
		}
		
		/// <summary>
		/// LCID is a nullable Int. The setter stores it as given, with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID {
			get {
				return this._LCID;
			}
			set {
				if ((this._LCID != value)) {
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) stores at most two digits after the point. Cost and Sale are nullable
		/// decimals, so null means the column is NULL rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Cost {
			get {
				return this._Cost;
			}
			set {
				if ((this._Cost != value)) {
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Sale {
			get {
				return this._Sale;
			}
			set {
				if ((this._Sale != value)) {
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpPosition", DbType="NVarChar(200)")]
		public string EmpPosition {
			get {
				return this._EmpPosition;
			}
			set {
				if ((this._EmpPosition != value)) {
					this.SendPropertyChanging();
					this._EmpPosition = value;
					this.SendPropertyChanged("EmpPosition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfBirth", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfBirth {
			get {
				return this._DateOfBirth;
			}
			set {
				if ((this._DateOfBirth != value)) {
					this.SendPropertyChanging();
					this._DateOfBirth = value;
					this.SendPropertyChanged("DateOfBirth");
				}
			}
		}
		
		/// <summary>
		/// IsCreated is another Bit NOT NULL column mapped to a plain bool, so a new instance
		/// carries false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated {
			get {
				return this._IsCreated;
			}
			set {
				if ((this._IsCreated != value)) {
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId {
			get {
				return this._ResId;
			}
			set {
				if ((this._ResId != value)) {
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
		/// <summary>
		/// ErrorNo and ErrorMsg are ordinary nullable columns. This class never sets them itself,
		/// so whatever they hold comes from the database or from code outside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo {
			get {
				return this._ErrorNo;
			}
			set {
				if ((this._ErrorNo != value)) {
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg {
			get {
				return this._ErrorMsg;
			}
			set {
				if ((this._ErrorMsg != value)) {
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateCd", DbType="NVarChar(50)")]
		public string CountryStateCd {
			get {
				return this._CountryStateCd;
			}
			set {
				if ((this._CountryStateCd != value)) {
					this.SendPropertyChanging();
					this._CountryStateCd = value;
					this.SendPropertyChanged("CountryStateCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="NVarChar(50)")]
		public string CountryCountyId {
			get {
				return this._CountryCountyId;
			}
			set {
				if ((this._CountryCountyId != value)) {
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
				}
			}
		}
		
		/// <summary>
		/// The DataContext subscribes to PropertyChanging, and bindings or other observers may
		/// subscribe to PropertyChanged. Both stay null until something attaches.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// When no handler is attached, nothing is raised. The method is virtual, so a derived
		/// class can change how notifications are sent without touching the properties.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is created for each call so that it carries the property
		/// name passed by the setter. This differs from the changing event, which reuses the shared
		/// empty-name instance.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Each instance is one row of dbo.impExtDatabase. The row holds server, database and table
	/// names, per-column name, type, length and nullability fields, login fields, and an error
	/// number and message. RecId is the key exposed to the data services layer.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.impExtDatabase")]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public class impExtDatabase : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// This instance belongs to impExtDatabase, separate from the one in ImpEmp, and is used
		/// the same way. Every PropertyChanging notification from this class uses it, with an empty
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<int> _Uid;
		
		private string _DestTableName;
		
		private string _COLUMN_NAME;
		
		private string _DATA_TYPE;
		
		private string _MAXIMUM_LENGTH;
		
		private System.Nullable<int> _AllowNull;
		
		private string _ServerName;
		
		private string _DbName;
		
		private string _SourceTableName;
		
		private bool _UseWindowsAuth;
		
		private string _Login;
		
		private string _Pwd;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		/// <summary>
		/// Nothing is initialised here, so every string and nullable column starts as null, RecId
		/// as 0 and UseWindowsAuth as false.
		/// </summary>
		public impExtDatabase() {
		}
		
		/// <summary>
		/// RecId is the database-generated identity and primary key. As in ImpEmp, it is left out
		/// of inserts and filled in after SubmitChanges because of AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				if ((this._RecId != value)) {
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId {
			get {
				return this._CompId;
			}
			set {
				// The same guard applies to every setter in this class. An unchanged value,
				// including null assigned over null, raises no events and leaves the entity clean.
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uid", DbType="Int")]
		public System.Nullable<int> Uid {
			get {
				return this._Uid;
			}
			set {
				if ((this._Uid != value)) {
					this.SendPropertyChanging();
					this._Uid = value;
					this.SendPropertyChanged("Uid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestTableName", DbType="NVarChar(255)")]
		public string DestTableName {
			get {
				return this._DestTableName;
			}
			set {
				if ((this._DestTableName != value)) {
					this.SendPropertyChanging();
					this._DestTableName = value;
					this.SendPropertyChanged("DestTableName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLUMN_NAME", DbType="NVarChar(255)")]
		public string COLUMN_NAME {
			get {
				return this._COLUMN_NAME;
			}
			set {
				if ((this._COLUMN_NAME != value)) {
					this.SendPropertyChanging();
					this._COLUMN_NAME = value;
					this.SendPropertyChanged("COLUMN_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATA_TYPE", DbType="NVarChar(255)")]
		public string DATA_TYPE {
			get {
				return this._DATA_TYPE;
			}
			set {
				if ((this._DATA_TYPE != value)) {
					this.SendPropertyChanging();
					this._DATA_TYPE = value;
					this.SendPropertyChanged("DATA_TYPE");
				}
			}
		}
		
		/// <summary>
		/// MAXIMUM_LENGTH is stored as text in NVarChar(255), not as a number. Callers must parse
		/// it themselves, and a null or non-numeric value is stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXIMUM_LENGTH", DbType="NVarChar(255)")]
		public string MAXIMUM_LENGTH {
			get {
				return this._MAXIMUM_LENGTH;
			}
			set {
				if ((this._MAXIMUM_LENGTH != value)) {
					this.SendPropertyChanging();
					this._MAXIMUM_LENGTH = value;
					this.SendPropertyChanged("MAXIMUM_LENGTH");
				}
			}
		}
		
		/// <summary>
		/// AllowNull is a nullable Int, not a bool. It can hold null as well as any integer, and
		/// this class gives no meaning to its values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowNull", DbType="Int")]
		public System.Nullable<int> AllowNull {
			get {
				return this._AllowNull;
			}
			set {
				if ((this._AllowNull != value)) {
					this.SendPropertyChanging();
					this._AllowNull = value;
					this.SendPropertyChanged("AllowNull");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerName", DbType="NVarChar(255)")]
		public string ServerName {
			get {
				return this._ServerName;
			}
			set {
				if ((this._ServerName != value)) {
					this.SendPropertyChanging();
					this._ServerName = value;
					this.SendPropertyChanged("ServerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbName", DbType="NVarChar(255)")]
		public string DbName {
			get {
				return this._DbName;
			}
			set {
				if ((this._DbName != value)) {
					this.SendPropertyChanging();
					this._DbName = value;
					this.SendPropertyChanged("DbName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceTableName", DbType="NVarChar(255)")]
		public string SourceTableName {
			get {
				return this._SourceTableName;
			}
			set {
				if ((this._SourceTableName != value)) {
					this.SendPropertyChanging();
					this._SourceTableName = value;
					this.SendPropertyChanged("SourceTableName");
				}
			}
		}
		
		/// <summary>
		/// UseWindowsAuth maps to Bit NOT NULL and is a plain bool. An entity that never sets it is
		/// written with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseWindowsAuth", DbType="Bit NOT NULL")]
		public bool UseWindowsAuth {
			get {
				return this._UseWindowsAuth;
			}
			set {
				if ((this._UseWindowsAuth != value)) {
					this.SendPropertyChanging();
					this._UseWindowsAuth = value;
					this.SendPropertyChanged("UseWindowsAuth");
				}
			}
		}
		
		/// <summary>
		/// Login and Pwd are plain NVarChar(255) columns. The setters store and compare them
		/// exactly like the other string properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="NVarChar(255)")]
		public string Login {
			get {
				return this._Login;
			}
			set {
				if ((this._Login != value)) {
					this.SendPropertyChanging();
					this._Login = value;
					this.SendPropertyChanged("Login");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pwd", DbType="NVarChar(255)")]
		public string Pwd {
			get {
				return this._Pwd;
			}
			set {
				if ((this._Pwd != value)) {
					this.SendPropertyChanging();
					this._Pwd = value;
					this.SendPropertyChanged("Pwd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo {
			get {
				return this._ErrorNo;
			}
			set {
				if ((this._ErrorNo != value)) {
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg {
			get {
				return this._ErrorMsg;
			}
			set {
				if ((this._ErrorMsg != value)) {
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This works like the ImpEmp version. Each setter calls it before writing its field, and
		/// it does nothing when no PropertyChanging handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs carrying the property name is created for each call. The
		/// method is skipped when no PropertyChanged handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
