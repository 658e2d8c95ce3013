/*
 * Maps one row of the dbo.Emp table to an object that LINQ to SQL can load, track and write back.
 * Each Column attribute ties a public property to a private backing field. The mapper reads and
 * writes that field directly when it builds an object from a row, so loading raises no events.
 * Every setter follows the same order: compare with the current value, raise PropertyChanging,
 * store, then raise PropertyChanged with the property's name. A change tracker or binding that
 * listens to both events sees one pair per real change, and assigning an equal value raises
 * nothing. Nothing here validates lengths, nullability or ranges; the database column types are
 * the only check.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Outlook
{
/// <summary>
/// The Table attribute binds the class to dbo.Emp, so a DataContext table of Emp queries, inserts
/// and updates against it. Only members that carry a Column attribute are read from or written to
/// the row.
/// </summary>
[Table(Name="dbo.Emp")]
public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	/// <summary>
	/// One immutable instance serves every PropertyChanging call on every Emp, so raising the event
	/// allocates nothing. Its empty property name says only that some property is about to change,
	/// not which one.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	/// <summary>
	/// Backing field of the primary key. It starts at 0 on a new object until the caller assigns
	/// it.
	/// </summary>
	private int _EmpId;
	
	private string _EmpName;
	
	private int _CompId;
	
	private int _DepartmentId;
	
	private System.Nullable<int> _RefKey;
	
	private System.Nullable<int> _PostId;
	
	private System.Nullable<int> _Sex;
	
	private System.Nullable<System.DateTime> _Birthday;
	
	/// <summary>
	/// Unlike the nullable date fields, this one can never be null. On a new object it holds the
	/// default DateTime value until it is set.
	/// </summary>
	private System.DateTime _Hiredate;
	
	private System.Nullable<System.DateTime> _Expirydate;
	
	private System.Nullable<int> _LangFrmId;
	
	private System.Nullable<int> _LangRptId;
	
	private bool _IsActive;
	
	private bool _TimeReg;
	
	private bool _TimeRegReceiveMail;
	
	private System.Nullable<int> _TimeRegApproveManagerResId;
	
	private System.Nullable<int> _AID;
	
	/// <summary>
	/// Stored as a 16-bit value, matching the SmallInt column, so only -32768 to 32767 fit. No
	/// conversion happens between the field and the database.
	/// </summary>
	private short _DocFormatStandard;
	
	/// <summary>
	/// Non-nullable column, but the field starts as null on a new object until assigned.
	/// </summary>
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
    /// Leaves every field at its CLR default: 0 for numbers, false for flags, and null for strings
    /// and nullable values. A later assignment raises events only if it differs from that default.
    /// For example, setting IsActive to false on a new object raises nothing.
    /// </summary>
    public Emp()
	{
	}
	
	/// <summary>
	/// IsPrimaryKey without IsDbGenerated means the database does not supply the key, so the caller
	/// must set it before the object is inserted. LINQ to SQL identifies tracked objects by this
	/// value and does not allow a tracked object's key to change, so assign it only on new objects.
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
			// Value comparison on int. Writing 7 over 7 returns without touching the field or
			// raising either event, which keeps unchanged rows out of the pending updates.
			if ((this._EmpId != value))
			{
				// The changing event must fire while the field still holds the old value. A
				// tracker that copies the object's original state on this event would otherwise
				// record the new value as original and see no change to write.
				this.SendPropertyChanging();
				this._EmpId = value;
				// The literal must match the property name exactly, since listeners look
				// properties up by this string. Renaming the property requires renaming the
				// literal too.
				this.SendPropertyChanged("EmpId");
			}
		}
	}
	
	/// <summary>
	/// CanBeNull=false and NOT NULL mark the column as required, but the setter itself accepts null
	/// and does not enforce the 255-character limit. Both are left to the mapping and the database.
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
			// String inequality is ordinal and case-sensitive. Changing "Ann" to "ann" counts as a
			// change, and so does changing null to an empty string.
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
	/// Nullable int mapped to a nullable Int column. Null here is written as SQL NULL.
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
			// The lifted comparison treats two nulls as equal and null as different from any
			// number. Null to null raises nothing, null to 5 raises both events, and 5 to null
			// raises both again.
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
	
	/// <summary>
	/// The column rejects NULL, and SQL datetime only accepts dates from 1753 onward. The default
	/// DateTime value is year 1, so this property must be set before an insert can succeed.
	/// </summary>
	[Column(Storage="_Hiredate", DbType="DateTime NOT NULL")]
	public System.DateTime Hiredate
	{
		get
		{
			return this._Hiredate;
		}
		set
		{
			// DateTime equality compares ticks only and ignores Kind. A UTC and a local value with
			// the same ticks count as equal, so no change is recorded.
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
	
	[Column(Storage="_LangFrmId", DbType="Int")]
	public System.Nullable<int> LangFrmId
	{
		get
		{
			return this._LangFrmId;
		}
		set
		{
			if ((this._LangFrmId != value))
			{
				this.SendPropertyChanging();
				this._LangFrmId = value;
				this.SendPropertyChanged("LangFrmId");
			}
		}
	}
	
	[Column(Storage="_LangRptId", DbType="Int")]
	public System.Nullable<int> LangRptId
	{
		get
		{
			return this._LangRptId;
		}
		set
		{
			if ((this._LangRptId != value))
			{
				this.SendPropertyChanging();
				this._LangRptId = value;
				this.SendPropertyChanged("LangRptId");
			}
		}
	}
	
	/// <summary>
	/// Maps to a Bit NOT NULL column. It starts false, so a new object is inactive until set.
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
	
	/// <summary>
	/// A short assigned from a wider integer needs an explicit cast in calling code. Values outside
	/// the 16-bit range wrap or throw there, not here.
	/// </summary>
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
	/// UpdateCheck.Never leaves this NText column out of the WHERE clause that LINQ to SQL builds
	/// for optimistic concurrency, since ntext values cannot be compared with equality in SQL.
	/// Another user's change to this column therefore never causes a conflict on update. The other
	/// columns keep the default check and are compared against their original values.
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
	/// Up to 500 characters in the database; longer strings are only caught when the row is
	/// written.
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
	/// The 30-character limit is enforced only by the database, so a longer alias passes this
	/// setter and fails on submit.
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
	/// Non-nullable int column that starts at 0 on a new object. Callers must choose a value if 0
	/// is not intended.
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
	
	/// <summary>
	/// The SQL money type keeps four decimal places. A value such as 12.34567 is stored as 12.3457,
	/// so a reloaded object can differ from the one that was saved.
	/// </summary>
	[Column(Storage="_AmtApprVouchJob", DbType="Money")]
	public System.Nullable<decimal> AmtApprVouchJob
	{
		get
		{
			return this._AmtApprVouchJob;
		}
		set
		{
			// Decimal equality compares numeric value and ignores scale. Assigning 1.00 when the
			// field holds 1.0 raises no events and keeps the old scale.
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
	
	/// <summary>
	/// SQL datetime rounds to increments of .000, .003 or .007 seconds. A time saved from here may
	/// come back a few milliseconds off, and comparing it with the in-memory value then reports a
	/// change.
	/// </summary>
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
	
	/// <summary>
	/// NVarChar(200) column. As with the other strings, length and content are checked only by the
	/// database.
	/// </summary>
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
	
	/// <summary>
	/// Limited to 50 characters by the column; this setter passes any length through unchanged.
	/// </summary>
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
	/// Decimal(18,2) keeps two fraction digits, and SQL Server rounds on storage. A value of 0.125
	/// set here is saved as 0.13.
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
	/// Like AutoSign, this NText column is excluded from the concurrency check. Writes to it
	/// succeed even if the stored value changed since loading.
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
	/// NVarChar(MAX) has no practical length limit, so unlike the sized string columns this one
	/// does not fail on long input.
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
	
	/// <summary>
	/// Same mapping and change pattern as the other unbounded string columns above.
	/// </summary>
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
	/// Last mapped column. Like every other property, it raises events only when the new value
	/// differs from the current one.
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
	/// Raised before a mapped field changes. A DataContext tracking this object can subscribe here
	/// to capture original values.
	/// </summary>
	public event PropertyChangingEventHandler PropertyChanging;
	
	/// <summary>
	/// Raised after the field has been stored, carrying the name of the property that changed, for
	/// bindings and other observers.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Called by every setter just before the write. It is virtual, so a subclass can override it
	/// to see each change; an override should still raise the event so trackers keep working.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		// Without subscribers the event field is null, and invoking it would throw a
		// NullReferenceException. The check makes a detached object work without listeners.
		if ((this.PropertyChanging != null))
		{
			// Passes the shared empty-name arguments rather than the property name, because the
			// method takes no name. Listeners cannot tell which property is about to change.
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	/// <summary>
	/// Called by every setter after the write with a literal property name. Like the changing
	/// method, it is virtual so subclasses can observe or extend notification.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			// Builds a new arguments object on each call because the name differs per property.
			// Each real change therefore allocates once.
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
}
