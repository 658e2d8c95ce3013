/*
 * Maps rows of the dbo.Emp table to Emp objects for LINQ to SQL. Each column is a public property
 * backed by a private field, and the field is named in that column's Storage setting. The class
 * implements INotifyPropertyChanging and INotifyPropertyChanged so that a DataContext, or any
 * other listener, learns of edits. Each setter compares the new value with the stored one and acts
 * only when they differ: it raises PropertyChanging, writes the field, then raises PropertyChanged
 * with the property's name. The two protected helpers at the end raise these events, and every
 * setter calls them in that order.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Table binds the class to dbo.Emp. Only members that carry a Column attribute take part in
	/// queries and saves, so the events and helpers below play no part in the mapping.
	/// </summary>
	[Table(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every PropertyChanging event receives this one shared instance, whose property name is
		/// empty, so no new arguments object is made per change. A listener therefore cannot tell
		/// from the arguments which property is about to change and must treat the whole object as
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Each Column attribute names one of these fields in Storage, so LINQ to SQL reads and
		/// writes the fields directly when it loads and saves rows. Loading a row therefore goes
		/// around the setters and raises no events.
		/// </summary>
		private int _EmpId;
		private string _EmpName;
		private int _CompId;
		private int _DepartmentId;
		/// <summary>
		/// A nullable field mirrors a column declared without NOT NULL, and null here stands for a
		/// database NULL.
		/// </summary>
		private System.Nullable<int> _RefKey;
		private System.Nullable<int> _PostId;
		private System.Nullable<int> _Sex;
		private System.Nullable<System.DateTime> _Birthday;
		/// <summary>
		/// This field is non-nullable because its column is NOT NULL. Until assigned it holds
		/// DateTime.MinValue, which is earlier than SQL Server's datetime type accepts (from
		/// 1753-01-01), so a new row needs a real date here before it is inserted.
		/// </summary>
		private System.DateTime _Hiredate;
		private System.Nullable<System.DateTime> _Expirydate;
		private bool _IsActive;
		private bool _TimeReg;
		private bool _TimeRegReceiveMail;
		private System.Nullable<int> _TimeRegApproveManagerResId;
		private System.Nullable<int> _AID;
		/// <summary>
		/// short matches the SmallInt column, so values are limited to -32768 through 32767.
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
		/// The four Amt fields map Money columns to decimal?. Money keeps four places after the
		/// point, so only that many places come back after a save and reload.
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
		private System.Nullable<int> _DisplayCurrencyID;
		private string _UDC1;
		private string _UDC2;
		private string _UDC3;
		private string _UDC4;
		private string _UDC5;
		private System.Nullable<int> _FollowUpRefresh;
		/// <summary>
		/// The constructor assigns nothing. EmpName and SysSetting, whose columns are NOT NULL,
		/// stay null, and every int and bool column stays 0 or false until a caller or the
		/// DataContext fills it.
		/// </summary>
		public Emp()
		{
		}
		/// <summary>
		/// EmpId is the only column marked IsPrimaryKey, so LINQ to SQL uses it to find this row
		/// for UPDATE and DELETE and to key its identity cache. It is not marked as
		/// database-generated, so whatever value is set here is the value inserted.
		/// </summary>
		[Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// Assigning 5 when the field already holds 5 skips the block, so no events fire
				// and a tracker sees no change. Assigning 6 raises PropertyChanging, stores 6,
				// then raises PropertyChanged("EmpId").
				if ((this._EmpId != value))
				{
					// The changing notice must come before the field is overwritten. A tracker
					// that copies original values on this event would otherwise copy the new value
					// and lose the old one.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		/// <summary>
		/// CanBeNull=false tells the mapping that the column refuses NULL, but the setter still
		/// accepts null, so a null EmpName is refused only when it reaches the database. The
		/// 255-character limit is likewise kept by the column, not by this code.
		/// </summary>
		[Column(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String != compares contents, not references. Assigning an equal string from
				// another source raises no events, and replacing null with null counts as
				// unchanged.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		[Column(Storage="_DepartmentId", DbType="Int NOT NULL")]
		public int DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		/// <summary>
		/// For int?, the lifted != treats two nulls as equal and null against any number as
		/// different. Setting null over 7 raises both events; setting null over null raises none.
		/// </summary>
		[Column(Storage="_RefKey", DbType="Int")]
		public System.Nullable<int> RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		[Column(Storage="_PostId", DbType="Int")]
		public System.Nullable<int> PostId
		{
			get
			{
				return this._PostId;
			}
			set
			{
				if ((this._PostId != value))
				{
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
				}
			}
		}
		[Column(Storage="_Sex", DbType="Int")]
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
		[Column(Storage="_Birthday", DbType="DateTime")]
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
		[Column(Storage="_Hiredate", DbType="DateTime NOT NULL")]
		public System.DateTime Hiredate
		{
			get
			{
				return this._Hiredate;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so replacing a local
				// time with a UTC time that has the same ticks raises no events.
				if ((this._Hiredate != value))
				{
					this.SendPropertyChanging();
					this._Hiredate = value;
					this.SendPropertyChanged("Hiredate");
				}
			}
		}
		[Column(Storage="_Expirydate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Expirydate
		{
			get
			{
				return this._Expirydate;
			}
			set
			{
				if ((this._Expirydate != value))
				{
					this.SendPropertyChanging();
					this._Expirydate = value;
					this.SendPropertyChanged("Expirydate");
				}
			}
		}
		/// <summary>
		/// A bool property maps to a Bit NOT NULL column. When a row is inserted without ever
		/// setting it, false is written.
		/// </summary>
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		[Column(Storage="_TimeReg", DbType="Bit NOT NULL")]
		public bool TimeReg
		{
			get
			{
				return this._TimeReg;
			}
			set
			{
				if ((this._TimeReg != value))
				{
					this.SendPropertyChanging();
					this._TimeReg = value;
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		[Column(Storage="_TimeRegReceiveMail", DbType="Bit NOT NULL")]
		public bool TimeRegReceiveMail
		{
			get
			{
				return this._TimeRegReceiveMail;
			}
			set
			{
				if ((this._TimeRegReceiveMail != value))
				{
					this.SendPropertyChanging();
					this._TimeRegReceiveMail = value;
					this.SendPropertyChanged("TimeRegReceiveMail");
				}
			}
		}
		[Column(Storage="_TimeRegApproveManagerResId", DbType="Int")]
		public System.Nullable<int> TimeRegApproveManagerResId
		{
			get
			{
				return this._TimeRegApproveManagerResId;
			}
			set
			{
				if ((this._TimeRegApproveManagerResId != value))
				{
					this.SendPropertyChanging();
					this._TimeRegApproveManagerResId = value;
					this.SendPropertyChanged("TimeRegApproveManagerResId");
				}
			}
		}
		[Column(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		[Column(Storage="_DocFormatStandard", DbType="SmallInt NOT NULL")]
		public short DocFormatStandard
		{
			get
			{
				return this._DocFormatStandard;
			}
			set
			{
				if ((this._DocFormatStandard != value))
				{
					this.SendPropertyChanging();
					this._DocFormatStandard = value;
					this.SendPropertyChanged("DocFormatStandard");
				}
			}
		}
		/// <summary>
		/// Like EmpName, this column is declared non-null, but a null value is only refused by the
		/// database, not by the setter.
		/// </summary>
		[Column(Storage="_SysSetting", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string SysSetting
		{
			get
			{
				return this._SysSetting;
			}
			set
			{
				if ((this._SysSetting != value))
				{
					this.SendPropertyChanging();
					this._SysSetting = value;
					this.SendPropertyChanged("SysSetting");
				}
			}
		}
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the WHERE clause that LINQ to SQL
		/// builds for optimistic concurrency on UPDATE and DELETE, because SQL Server cannot
		/// compare ntext values with =. An edit by someone else to only this column is therefore
		/// not seen as a conflict. Other columns use the default check, because no column here is
		/// marked IsVersion.
		/// </summary>
		[Column(Storage="_AutoSign", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AutoSign
		{
			get
			{
				return this._AutoSign;
			}
			set
			{
				if ((this._AutoSign != value))
				{
					this.SendPropertyChanging();
					this._AutoSign = value;
					this.SendPropertyChanged("AutoSign");
				}
			}
		}
		/// <summary>
		/// No Column attribute in this class gives a Name, so each column name is the property
		/// name. Renaming a property such as Localtion changes the column that queries use, and the
		/// Storage string must keep naming the field exactly.
		/// </summary>
		[Column(Storage="_Localtion", DbType="nvarchar(500)")]
		public string Localtion
		{
			get
			{
				return this._Localtion;
			}
			set
			{
				if ((this._Localtion != value))
				{
					this.SendPropertyChanging();
					this._Localtion = value;
					this.SendPropertyChanged("Localtion");
				}
			}
		}
		/// <summary>
		/// The mapping declares no Association, so this is a bare number: no related object is
		/// loaded with it, and nothing here checks that it refers to an existing row.
		/// </summary>
		[Column(Storage="_ManagerResId", DbType="Int")]
		public System.Nullable<int> ManagerResId
		{
			get
			{
				return this._ManagerResId;
			}
			set
			{
				if ((this._ManagerResId != value))
				{
					this.SendPropertyChanging();
					this._ManagerResId = value;
					this.SendPropertyChanged("ManagerResId");
				}
			}
		}
		[Column(Storage="_ReimbursementApproveManagerResId", DbType="Int")]
		public System.Nullable<int> ReimbursementApproveManagerResId
		{
			get
			{
				return this._ReimbursementApproveManagerResId;
			}
			set
			{
				if ((this._ReimbursementApproveManagerResId != value))
				{
					this.SendPropertyChanging();
					this._ReimbursementApproveManagerResId = value;
					this.SendPropertyChanged("ReimbursementApproveManagerResId");
				}
			}
		}
		[Column(Storage="_RepProfileId", DbType="Int")]
		public System.Nullable<int> RepProfileId
		{
			get
			{
				return this._RepProfileId;
			}
			set
			{
				if ((this._RepProfileId != value))
				{
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
				}
			}
		}
		/// <summary>
		/// At nvarchar(30), this is the shortest string limit in the mapping. A longer value passes
		/// through the setter unchanged, and the database enforces the limit when the row is
		/// written.
		/// </summary>
		[Column(Storage="_MailAlias", DbType="nvarchar(30)")]
		public string MailAlias
		{
			get
			{
				return this._MailAlias;
			}
			set
			{
				if ((this._MailAlias != value))
				{
					this.SendPropertyChanging();
					this._MailAlias = value;
					this.SendPropertyChanged("MailAlias");
				}
			}
		}
		/// <summary>
		/// An Int NOT NULL column maps to a plain int, so NULL cannot be expressed, and a row whose
		/// value was never set stores 0.
		/// </summary>
		[Column(Storage="_EmailBodyFormatType", DbType="Int NOT NULL")]
		public int EmailBodyFormatType
		{
			get
			{
				return this._EmailBodyFormatType;
			}
			set
			{
				if ((this._EmailBodyFormatType != value))
				{
					this.SendPropertyChanging();
					this._EmailBodyFormatType = value;
					this.SendPropertyChanged("EmailBodyFormatType");
				}
			}
		}
		[Column(Storage="_ExternalCalenderSync", DbType="Int NOT NULL")]
		public int ExternalCalenderSync
		{
			get
			{
				return this._ExternalCalenderSync;
			}
			set
			{
				if ((this._ExternalCalenderSync != value))
				{
					this.SendPropertyChanging();
					this._ExternalCalenderSync = value;
					this.SendPropertyChanged("ExternalCalenderSync");
				}
			}
		}
		[Column(Storage="_NewbizzResAccess", DbType="Bit NOT NULL")]
		public bool NewbizzResAccess
		{
			get
			{
				return this._NewbizzResAccess;
			}
			set
			{
				if ((this._NewbizzResAccess != value))
				{
					this.SendPropertyChanging();
					this._NewbizzResAccess = value;
					this.SendPropertyChanged("NewbizzResAccess");
				}
			}
		}
		[Column(Storage="_SubstituteEmpId", DbType="Int")]
		public System.Nullable<int> SubstituteEmpId
		{
			get
			{
				return this._SubstituteEmpId;
			}
			set
			{
				if ((this._SubstituteEmpId != value))
				{
					this.SendPropertyChanging();
					this._SubstituteEmpId = value;
					this.SendPropertyChanged("SubstituteEmpId");
				}
			}
		}
		[Column(Storage="_FlexProfileId", DbType="Int")]
		public System.Nullable<int> FlexProfileId
		{
			get
			{
				return this._FlexProfileId;
			}
			set
			{
				if ((this._FlexProfileId != value))
				{
					this.SendPropertyChanging();
					this._FlexProfileId = value;
					this.SendPropertyChanged("FlexProfileId");
				}
			}
		}
		[Column(Storage="_AmtApprVouchJob", DbType="Money")]
		public System.Nullable<decimal> AmtApprVouchJob
		{
			get
			{
				return this._AmtApprVouchJob;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 10.0 with 10.00 raises no
				// events and the entity stays unchanged.
				if ((this._AmtApprVouchJob != value))
				{
					this.SendPropertyChanging();
					this._AmtApprVouchJob = value;
					this.SendPropertyChanged("AmtApprVouchJob");
				}
			}
		}
		[Column(Storage="_AmtApprVouchNonJob", DbType="Money")]
		public System.Nullable<decimal> AmtApprVouchNonJob
		{
			get
			{
				return this._AmtApprVouchNonJob;
			}
			set
			{
				if ((this._AmtApprVouchNonJob != value))
				{
					this.SendPropertyChanging();
					this._AmtApprVouchNonJob = value;
					this.SendPropertyChanged("AmtApprVouchNonJob");
				}
			}
		}
		[Column(Storage="_AmtApprRegulation", DbType="Money")]
		public System.Nullable<decimal> AmtApprRegulation
		{
			get
			{
				return this._AmtApprRegulation;
			}
			set
			{
				if ((this._AmtApprRegulation != value))
				{
					this.SendPropertyChanging();
					this._AmtApprRegulation = value;
					this.SendPropertyChanged("AmtApprRegulation");
				}
			}
		}
		[Column(Storage="_AmtApprWriteOff", DbType="Money")]
		public System.Nullable<decimal> AmtApprWriteOff
		{
			get
			{
				return this._AmtApprWriteOff;
			}
			set
			{
				if ((this._AmtApprWriteOff != value))
				{
					this.SendPropertyChanging();
					this._AmtApprWriteOff = value;
					this.SendPropertyChanged("AmtApprWriteOff");
				}
			}
		}
		[Column(Storage="_SysLogOn", DbType="Bit NOT NULL")]
		public bool SysLogOn
		{
			get
			{
				return this._SysLogOn;
			}
			set
			{
				if ((this._SysLogOn != value))
				{
					this.SendPropertyChanging();
					this._SysLogOn = value;
					this.SendPropertyChanged("SysLogOn");
				}
			}
		}
		[Column(Storage="_SysLogOnTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SysLogOnTime
		{
			get
			{
				return this._SysLogOnTime;
			}
			set
			{
				if ((this._SysLogOnTime != value))
				{
					this.SendPropertyChanging();
					this._SysLogOnTime = value;
					this.SendPropertyChanged("SysLogOnTime");
				}
			}
		}
		[Column(Storage="_SysLogOffTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SysLogOffTime
		{
			get
			{
				return this._SysLogOffTime;
			}
			set
			{
				if ((this._SysLogOffTime != value))
				{
					this.SendPropertyChanging();
					this._SysLogOffTime = value;
					this.SendPropertyChanged("SysLogOffTime");
				}
			}
		}
		[Column(Storage="_CloseDownSystem", DbType="Bit NOT NULL")]
		public bool CloseDownSystem
		{
			get
			{
				return this._CloseDownSystem;
			}
			set
			{
				if ((this._CloseDownSystem != value))
				{
					this.SendPropertyChanging();
					this._CloseDownSystem = value;
					this.SendPropertyChanged("CloseDownSystem");
				}
			}
		}
		[Column(Storage="_EmpAccessProfileId", DbType="Int")]
		public System.Nullable<int> EmpAccessProfileId
		{
			get
			{
				return this._EmpAccessProfileId;
			}
			set
			{
				if ((this._EmpAccessProfileId != value))
				{
					this.SendPropertyChanging();
					this._EmpAccessProfileId = value;
					this.SendPropertyChanged("EmpAccessProfileId");
				}
			}
		}
		[Column(Storage="_DriveRegNoRefund", DbType="Bit NOT NULL")]
		public bool DriveRegNoRefund
		{
			get
			{
				return this._DriveRegNoRefund;
			}
			set
			{
				if ((this._DriveRegNoRefund != value))
				{
					this.SendPropertyChanging();
					this._DriveRegNoRefund = value;
					this.SendPropertyChanged("DriveRegNoRefund");
				}
			}
		}
		[Column(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		[Column(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		[Column(Storage="_EmployTypeId", DbType="Int")]
		public System.Nullable<int> EmployTypeId
		{
			get
			{
				return this._EmployTypeId;
			}
			set
			{
				if ((this._EmployTypeId != value))
				{
					this.SendPropertyChanging();
					this._EmployTypeId = value;
					this.SendPropertyChanged("EmployTypeId");
				}
			}
		}
		[Column(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		[Column(Storage="_UpdateDate", DbType="DateTime")]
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
		[Column(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		[Column(Storage="_AllowVendInvQuickReg", DbType="Bit NOT NULL")]
		public bool AllowVendInvQuickReg
		{
			get
			{
				return this._AllowVendInvQuickReg;
			}
			set
			{
				if ((this._AllowVendInvQuickReg != value))
				{
					this.SendPropertyChanging();
					this._AllowVendInvQuickReg = value;
					this.SendPropertyChanged("AllowVendInvQuickReg");
				}
			}
		}
		[Column(Storage="_AllowVATEdit", DbType="Bit NOT NULL")]
		public bool AllowVATEdit
		{
			get
			{
				return this._AllowVATEdit;
			}
			set
			{
				if ((this._AllowVATEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowVATEdit = value;
					this.SendPropertyChanged("AllowVATEdit");
				}
			}
		}
		[Column(Storage="_FlexDisabled", DbType="Bit NOT NULL")]
		public bool FlexDisabled
		{
			get
			{
				return this._FlexDisabled;
			}
			set
			{
				if ((this._FlexDisabled != value))
				{
					this.SendPropertyChanging();
					this._FlexDisabled = value;
					this.SendPropertyChanged("FlexDisabled");
				}
			}
		}
		[Column(Storage="_AllowDebtorEdit", DbType="Bit NOT NULL")]
		public bool AllowDebtorEdit
		{
			get
			{
				return this._AllowDebtorEdit;
			}
			set
			{
				if ((this._AllowDebtorEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowDebtorEdit = value;
					this.SendPropertyChanged("AllowDebtorEdit");
				}
			}
		}
		[Column(Storage="_AllowCreditorEdit", DbType="Bit NOT NULL")]
		public bool AllowCreditorEdit
		{
			get
			{
				return this._AllowCreditorEdit;
			}
			set
			{
				if ((this._AllowCreditorEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowCreditorEdit = value;
					this.SendPropertyChanged("AllowCreditorEdit");
				}
			}
		}
		[Column(Storage="_AllowFinAccEdit", DbType="Bit NOT NULL")]
		public bool AllowFinAccEdit
		{
			get
			{
				return this._AllowFinAccEdit;
			}
			set
			{
				if ((this._AllowFinAccEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowFinAccEdit = value;
					this.SendPropertyChanged("AllowFinAccEdit");
				}
			}
		}
		[Column(Storage="_DomainLoginName", DbType="NVarChar(50)")]
		public string DomainLoginName
		{
			get
			{
				return this._DomainLoginName;
			}
			set
			{
				if ((this._DomainLoginName != value))
				{
					this.SendPropertyChanging();
					this._DomainLoginName = value;
					this.SendPropertyChanged("DomainLoginName");
				}
			}
		}
		[Column(Storage="_ExchSyncStatus", DbType="Int")]
		public System.Nullable<int> ExchSyncStatus
		{
			get
			{
				return this._ExchSyncStatus;
			}
			set
			{
				if ((this._ExchSyncStatus != value))
				{
					this.SendPropertyChanging();
					this._ExchSyncStatus = value;
					this.SendPropertyChanged("ExchSyncStatus");
				}
			}
		}
		[Column(Storage="_ExchSyncMethod", DbType="Int")]
		public System.Nullable<int> ExchSyncMethod
		{
			get
			{
				return this._ExchSyncMethod;
			}
			set
			{
				if ((this._ExchSyncMethod != value))
				{
					this.SendPropertyChanging();
					this._ExchSyncMethod = value;
					this.SendPropertyChanged("ExchSyncMethod");
				}
			}
		}
		[Column(Storage="_ExchMailStatus", DbType="Int")]
		public System.Nullable<int> ExchMailStatus
		{
			get
			{
				return this._ExchMailStatus;
			}
			set
			{
				if ((this._ExchMailStatus != value))
				{
					this.SendPropertyChanging();
					this._ExchMailStatus = value;
					this.SendPropertyChanged("ExchMailStatus");
				}
			}
		}
		[Column(Storage="_ExchActiveFolder", DbType="NVarChar(255)")]
		public string ExchActiveFolder
		{
			get
			{
				return this._ExchActiveFolder;
			}
			set
			{
				if ((this._ExchActiveFolder != value))
				{
					this.SendPropertyChanging();
					this._ExchActiveFolder = value;
					this.SendPropertyChanged("ExchActiveFolder");
				}
			}
		}
		/// <summary>
		/// Decimal(18,2) keeps two places after the point. A value of 12.345 set here does not come
		/// back unchanged after a save and reload, because the setter does no rounding of its own.
		/// </summary>
		[Column(Storage="_BonusStandardShare", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BonusStandardShare
		{
			get
			{
				return this._BonusStandardShare;
			}
			set
			{
				if ((this._BonusStandardShare != value))
				{
					this.SendPropertyChanging();
					this._BonusStandardShare = value;
					this.SendPropertyChanged("BonusStandardShare");
				}
			}
		}
		[Column(Storage="_ExchSyncFreq", DbType="Int")]
		public System.Nullable<int> ExchSyncFreq
		{
			get
			{
				return this._ExchSyncFreq;
			}
			set
			{
				if ((this._ExchSyncFreq != value))
				{
					this.SendPropertyChanging();
					this._ExchSyncFreq = value;
					this.SendPropertyChanged("ExchSyncFreq");
				}
			}
		}
		/// <summary>
		/// As with AutoSign, this NText column is left out of concurrency checks, so a concurrent
		/// change to it alone raises no conflict.
		/// </summary>
		[Column(Storage="_Settings", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Settings
		{
			get
			{
				return this._Settings;
			}
			set
			{
				if ((this._Settings != value))
				{
					this.SendPropertyChanging();
					this._Settings = value;
					this.SendPropertyChanged("Settings");
				}
			}
		}
		[Column(Storage="_LocationStatus", DbType="Int")]
		public System.Nullable<int> LocationStatus
		{
			get
			{
				return this._LocationStatus;
			}
			set
			{
				if ((this._LocationStatus != value))
				{
					this.SendPropertyChanging();
					this._LocationStatus = value;
					this.SendPropertyChanged("LocationStatus");
				}
			}
		}
		[Column(Storage="_FormattingLCID", DbType="Int")]
		public System.Nullable<int> FormattingLCID
		{
			get
			{
				return this._FormattingLCID;
			}
			set
			{
				if ((this._FormattingLCID != value))
				{
					this.SendPropertyChanging();
					this._FormattingLCID = value;
					this.SendPropertyChanged("FormattingLCID");
				}
			}
		}
		[Column(Storage="_AllowExpenseEntry", DbType="Bit NOT NULL")]
		public bool AllowExpenseEntry
		{
			get
			{
				return this._AllowExpenseEntry;
			}
			set
			{
				if ((this._AllowExpenseEntry != value))
				{
					this.SendPropertyChanging();
					this._AllowExpenseEntry = value;
					this.SendPropertyChanged("AllowExpenseEntry");
				}
			}
		}
		[Column(Storage="_DisplayCurrencyID", DbType="Int")]
		public System.Nullable<int> DisplayCurrencyID
		{
			get
			{
				return this._DisplayCurrencyID;
			}
			set
			{
				if ((this._DisplayCurrencyID != value))
				{
					this.SendPropertyChanging();
					this._DisplayCurrencyID = value;
					this.SendPropertyChanged("DisplayCurrencyID");
				}
			}
		}
		/// <summary>
		/// NVarChar(MAX) has no fixed length limit. Unlike the NText columns, it keeps the default
		/// UpdateCheck, so its original value joins the concurrency WHERE clause on updates.
		/// </summary>
		[Column(Storage="_UDC1", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_UDC2", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_UDC3", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_UDC4", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_UDC5", DbType="NVarChar(MAX)")]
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
		/// FollowUpRefresh is the last mapped column. Adding a column takes three parts: a backing
		/// field, a Column attribute whose Storage names that field, and a setter that follows the
		/// same compare, notify, assign, notify steps.
		/// </summary>
		[Column(Storage="_FollowUpRefresh", DbType="Int")]
		public System.Nullable<int> FollowUpRefresh
		{
			get
			{
				return this._FollowUpRefresh;
			}
			set
			{
				if ((this._FollowUpRefresh != value))
				{
					this.SendPropertyChanging();
					this._FollowUpRefresh = value;
					this.SendPropertyChanged("FollowUpRefresh");
				}
			}
		}
		/// <summary>
		/// Because the class raises this event, a DataContext that tracks the object can wait until
		/// the event fires before copying original values, instead of keeping a copy of every
		/// loaded object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Listeners get the exact property name, such as "EmpId", so a bound view can refresh only
		/// the value that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The method is virtual, so a subclass can add work around every change notice. Every
		/// setter calls it before its field is overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and this test skips the call so that no
			// NullReferenceException is thrown.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Builds new arguments on every call. Each setter passes its own name as a string literal,
		/// so renaming a property without changing that literal sends listeners the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Runs only after the field holds the new value, so handlers that read the
				// property see the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
