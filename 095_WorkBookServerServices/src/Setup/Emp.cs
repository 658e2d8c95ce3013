/*
 * Maps one row of the dbo.Emp table to an object for LINQ to SQL and reports every field change to
 * whoever is listening. Each public property wraps a private field that its ColumnAttribute names
 * as Storage. When a new value differs from the stored one, the setter raises PropertyChanging,
 * writes the field, then raises PropertyChanged with the property name. A DataContext that tracks
 * the object uses the first event to save original values and the writes to decide what
 * SubmitChanges sends. One association property links the row to a CompanySettings.Ress row.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup
{
	/// <summary>
	/// Only members that carry ColumnAttribute or AssociationAttribute are mapped to the table. The
	/// events and helper methods below are not persisted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance is passed on every PropertyChanging call, so that event
		/// allocates nothing per change. The instance carries no specific property name, so
		/// listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Storage fields are read and written directly by LINQ to SQL when it loads a row.
		/// Loading an entity therefore raises no change events and does not mark it as modified;
		/// only assignments through the public setters do.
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
		/// This field is a non-nullable DateTime, so a new Emp starts at DateTime.MinValue (year
		/// 1). That is earlier than the SQL datetime type can hold, which starts in 1753, so
		/// Hiredate has to be set before the row is inserted.
		/// </summary>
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
		
		/// <summary>
		/// The constructor leaves every field at its default: 0 for the ints, false for the bools,
		/// null for strings and nullables, and DateTime.MinValue for Hiredate. EmpId, EmpName,
		/// SysSetting and Hiredate back NOT NULL columns and carry no usable default, so the caller
		/// must set them before an insert.
		/// </summary>
		public Emp()
		{
		}
		
		/// <summary>
		/// EmpId is the identity LINQ to SQL uses to track the object. It is not marked
		/// IsDbGenerated, so the value assigned here is the one inserted and nothing is read back
		/// from the database. LINQ to SQL does not allow an identity member to change once the
		/// entity is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// Every setter in this class follows the same guard. Assigning the value the field
				// already holds raises no events and leaves the entity unmodified. For example,
				// setting EmpId from 7 to 7 does nothing, while setting it from 7 to 8 runs the
				// three steps below.
				if ((this._EmpId != value))
				{
					// PropertyChanging must fire before the field is overwritten. A tracking
					// DataContext takes its snapshot of the original values at this point, and
					// firing it after the write would record the new value as the original.
					this.SendPropertyChanging();
					this._EmpId = value;
					// The name passed here matches the property exactly, so data-binding listeners
					// can refresh that single property.
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a null EmpName cannot be stored. The
		/// 50-character limit belongs to the column; the setter accepts a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String inequality compares contents, not references. Assigning a different
				// string object with the same characters, such as "Ann" over "Ann", raises no
				// events.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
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
		/// The nullable columns map SQL NULL to a C# null, and a null is stored as NULL rather than
		/// 0.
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
				// For Nullable<int> the != operator is lifted. null compared with null counts as
				// equal, so no events fire. null compared with 5 counts as different, so setting
				// RefKey from null to 5 or from 5 to null raises both events.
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
		/// The column is NOT NULL, so this property is a plain DateTime. Unlike Birthday or
		/// Expirydate, it has no way to express "no date".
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
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind, such as Local instead of Unspecified, raises no
				// events and is not saved.
				if ((this._Hiredate != value))
				{
					this.SendPropertyChanging();
					this._Hiredate = value;
					this.SendPropertyChanged("Hiredate");
				}
			}
		}
		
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
		/// Bit NOT NULL columns map to plain bool, so a new Emp starts with each of these flags
		/// false until it is set.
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
		/// SmallInt maps to short, which fits SQL smallint's range of -32768 to 32767 exactly, so
		/// any short value can be stored.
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
		/// Like EmpName, this string column is NOT NULL with CanBeNull=false, so it must hold a
		/// non-null value, even an empty one, before the row is written. The column holds at most
		/// 255 characters.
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
		/// UpdateCheck.Never takes AutoSign out of the optimistic-concurrency check. Every column
		/// without this setting uses the default, Always, and is compared in the UPDATE's WHERE
		/// clause. SQL Server cannot compare ntext values with =, so this column could not be part
		/// of that check.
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
		/// Localtion is used under this name everywhere, including the Storage field and the
		/// change-notification string. Renaming one of them without the others would break the
		/// mapping or the notification.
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
		/// Nullable strings like this one have no CanBeNull setting, so null is stored as NULL. An
		/// empty string is kept as an empty string.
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
		/// The Money columns map to nullable decimal, so null means no amount is set. SQL money
		/// keeps four decimal places, while C# decimal can carry more before the value is sent.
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
				// Decimal equality ignores scale: 1.0m != 1.00m is false. Assigning a value that
				// differs only in trailing zeros raises no events and is not written back.
				if ((this._AmtApprVouchJob != value))
				{
					this.SendPropertyChanging();
					this._AmtApprVouchJob = value;
					this.SendPropertyChanged("AmtApprVouchJob");
				}
			}
		}
		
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
		/// SysLogOn and the two nullable times after it are separate columns. Nothing in this class
		/// keeps the flag and the times consistent; each setter changes only its own field.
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
		/// Declared as NVarChar(200) and nullable. As with the other string columns, the setter
		/// does not enforce the length.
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
		/// A nullable NVarChar(50), so an employee row may have no value here.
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
		/// Unlike the Money columns, this one is Decimal(18,2) and keeps two decimal places in the
		/// database. The setter does not round, so a value such as 12.345 keeps its third decimal
		/// in memory until it is saved.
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
		/// Settings is an ntext column like AutoSign and is likewise excluded from the concurrency
		/// check. A concurrent change to it alone never causes a change conflict.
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
		/// The EntityRef holds the associated Ress object. Depending on how the DataContext loaded
		/// this Emp, the object may be filled already or fetched on first access to the Ress
		/// property.
		/// </summary>
		private EntityRef<CompanySettings.Ress> _Ress;

		/// <summary>The employee's resource row (dbo.Ress, RessID = EmpId), as the company settings service loads it with the employee: the
		/// company settings' Ress (DomainService.cs), whose Emp association sets it.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Emp", Storage="_Ress", ThisKey="EmpId", OtherKey="RessID", IsForeignKey=true)]
		public CompanySettings.Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			// Assigning Ress only replaces the referenced entity. It raises none of this class's
			// change events and does not change EmpId, which ThisKey names as the key on this
			// side.
			set
			{
				this._Ress.Entity = value;
			}
		}

		/// <summary>
		/// These two events are what a tracking DataContext and any data-binding layer subscribe
		/// to. With no subscribers, the Send methods below do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is protected virtual, so a subclass can change or extend how the change is
		/// announced. Every setter calls it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// No property name is supplied here; listeners receive the shared args from the
				// static field.
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Every setter calls this after its field has been written, passing the property's own
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the Changing side, this creates a new args object on each call because
				// each one carries a different property name.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
