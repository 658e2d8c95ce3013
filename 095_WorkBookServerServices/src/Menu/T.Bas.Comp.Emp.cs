/*
 * Maps rows of the dbo.Emp table to Emp objects for LINQ to SQL. Each column has one private
 * backing field and one mapped property. Every setter follows the same path: it compares the
 * incoming value with the stored one, and only when they differ raises PropertyChanging, stores
 * the value, then raises PropertyChanged with the property's name. A DataContext that tracks an
 * Emp learns from these events that the object has been modified, so writing a field directly
 * without its setter is not seen by change tracking. When materializing query results, LINQ to SQL
 * fills the fields named in each Storage argument directly, so loading a row runs no setter and
 * raises no event.
 */
namespace WorkBook.Server.Services.Menu {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name here fixes the schema-qualified table that queries and SubmitChanges target,
	/// whatever the class is called. Implementing both notification interfaces lets a tracking
	/// DataContext keep original values only for objects that actually change, instead of copying
	/// every loaded row up front.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every Emp and every property. A
		/// PropertyChanging handler therefore cannot tell from the arguments which member is about
		/// to change; it only learns that the object is about to be modified. Sharing the instance
		/// avoids allocating a new argument object on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the primary key; it is 0 on a new object until assigned or filled from the EmpId
		/// column.
		/// </summary>
		private int _EmpId;
		
		private string _EmpName;
		
		private int _CompId;
		
		private int _DepartmentId;
		
		/// <summary>
		/// Nullable fields like this one belong to columns that allow NULL; a new Emp starts with
		/// null in each of them, and null is written as database NULL.
		/// </summary>
		private System.Nullable<int> _RefKey;
		
		private System.Nullable<int> _PostId;
		
		private System.Nullable<int> _Sex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		/// <summary>
		/// A non-nullable DateTime starts at DateTime.MinValue, which is earlier than the lowest
		/// value a SQL Server datetime column accepts, so Hiredate must be assigned before an
		/// insert is submitted.
		/// </summary>
		private System.DateTime _Hiredate;
		
		private System.Nullable<System.DateTime> _Expirydate;
		
		private bool _IsActive;
		
		private bool _TimeReg;
		
		private bool _TimeRegReceiveMail;
		
		private System.Nullable<int> _TimeRegApproveManagerResId;
		
		private System.Nullable<int> _AID;
		
		/// <summary>
		/// short matches the SmallInt column range of -32768 to 32767, so any value the property
		/// accepts fits the column.
		/// </summary>
		private short _DocFormatStandard;
		
		private string _SysSetting;
		
		private string _AutoSign;
		
		private string _Localtion;
		
		private System.Nullable<int> _ManagerResId;
		
		private System.Nullable<int> _ReimbursementApproveManagerResId;
		
		private System.Nullable<int> _RepProfileId;
		
		private string _MailAlias;
		
		private int _EmailBodyFormatType;
		
		private int _ExternalCalenderSync;
		
		private bool _NewbizzResAccess;
		
		private System.Nullable<int> _SubstituteEmpId;
		
		private System.Nullable<int> _FlexProfileId;
		
		/// <summary>
		/// The four approval amount fields back Money columns, which SQL Server stores with four
		/// fractional digits.
		/// </summary>
		private System.Nullable<decimal> _AmtApprVouchJob;
		
		private System.Nullable<decimal> _AmtApprVouchNonJob;
		
		private System.Nullable<decimal> _AmtApprRegulation;
		
		private System.Nullable<decimal> _AmtApprWriteOff;
		
		private bool _SysLogOn;
		
		private System.Nullable<System.DateTime> _SysLogOnTime;
		
		private System.Nullable<System.DateTime> _SysLogOffTime;
		
		private bool _CloseDownSystem;
		
		private System.Nullable<int> _EmpAccessProfileId;
		
		private bool _DriveRegNoRefund;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _EmployTypeId;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private bool _AllowVendInvQuickReg;
		
		private bool _AllowVATEdit;
		
		private bool _FlexDisabled;
		
		private bool _AllowDebtorEdit;
		
		private bool _AllowCreditorEdit;
		
		private bool _AllowFinAccEdit;
		
		private string _DomainLoginName;
		
		private System.Nullable<int> _ExchSyncStatus;
		
