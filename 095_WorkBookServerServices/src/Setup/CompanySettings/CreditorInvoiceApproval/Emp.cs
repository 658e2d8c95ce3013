/*
 * Maps rows of the dbo.Emp table to objects for LINQ to SQL, with one public property per column
 * and one private backing field behind each. Every setter runs the same sequence: compare the
 * incoming value with the stored one, and only when they differ raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property's name. The two protected helpers at the end
 * are the only places the events are fired, so every change notification passes through them. The
 * column attributes hold the SQL type, nullability, primary key and concurrency settings that
 * control how rows are read, inserted and updated.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
	/// <summary>
	/// Binds the class to the dbo.Emp table. The class implements both change-notification
	/// interfaces, so a DataContext can learn that an entity is about to be edited from the
	/// PropertyChanging event rather than by comparing every column itself.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, immutable args instance is reused for every PropertyChanging event, so a
		/// setter allocates nothing for that event. Because the instance carries no property name,
		/// a PropertyChanging handler cannot tell from the args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each property's Storage setting names one of these fields. LINQ to SQL reads and writes
		/// the field directly when it loads a row, so loading does not run the setters and raises
		/// no change events.
		/// </summary>
		private int _EmpId;
		
		private string _EmpName;
		
		private int _CompId;
		
		private int _DepartmentId;
		
		private System.Nullable<int> _RefKey;
		
		private System.Nullable<int> _PostId;
		
		private System.Nullable<int> _Sex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		private System.DateTime _Hiredate;
		
		private System.Nullable<System.DateTime> _Expirydate;
		
		private bool _IsActive;
		
		private bool _TimeReg;
		
		private bool _TimeRegReceiveMail;
		
		private System.Nullable<int> _TimeRegApproveManagerResId;
		
		private System.Nullable<int> _AID;
		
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
		/// A new instance keeps every field at its type default: ints and shorts are 0, bools are
		/// false, nullable members are null, strings are null, and Hiredate is DateTime.MinValue.
		/// Any NOT NULL column must therefore be assigned a valid value before the instance is
		/// inserted.
		/// </summary>
		public Emp()
		{
		}
		
		/// <summary>
		/// EmpId is the primary key, so it is the identity the DataContext uses to track the entity
		/// and to locate the row for UPDATE and DELETE. The attribute does not mark the column as
		/// database-generated, so the value set here is the value sent on insert. With no
		/// assignment that value is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			// Every setter in this class follows this pattern. Assigning the same value again is a
			// no-op, so no events fire and the entity is not marked as changed.
			set
			{
				if ((this._EmpId != value))
				{
					// The changing event fires while the field still holds the old value, so a
					// listener can record the state before the edit. If this call came after the
					// assignment, the old value would already be lost.
					this.SendPropertyChanging();
					this._EmpId = value;
					// The changed event fires only after the field is updated, so handlers that
					// read EmpId see the new value.
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false states that the column rejects null, but the field starts as null and
		/// the setter accepts null. A name must be assigned before insert. The 255-character limit
		/// is enforced by the server, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// C# string != compares by value, so assigning a different string instance with
				// the same characters raises no events. Null and an empty string count as
				// different values, so switching between them does raise events.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		/// <summary>
		/// A plain int for a NOT NULL column, so it can never hold null. Until assigned, it stays
		/// at 0 and would be saved as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Like CompId, this is a non-nullable int mapped to a NOT NULL column. It is saved as 0
		/// unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int NOT NULL")]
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
		/// Nullable columns map to int?, so a database NULL arrives here as null rather than as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="Int")]
		public System.Nullable<int> RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				// This comparison is lifted over nullable values. For example, null versus null
				// counts as equal and raises nothing, null versus 5 counts as different and raises
				// both events, and 5 versus 5 counts as equal.
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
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
		/// A nullable DateTime, so a row without a birthday loads as null instead of a sentinel
		/// date.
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
		
		/// <summary>
		/// Hiredate is non-nullable. It defaults to DateTime.MinValue, which lies before the lower
		/// bound of SQL Server's datetime type (1753-01-01), so it needs a real date before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hiredate", DbType="DateTime NOT NULL")]
		public System.DateTime Hiredate
		{
			get
			{
				return this._Hiredate;
			}
			set
			{
				// DateTime equality compares only the tick count, so two values with the same
				// ticks but a different Kind count as equal and raise no events.
				if ((this._Hiredate != value))
				{
					this.SendPropertyChanging();
					this._Hiredate = value;
					this.SendPropertyChanged("Hiredate");
				}
			}
		}
		
		/// <summary>
		/// A nullable date. A row whose value is NULL loads as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expirydate", DbType="DateTime")]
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
		/// A Bit NOT NULL column maps to a non-nullable bool, which defaults to false on a new
		/// instance. The other bool properties below follow the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeReg", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegReceiveMail", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegApproveManagerResId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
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
		/// Maps SmallInt to short, so the value is limited to -32768 through 32767 on both the .NET
		/// side and the SQL side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocFormatStandard", DbType="SmallInt NOT NULL")]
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
		/// This is the second string declared CanBeNull=false. Like EmpName, it starts as null and
		/// must be given a value before insert. The lowercase type name in DbType means the same
		/// SQL type as NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysSetting", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency comparison
		/// that LINQ to SQL builds for updates. Other columns keep the default check, so a
		/// concurrent change to this column alone is not detected as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSign", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		/// Strings mapped without CanBeNull=false, such as this one, accept null, and a database
		/// NULL loads as null. The 500-character limit is not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localtion", DbType="nvarchar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagerResId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementApproveManagerResId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId", DbType="Int")]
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
		/// A short column of 30 characters. The setter does not check length, so an over-long value
		/// is only rejected when the server handles the insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailAlias", DbType="nvarchar(30)")]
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
		/// Non-nullable int for a NOT NULL column, so it is saved as 0 unless it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailBodyFormatType", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Another NOT NULL int. It defaults to 0, like EmailBodyFormatType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCalenderSync", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewbizzResAccess", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstituteEmpId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexProfileId", DbType="Int")]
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
		/// Money columns map to decimal?. SQL money keeps only four fractional digits, so any extra
		/// precision in the decimal does not survive a save and reload. Null stands for a database
		/// NULL, not for zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprVouchJob", DbType="Money")]
		public System.Nullable<decimal> AmtApprVouchJob
		{
			get
			{
				return this._AmtApprVouchJob;
			}
			set
			{
				if ((this._AmtApprVouchJob != value))
				{
					this.SendPropertyChanging();
					this._AmtApprVouchJob = value;
					this.SendPropertyChanged("AmtApprVouchJob");
				}
			}
		}
		
		/// <summary>
		/// Same Money mapping and nullability as AmtApprVouchJob.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprVouchNonJob", DbType="Money")]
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
		
		/// <summary>
		/// Same Money mapping. A null value and 0 are distinct states, and the lifted comparison in
		/// the setter treats them as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprRegulation", DbType="Money")]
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
		
		/// <summary>
		/// The last of the four Money-typed amounts, mapped the same way as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtApprWriteOff", DbType="Money")]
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
		
		/// <summary>
		/// A NOT NULL bit. It is independent of the two nullable timestamps that follow, and no
		/// code here keeps them consistent with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysLogOn", DbType="Bit NOT NULL")]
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
		/// A nullable DateTime. Any non-null value saved to this column must fall within SQL
		/// Server's datetime range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysLogOnTime", DbType="DateTime")]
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
		
		/// <summary>
		/// Nullable, like SysLogOnTime. Setting one of these timestamps does not change the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysLogOffTime", DbType="DateTime")]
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
		
		/// <summary>
		/// Bit NOT NULL mapped to bool, which defaults to false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDownSystem", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpAccessProfileId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegNoRefund", DbType="Bit NOT NULL")]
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
		
		/// <summary>
		/// Nullable int. Null and 0 are different values, and setting one in place of the other
		/// raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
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
		/// NVarChar(200) string that accepts null. The length limit is enforced only by the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployTypeId", DbType="Int")]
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
		
		/// <summary>
		/// Nullable int, set like any other property. Nothing in this class fills it in
		/// automatically when the entity changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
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
		
		/// <summary>
		/// Nullable timestamp. It is not maintained by this class; it changes only when a caller
		/// assigns it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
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
		
		/// <summary>
		/// Bit NOT NULL mapped to bool. It joins the other Allow flags below, each stored in its
		/// own column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInvQuickReg", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVATEdit", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexDisabled", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowDebtorEdit", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCreditorEdit", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinAccEdit", DbType="Bit NOT NULL")]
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
		/// NVarChar(50) that accepts null. The setter stores whatever string it is given without
		/// trimming or validating it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainLoginName", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncStatus", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncMethod", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchMailStatus", DbType="Int")]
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
		
		/// <summary>
		/// NVarChar(255) that accepts null. As with every string here, an equal string assigned
		/// again raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchActiveFolder", DbType="NVarChar(255)")]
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
		/// Decimal(18,2) keeps two fractional digits, so a value such as 0.125 cannot be stored
		/// exactly and does not come back unchanged after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusStandardShare", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncFreq", DbType="Int")]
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
		/// Like AutoSign, this NText column uses UpdateCheck.Never, so it takes no part in conflict
		/// detection when the row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Settings", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationStatus", DbType="Int")]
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
		
		/// <summary>
		/// Nullable int. The class stores the number as given, without validating it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormattingLCID", DbType="Int")]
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
		
		/// <summary>
		/// Bit NOT NULL mapped to bool, which defaults to false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpenseEntry", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayCurrencyID", DbType="Int")]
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
		/// NVarChar(MAX) has no length cap at the column level. Unlike the two NText columns, it
		/// keeps the default update check.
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
		/// The last mapped column is a nullable int, handled by the same compare, notify, store,
		/// notify setter as all the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpRefresh", DbType="Int")]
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
		/// Raised by every setter before a field changes, always with the shared nameless args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by every setter after a field changes, with args naming the property that
		/// changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add work before each change. An override that does not call
		/// this base method stops the PropertyChanging event from firing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Without this check, invoking the event with no subscribers would throw a
			// NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name passed in is the literal string given by each setter. Renaming a property
		/// without updating that literal would send a stale name to handlers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created per call because it carries the property name,
				// unlike the shared args used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