		private System.Nullable<int> _ExchSyncMethod;
		
		private System.Nullable<int> _ExchMailStatus;
		
		private string _ExchActiveFolder;
		
		private System.Nullable<decimal> _BonusStandardShare;
		
		private System.Nullable<int> _ExchSyncFreq;

		private string _Settings;

		private System.Nullable<int> _LocationStatus;

		private System.Nullable<int> _FormattingLCID;

		private bool _AllowExpenseEntry;
		
		public override string ToString() {
			// A freshly constructed Emp has a null EmpName until it is assigned. In that case an
			// empty string is returned.
			return this.EmpName ?? String.Empty;
		}
		
		/// <summary>
		/// Leaves every field at its type default: 0 for int and short, false for bool, null for
		/// strings and nullable types, DateTime.MinValue for Hiredate. No setter runs, so no events
		/// are raised during construction.
		/// </summary>
		public Emp() {
		}
		
		/// <summary>
		/// EmpId is the identity LINQ to SQL uses to recognize a row: a DataContext hands back the
		/// same tracked Emp when the same key is queried again. LINQ to SQL refuses a changed key
		/// on an object it already tracks when changes are submitted, so a different EmpId means a
		/// new Emp rather than an edit of this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId {
			get {
				return this._EmpId;
			}
			set {
				// For int the check is a plain value comparison: setting 42 when 42 is stored
				// raises nothing, and the context still sees the object as unmodified.
				if ((this._EmpId != value)) {
					// Raised before the assignment so a tracking context can capture the current
					// values while the old key is still in the field; raising it afterwards would
					// record the new value as the original.
					this.SendPropertyChanging();
					this._EmpId = value;
					// Raised after the assignment so handlers reading EmpId see the new value; the
					// string must equal the property name exactly for listeners that filter by
					// name to react.
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a name must be assigned before insert,
		/// because the null a new Emp starts with cannot be stored. The column holds up to 50
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string EmpName {
			get {
				return this._EmpName;
			}
			set {
				// String != compares contents ordinally and case-sensitively. Replacing "Ann" with
				// "ann" counts as a change and raises both events, while assigning an equal string
				// built elsewhere does not.
				if ((this._EmpName != value)) {
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		/// <summary>
		/// CompId and DepartmentId are NOT NULL ints without a nullable wrapper, so a new Emp
		/// stores 0 in them unless they are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int NOT NULL")]
		public int DepartmentId {
			get {
				return this._DepartmentId;
			}
			set {
				if ((this._DepartmentId != value)) {
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="Int")]
		public System.Nullable<int> RefKey {
			get {
				return this._RefKey;
			}
			set {
				// Lifted comparison on int?: null against null is equal and raises nothing, while
				// null against 5, or 5 against 7, counts as a change. Assigning null clears the
				// column to NULL on the next submit.
				if ((this._RefKey != value)) {
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
		public System.Nullable<int> PostId {
			get {
				return this._PostId;
			}
			set {
				if ((this._PostId != value)) {
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int")]
		public System.Nullable<int> Sex {
			get {
				return this._Sex;
			}
			set {
				if ((this._Sex != value)) {
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birthday {
			get {
				return this._Birthday;
			}
			set {
				// DateTime? equality compares only the tick count. Setting the same instant with a
				// different DateTimeKind is treated as no change, and the new Kind is not stored.
				if ((this._Birthday != value)) {
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hiredate", DbType="DateTime NOT NULL")]
		public System.DateTime Hiredate {
			get {
				return this._Hiredate;
			}
			set {
				if ((this._Hiredate != value)) {
					this.SendPropertyChanging();
					this._Hiredate = value;
					this.SendPropertyChanged("Hiredate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expirydate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Expirydate {
			get {
				return this._Expirydate;
			}
			set {
				if ((this._Expirydate != value)) {
					this.SendPropertyChanging();
					this._Expirydate = value;
					this.SendPropertyChanged("Expirydate");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool. A new Emp holds false here and in every other
		/// bool flag until one is set.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeReg", DbType="Bit NOT NULL")]
		public bool TimeReg {
			get {
				return this._TimeReg;
			}
			set {
				if ((this._TimeReg != value)) {
					this.SendPropertyChanging();
					this._TimeReg = value;
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegReceiveMail", DbType="Bit NOT NULL")]
		public bool TimeRegReceiveMail {
			get {
				return this._TimeRegReceiveMail;
			}
			set {
				if ((this._TimeRegReceiveMail != value)) {
					this.SendPropertyChanging();
					this._TimeRegReceiveMail = value;
					this.SendPropertyChanged("TimeRegReceiveMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegApproveManagerResId", DbType="Int")]
		public System.Nullable<int> TimeRegApproveManagerResId {
			get {
				return this._TimeRegApproveManagerResId;
			}
			set {
				if ((this._TimeRegApproveManagerResId != value)) {
					this.SendPropertyChanging();
					this._TimeRegApproveManagerResId = value;
					this.SendPropertyChanged("TimeRegApproveManagerResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID {
			get {
				return this._AID;
			}
			set {
				if ((this._AID != value)) {
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocFormatStandard", DbType="SmallInt NOT NULL")]
		public short DocFormatStandard {
			get {
				return this._DocFormatStandard;
			}
			set {
				if ((this._DocFormatStandard != value)) {
					this.SendPropertyChanging();
					this._DocFormatStandard = value;
					this.SendPropertyChanged("DocFormatStandard");
				}
			}
		}
		
		/// <summary>
		/// Like EmpName, this is a NOT NULL string of up to 255 characters that starts as null, so
		/// it must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysSetting", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string SysSetting {
			get {
				return this._SysSetting;
			}
			set {
				if ((this._SysSetting != value)) {
					this.SendPropertyChanging();
					this._SysSetting = value;
					this.SendPropertyChanged("SysSetting");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic concurrency check in
		/// generated UPDATE and DELETE statements. SQL Server cannot compare ntext values with =,
		/// so the column could not take part in that check. A change made to this column alone by
		/// someone else is therefore not reported as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSign", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AutoSign {
			get {
				return this._AutoSign;
			}
			set {
				if ((this._AutoSign != value)) {
					this.SendPropertyChanging();
					this._AutoSign = value;
					this.SendPropertyChanged("AutoSign");
				}
			}
		}
		
		/// <summary>
		/// Nullable nvarchar(500). Null and the empty string are different values to the != check,
		/// so switching between them raises both events and is written on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localtion", DbType="nvarchar(500)")]
		public string Localtion {
			get {
				return this._Localtion;
			}
			set {
				if ((this._Localtion != value)) {
					this.SendPropertyChanging();
					this._Localtion = value;
					this.SendPropertyChanged("Localtion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagerResId", DbType="Int")]
		public System.Nullable<int> ManagerResId {
			get {
				return this._ManagerResId;
			}
			set {
				if ((this._ManagerResId != value)) {
					this.SendPropertyChanging();
					this._ManagerResId = value;
					this.SendPropertyChanged("ManagerResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementApproveManagerResId", DbType="Int")]
		public System.Nullable<int> ReimbursementApproveManagerResId {
			get {
				return this._ReimbursementApproveManagerResId;
			}
			set {
				if ((this._ReimbursementApproveManagerResId != value)) {
					this.SendPropertyChanging();
					this._ReimbursementApproveManagerResId = value;
					this.SendPropertyChanged("ReimbursementApproveManagerResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId", DbType="Int")]
		public System.Nullable<int> RepProfileId {
			get {
				return this._RepProfileId;
			}
			set {
				if ((this._RepProfileId != value)) {
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailAlias", DbType="nvarchar(30)")]
		public string MailAlias {
			get {
				return this._MailAlias;
			}
			set {
				if ((this._MailAlias != value)) {
					this.SendPropertyChanging();
					this._MailAlias = value;
					this.SendPropertyChanged("MailAlias");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL without a nullable wrapper, so 0 is stored for a new Emp unless a value is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailBodyFormatType", DbType="Int NOT NULL")]
		public int EmailBodyFormatType {
			get {
				return this._EmailBodyFormatType;
			}
			set {
				if ((this._EmailBodyFormatType != value)) {
					this.SendPropertyChanging();
					this._EmailBodyFormatType = value;
					this.SendPropertyChanged("EmailBodyFormatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCalenderSync", DbType="Int NOT NULL")]
		public int ExternalCalenderSync {
			get {
				return this._ExternalCalenderSync;
			}
			set {
				if ((this._ExternalCalenderSync != value)) {
					this.SendPropertyChanging();
					this._ExternalCalenderSync = value;
					this.SendPropertyChanged("ExternalCalenderSync");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewbizzResAccess", DbType="Bit NOT NULL")]
		public bool NewbizzResAccess {
			get {
				return this._NewbizzResAccess;
			}
			set {
				if ((this._NewbizzResAccess != value)) {
					this.SendPropertyChanging();
					this._NewbizzResAccess = value;
					this.SendPropertyChanged("NewbizzResAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstituteEmpId", DbType="Int")]
		public System.Nullable<int> SubstituteEmpId {
			get {
				return this._SubstituteEmpId;
			}
			set {
				if ((this._SubstituteEmpId != value)) {
					this.SendPropertyChanging();
					this._SubstituteEmpId = value;
					this.SendPropertyChanged("SubstituteEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexProfileId", DbType="Int")]
		public System.Nullable<int> FlexProfileId {
			get {
				return this._FlexProfileId;
			}
			set {
				if ((this._FlexProfileId != value)) {
					this.SendPropertyChanging();
					this._FlexProfileId = value;
					this.SendPropertyChanged("FlexProfileId");
				}
			}
		}
		
		/// <summary>
		/// Money keeps four fractional digits on the server, so a value such as 10.12345 assigned
		/// here is not stored with all five of its digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprVouchJob", DbType="Money")]
		public System.Nullable<decimal> AmtApprVouchJob {
			get {
				return this._AmtApprVouchJob;
			}
			set {
				// decimal? equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
				// so no events fire and the field keeps 1.0 with its single fractional digit.
				if ((this._AmtApprVouchJob != value)) {
					this.SendPropertyChanging();
					this._AmtApprVouchJob = value;
					this.SendPropertyChanged("AmtApprVouchJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprVouchNonJob", DbType="Money")]
		public System.Nullable<decimal> AmtApprVouchNonJob {
			get {
				return this._AmtApprVouchNonJob;
			}
			set {
				if ((this._AmtApprVouchNonJob != value)) {
					this.SendPropertyChanging();
					this._AmtApprVouchNonJob = value;
					this.SendPropertyChanged("AmtApprVouchNonJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprRegulation", DbType="Money")]
		public System.Nullable<decimal> AmtApprRegulation {
			get {
				return this._AmtApprRegulation;
			}
			set {
				if ((this._AmtApprRegulation != value)) {
					this.SendPropertyChanging();
					this._AmtApprRegulation = value;
					this.SendPropertyChanged("AmtApprRegulation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprWriteOff", DbType="Money")]
		public System.Nullable<decimal> AmtApprWriteOff {
			get {
				return this._AmtApprWriteOff;
			}
			set {
				if ((this._AmtApprWriteOff != value)) {
					this.SendPropertyChanging();
					this._AmtApprWriteOff = value;
					this.SendPropertyChanged("AmtApprWriteOff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysLogOn", DbType="Bit NOT NULL")]
		public bool SysLogOn {
			get {
				return this._SysLogOn;
			}
			set {
				if ((this._SysLogOn != value)) {
					this.SendPropertyChanging();
					this._SysLogOn = value;
					this.SendPropertyChanged("SysLogOn");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a cleared log-on time is stored as NULL rather than as DateTime.MinValue.
		/// The setters of SysLogOn, SysLogOnTime and SysLogOffTime each change only their own
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysLogOnTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SysLogOnTime {
			get {
				return this._SysLogOnTime;
			}
			set {
				if ((this._SysLogOnTime != value)) {
					this.SendPropertyChanging();
					this._SysLogOnTime = value;
					this.SendPropertyChanged("SysLogOnTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysLogOffTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SysLogOffTime {
			get {
				return this._SysLogOffTime;
			}
			set {
				if ((this._SysLogOffTime != value)) {
					this.SendPropertyChanging();
					this._SysLogOffTime = value;
					this.SendPropertyChanged("SysLogOffTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDownSystem", DbType="Bit NOT NULL")]
		public bool CloseDownSystem {
			get {
				return this._CloseDownSystem;
			}
			set {
				if ((this._CloseDownSystem != value)) {
					this.SendPropertyChanging();
					this._CloseDownSystem = value;
					this.SendPropertyChanged("CloseDownSystem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpAccessProfileId", DbType="Int")]
		public System.Nullable<int> EmpAccessProfileId {
			get {
				return this._EmpAccessProfileId;
			}
			set {
				if ((this._EmpAccessProfileId != value)) {
					this.SendPropertyChanging();
					this._EmpAccessProfileId = value;
					this.SendPropertyChanged("EmpAccessProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegNoRefund", DbType="Bit NOT NULL")]
		public bool DriveRegNoRefund {
			get {
				return this._DriveRegNoRefund;
			}
			set {
				if ((this._DriveRegNoRefund != value)) {
					this.SendPropertyChanging();
					this._DriveRegNoRefund = value;
					this.SendPropertyChanged("DriveRegNoRefund");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum {
			get {
				return this._ExternalNum;
			}
			set {
				if ((this._ExternalNum != value)) {
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd {
			get {
				return this._ExternalCd;
			}
			set {
				if ((this._ExternalCd != value)) {
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployTypeId", DbType="Int")]
		public System.Nullable<int> EmployTypeId {
			get {
				return this._EmployTypeId;
			}
			set {
				if ((this._EmployTypeId != value)) {
					this.SendPropertyChanging();
					this._EmployTypeId = value;
					this.SendPropertyChanged("EmployTypeId");
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are ordinary properties. Nothing in this class
		/// fills them when other properties change, so callers that want them kept current must set
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId {
			get {
				return this._UpdateResId;
			}
			set {
				if ((this._UpdateResId != value)) {
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType {
			get {
				return this._UpdateType;
			}
			set {
				if ((this._UpdateType != value)) {
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInvQuickReg", DbType="Bit NOT NULL")]
		public bool AllowVendInvQuickReg {
			get {
				return this._AllowVendInvQuickReg;
			}
			set {
				if ((this._AllowVendInvQuickReg != value)) {
					this.SendPropertyChanging();
					this._AllowVendInvQuickReg = value;
					this.SendPropertyChanged("AllowVendInvQuickReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVATEdit", DbType="Bit NOT NULL")]
		public bool AllowVATEdit {
			get {
				return this._AllowVATEdit;
			}
			set {
				if ((this._AllowVATEdit != value)) {
					this.SendPropertyChanging();
					this._AllowVATEdit = value;
					this.SendPropertyChanged("AllowVATEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexDisabled", DbType="Bit NOT NULL")]
		public bool FlexDisabled {
			get {
				return this._FlexDisabled;
			}
			set {
				if ((this._FlexDisabled != value)) {
					this.SendPropertyChanging();
					this._FlexDisabled = value;
					this.SendPropertyChanged("FlexDisabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowDebtorEdit", DbType="Bit NOT NULL")]
		public bool AllowDebtorEdit {
			get {
				return this._AllowDebtorEdit;
			}
			set {
				if ((this._AllowDebtorEdit != value)) {
					this.SendPropertyChanging();
					this._AllowDebtorEdit = value;
					this.SendPropertyChanged("AllowDebtorEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCreditorEdit", DbType="Bit NOT NULL")]
		public bool AllowCreditorEdit {
			get {
				return this._AllowCreditorEdit;
			}
			set {
				if ((this._AllowCreditorEdit != value)) {
					this.SendPropertyChanging();
					this._AllowCreditorEdit = value;
					this.SendPropertyChanged("AllowCreditorEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinAccEdit", DbType="Bit NOT NULL")]
		public bool AllowFinAccEdit {
			get {
				return this._AllowFinAccEdit;
			}
			set {
				if ((this._AllowFinAccEdit != value)) {
					this.SendPropertyChanging();
					this._AllowFinAccEdit = value;
					this.SendPropertyChanged("AllowFinAccEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainLoginName", DbType="NVarChar(50)")]
		public string DomainLoginName {
			get {
				return this._DomainLoginName;
			}
			set {
				if ((this._DomainLoginName != value)) {
					this.SendPropertyChanging();
					this._DomainLoginName = value;
					this.SendPropertyChanged("DomainLoginName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncStatus", DbType="Int")]
		public System.Nullable<int> ExchSyncStatus {
			get {
				return this._ExchSyncStatus;
			}
			set {
				if ((this._ExchSyncStatus != value)) {
					this.SendPropertyChanging();
					this._ExchSyncStatus = value;
					this.SendPropertyChanged("ExchSyncStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncMethod", DbType="Int")]
		public System.Nullable<int> ExchSyncMethod {
			get {
				return this._ExchSyncMethod;
			}
			set {
				if ((this._ExchSyncMethod != value)) {
					this.SendPropertyChanging();
					this._ExchSyncMethod = value;
					this.SendPropertyChanged("ExchSyncMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchMailStatus", DbType="Int")]
		public System.Nullable<int> ExchMailStatus {
			get {
				return this._ExchMailStatus;
			}
			set {
				if ((this._ExchMailStatus != value)) {
					this.SendPropertyChanging();
					this._ExchMailStatus = value;
					this.SendPropertyChanged("ExchMailStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchActiveFolder", DbType="NVarChar(255)")]
		public string ExchActiveFolder {
			get {
				return this._ExchActiveFolder;
			}
			set {
				if ((this._ExchActiveFolder != value)) {
					this.SendPropertyChanging();
					this._ExchActiveFolder = value;
					this.SendPropertyChanged("ExchActiveFolder");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the point and at most sixteen before it, so a value
		/// like 12.345 is not stored with three fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusStandardShare", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BonusStandardShare {
			get {
				return this._BonusStandardShare;
			}
			set {
				if ((this._BonusStandardShare != value)) {
					this.SendPropertyChanging();
					this._BonusStandardShare = value;
					this.SendPropertyChanged("BonusStandardShare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncFreq", DbType="Int")]
		public System.Nullable<int> ExchSyncFreq {
			get {
				return this._ExchSyncFreq;
			}
			set {
				if ((this._ExchSyncFreq != value)) {
					this.SendPropertyChanging();
					this._ExchSyncFreq = value;
					this.SendPropertyChanged("ExchSyncFreq");
				}
			}
		}
		
		/// <summary>
		/// Same rule as AutoSign: an NText column kept out of the concurrency check, so a
		/// conflicting concurrent change to Settings alone is not reported.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Settings", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Settings {
			get {
				return this._Settings;
			}
			set {
				if ((this._Settings != value)) {
					this.SendPropertyChanging();
					this._Settings = value;
					this.SendPropertyChanged("Settings");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationStatus", DbType="Int")]
		public System.Nullable<int> LocationStatus {
			get {
				return this._LocationStatus;
			}
			set {
				if ((this._LocationStatus != value)) {
					this.SendPropertyChanging();
					this._LocationStatus = value;
					this.SendPropertyChanged("LocationStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormattingLCID", DbType="Int")]
		public System.Nullable<int> FormattingLCID {
			get {
				return this._FormattingLCID;
			}
			set {
				if ((this._FormattingLCID != value)) {
					this.SendPropertyChanging();
					this._FormattingLCID = value;
					this.SendPropertyChanged("FormattingLCID");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column. A further column follows the same pattern: a backing field, a
		/// property whose Storage names that field, and a SendPropertyChanged call carrying the
		/// exact property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpenseEntry", DbType="Bit NOT NULL")]
		public bool AllowExpenseEntry {
			get {
				return this._AllowExpenseEntry;
			}
			set {
				if ((this._AllowExpenseEntry != value)) {
					this.SendPropertyChanging();
					this._AllowExpenseEntry = value;
					this.SendPropertyChanged("AllowExpenseEntry");
				}
			}
		}
		
		/// <summary>
		/// Subscribed by a tracking DataContext and by any other listener. It stays null while
		/// nobody subscribes, which SendPropertyChanging checks before raising.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Listeners here receive the name of the property that changed, unlike PropertyChanging
		/// listeners, who get only the shared empty arguments.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before it writes its field. Because it is protected virtual, a
		/// subclass can extend it, but an override that does not raise the event leaves a tracking
		/// context unaware that the object is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after each write with the property's name. A fresh PropertyChangedEventArgs is
		/// built on every call, unlike the shared changing arguments, because listeners need the
		/// name to know which value to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			// With no subscribers nothing is raised, so setting a property on an Emp that no
			// context or listener watches costs only the comparison and the assignment.
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
