/*
 * Maps rows of the dbo.Emp table onto Emp objects for LINQ to SQL: one private field per column,
 * exposed by a property whose Column attribute names that field, the SQL type and nullability.
 * When it loads a row, the DataContext writes the Storage fields directly, so no setter logic runs
 * during loading. Every setter shown takes one path: return if unchanged, call the partial
 * Changing hook, raise PropertyChanging, store, raise PropertyChanged with the property name, then
 * call the partial Changed hook. The change tracker listens to PropertyChanging to copy original
 * values before the first write, and those values feed the UPDATE and its concurrency check.
 */
namespace WorkBook.Server.Services.ListManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is created for the type and shared by every setter, and each
		/// PropertyChanging event passes it. Its property name is empty, so a handler learns that
		/// this entity is about to change but not which member. The tracker only needs the former,
		/// because it snapshots the whole object. Reusing the instance avoids an allocation per
		/// assignment, unlike SendPropertyChanged, which builds new args on each call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key column, starting at 0 on a new Emp. The mapping does
		/// not mark the key as database-generated, so whatever value this field holds when the
		/// object is inserted is the key written to the row.
		/// </summary>
		private int _EmpId;
		
		/// <summary>
		/// Starts null on a new Emp even though its column is NOT NULL. A value must be assigned
		/// through EmpName before an insert, or the database rejects the row.
		/// </summary>
		private string _EmpName;
		
		private int _CompId;
		
		private int _DepartmentId;
		
		/// <summary>
		/// Nullable fields like this one map to columns that allow NULL. A null here is written as
		/// NULL, and a NULL read from the row arrives as null, with no substitute default.
		/// </summary>
		private System.Nullable<int> _RefKey;
		
		private System.Nullable<int> _PostId;
		
		private System.Nullable<int> _Sex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		/// <summary>
		/// This field is not nullable, so a new Emp holds DateTime.MinValue here. That value lies
		/// below the smallest value the SQL datetime type accepts, so an insert fails unless
		/// Hiredate is set first.
		/// </summary>
		private System.DateTime _Hiredate;
		
		private System.Nullable<System.DateTime> _Expirydate;
		
		/// <summary>
		/// Bool fields map to Bit NOT NULL columns and start false. A new Emp is inserted with
		/// false in each of them unless it is assigned.
		/// </summary>
		private bool _IsActive;
		
		private bool _TimeReg;
		
		private bool _TimeRegReceiveMail;
		
		private System.Nullable<int> _TimeRegApproveManagerResId;
		
		private System.Nullable<int> _AID;
		
		/// <summary>
		/// Held as short to match the SmallInt column. The C# type and the column share the range
		/// -32768 through 32767, so any value that fits here also fits the column.
		/// </summary>
		private short _DocFormatStandard;
		
		private string _SysSetting;
		
		/// <summary>
		/// Its column is NText, so neither the column type nor the property applies any length
		/// limit to this text.
		/// </summary>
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
		/// Money amounts are nullable decimals. A C# decimal carries more fractional precision than
		/// the money column keeps, so finer fractions do not survive a save and reload.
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

        /// <summary>
        /// Raised before a field is overwritten. The DataContext subscribes when it tracks this
        /// object and uses the first notification to copy all current values as the original state.
        /// A write that skipped this event would leave the object looking unmodified to the
        /// tracker, so that write would not be saved.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the new value is stored and carries the property name, so bindings and
		/// other listeners can re-read that one property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook run by the constructor. If no other part of this partial class gives it a body,
    /// the language removes both the declaration and the call, so it costs nothing.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value while the field and property still hold the
    /// old one, so an implementation can compare the two or throw to reject the change. A throw
    /// leaves the field unchanged and stops both events and the Changed hook.
    /// </summary>
    partial void OnEmpIdChanging(int value);
    /// <summary>
    /// Each Changed hook runs after the field is stored and PropertyChanged has fired, so it sees
    /// the new value and can update dependent state. It takes no argument.
    /// </summary>
    partial void OnEmpIdChanged();
    partial void OnEmpNameChanging(string value);
    partial void OnEmpNameChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnDepartmentIdChanging(int value);
    partial void OnDepartmentIdChanged();
    partial void OnRefKeyChanging(System.Nullable<int> value);
    partial void OnRefKeyChanged();
    partial void OnPostIdChanging(System.Nullable<int> value);
    partial void OnPostIdChanged();
    partial void OnSexChanging(System.Nullable<int> value);
    partial void OnSexChanged();
    partial void OnBirthdayChanging(System.Nullable<System.DateTime> value);
    partial void OnBirthdayChanged();
    partial void OnHiredateChanging(System.DateTime value);
    partial void OnHiredateChanged();
    partial void OnExpirydateChanging(System.Nullable<System.DateTime> value);
    partial void OnExpirydateChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnTimeRegChanging(bool value);
    partial void OnTimeRegChanged();
    partial void OnTimeRegReceiveMailChanging(bool value);
    partial void OnTimeRegReceiveMailChanged();
    partial void OnTimeRegApproveManagerResIdChanging(System.Nullable<int> value);
    partial void OnTimeRegApproveManagerResIdChanged();
    partial void OnAIDChanging(System.Nullable<int> value);
    partial void OnAIDChanged();
    partial void OnDocFormatStandardChanging(short value);
    partial void OnDocFormatStandardChanged();
    partial void OnSysSettingChanging(string value);
    partial void OnSysSettingChanged();
    partial void OnAutoSignChanging(string value);
    partial void OnAutoSignChanged();
    partial void OnLocaltionChanging(string value);
    partial void OnLocaltionChanged();
    partial void OnManagerResIdChanging(System.Nullable<int> value);
    partial void OnManagerResIdChanged();
    partial void OnReimbursementApproveManagerResIdChanging(System.Nullable<int> value);
    partial void OnReimbursementApproveManagerResIdChanged();
    partial void OnRepProfileIdChanging(System.Nullable<int> value);
    partial void OnRepProfileIdChanged();
    partial void OnMailAliasChanging(string value);
    partial void OnMailAliasChanged();
    partial void OnEmailBodyFormatTypeChanging(int value);
    partial void OnEmailBodyFormatTypeChanged();
    partial void OnExternalCalenderSyncChanging(int value);
    partial void OnExternalCalenderSyncChanged();
    partial void OnNewbizzResAccessChanging(bool value);
    partial void OnNewbizzResAccessChanged();
    partial void OnSubstituteEmpIdChanging(System.Nullable<int> value);
    partial void OnSubstituteEmpIdChanged();
    partial void OnFlexProfileIdChanging(System.Nullable<int> value);
    partial void OnFlexProfileIdChanged();
    partial void OnAmtApprVouchJobChanging(System.Nullable<decimal> value);
    partial void OnAmtApprVouchJobChanged();
    partial void OnAmtApprVouchNonJobChanging(System.Nullable<decimal> value);
    partial void OnAmtApprVouchNonJobChanged();
    partial void OnAmtApprRegulationChanging(System.Nullable<decimal> value);
    partial void OnAmtApprRegulationChanged();
    partial void OnAmtApprWriteOffChanging(System.Nullable<decimal> value);
    partial void OnAmtApprWriteOffChanged();
    partial void OnSysLogOnChanging(bool value);
    partial void OnSysLogOnChanged();
    partial void OnSysLogOnTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnSysLogOnTimeChanged();
    partial void OnSysLogOffTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnSysLogOffTimeChanged();
    partial void OnCloseDownSystemChanging(bool value);
    partial void OnCloseDownSystemChanged();
    partial void OnEmpAccessProfileIdChanging(System.Nullable<int> value);
    partial void OnEmpAccessProfileIdChanged();
    partial void OnDriveRegNoRefundChanging(bool value);
    partial void OnDriveRegNoRefundChanged();
    partial void OnExternalNumChanging(System.Nullable<int> value);
    partial void OnExternalNumChanged();
    partial void OnExternalCdChanging(string value);
    partial void OnExternalCdChanged();
    partial void OnEmployTypeIdChanging(System.Nullable<int> value);
    partial void OnEmployTypeIdChanged();
    partial void OnUpdateResIdChanging(System.Nullable<int> value);
    partial void OnUpdateResIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnUpdateTypeChanging(System.Nullable<int> value);
    partial void OnUpdateTypeChanged();
    partial void OnAllowVendInvQuickRegChanging(bool value);
    partial void OnAllowVendInvQuickRegChanged();
    partial void OnAllowVATEditChanging(bool value);
    partial void OnAllowVATEditChanged();
    partial void OnFlexDisabledChanging(bool value);
    partial void OnFlexDisabledChanged();
    partial void OnAllowDebtorEditChanging(bool value);
    partial void OnAllowDebtorEditChanged();
    partial void OnAllowCreditorEditChanging(bool value);
    partial void OnAllowCreditorEditChanged();
    partial void OnAllowFinAccEditChanging(bool value);
    partial void OnAllowFinAccEditChanged();
    partial void OnDomainLoginNameChanging(string value);
    partial void OnDomainLoginNameChanged();
    partial void OnExchSyncStatusChanging(System.Nullable<int> value);
    partial void OnExchSyncStatusChanged();
    partial void OnExchSyncMethodChanging(System.Nullable<int> value);
    partial void OnExchSyncMethodChanged();
    partial void OnExchMailStatusChanging(System.Nullable<int> value);
    partial void OnExchMailStatusChanged();
    partial void OnExchActiveFolderChanging(string value);
    partial void OnExchActiveFolderChanged();
    partial void OnBonusStandardShareChanging(System.Nullable<decimal> value);
    partial void OnBonusStandardShareChanged();
    partial void OnExchSyncFreqChanging(System.Nullable<int> value);
    partial void OnExchSyncFreqChanged();
    partial void OnSettingsChanging(string value);
    partial void OnSettingsChanged();
    partial void OnLocationStatusChanging(System.Nullable<int> value);
    partial void OnLocationStatusChanged();
    partial void OnFormattingLCIDChanging(System.Nullable<int> value);
    partial void OnFormattingLCIDChanged();
    partial void OnAllowExpenseEntryChanging(bool value);
    partial void OnAllowExpenseEntryChanged();
    #endregion
		
		/// <summary>
		/// Only calls OnCreated, so every field keeps its default until assigned: ints 0, bools
		/// false, nullables and strings null, and Hiredate DateTime.MinValue. Assigning that same
		/// default later raises nothing, because each setter returns on equal values.
		/// </summary>
		public Emp()
		{
			OnCreated();
		}
		
		/// <summary>
		/// EmpId is the primary key the DataContext uses to identify this object in its identity
		/// cache and to find its row in UPDATE and DELETE statements. LINQ to SQL refuses to submit
		/// a changed key on an object it already tracks.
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
				// Int comparison: assigning the value already held, say 42 over 42, returns at
				// once, so no hook or event runs and the tracker sees no modification.
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					// This call must come before the assignment. The tracker copies the old values
					// here, and raising it after the store would record the new value as the
					// original, dropping the change from the UPDATE.
					this.SendPropertyChanging();
					this._EmpId = value;
					// The name passed must match the property name exactly; a listener that looks
					// up a property by this string finds nothing if the two differ.
					this.SendPropertyChanged("EmpId");
					// The Changed hook runs last, after listeners have already been told of the
					// new value.
					this.OnEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and limited to 50 characters, and the attribute sets
		/// CanBeNull=false. The setter checks neither rule, so a null or an overlong name is
		/// refused only by the database when changes are submitted.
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
				// String comparison uses the ordinal != operator. Changing "ab" to "Ab" counts as
				// a change even where the column collation treats them as equal. Null and an empty
				// string are different values, so going from null to empty raises both events.
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		/// <summary>
		/// CompId and DepartmentId are NOT NULL ints that start at 0 on a new Emp, so 0 is inserted
		/// unless they are set.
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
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
					this.OnDepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
					this.OnDepartmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="Int")]
		public System.Nullable<int> RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				// Nullable comparison is lifted: null over null and 3 over 3 are no-ops, while
				// null over 3 or 3 over null count as changes and raise both events.
				if ((this._RefKey != value))
				{
					this.OnRefKeyChanging(value);
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
					this.OnRefKeyChanged();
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
					this.OnPostIdChanging(value);
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
					this.OnPostIdChanged();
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
					this.OnSexChanging(value);
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
					this.OnSexChanged();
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
					this.OnBirthdayChanging(value);
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
					this.OnBirthdayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hiredate", DbType="DateTime NOT NULL")]
		public System.DateTime Hiredate
		{
			get
			{
				return this._Hiredate;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. A value with the same ticks
				// but a different Kind, such as Utc over Local, counts as no change, so the stored
				// Kind stays as it was.
				if ((this._Hiredate != value))
				{
					this.OnHiredateChanging(value);
					this.SendPropertyChanging();
					this._Hiredate = value;
					this.SendPropertyChanged("Hiredate");
					this.OnHiredateChanged();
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
					this.OnExpirydateChanging(value);
					this.SendPropertyChanging();
					this._Expirydate = value;
					this.SendPropertyChanged("Expirydate");
					this.OnExpirydateChanged();
				}
			}
		}
		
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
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
					this.OnTimeRegChanging(value);
					this.SendPropertyChanging();
					this._TimeReg = value;
					this.SendPropertyChanged("TimeReg");
					this.OnTimeRegChanged();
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
					this.OnTimeRegReceiveMailChanging(value);
					this.SendPropertyChanging();
					this._TimeRegReceiveMail = value;
					this.SendPropertyChanged("TimeRegReceiveMail");
					this.OnTimeRegReceiveMailChanged();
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
					this.OnTimeRegApproveManagerResIdChanging(value);
					this.SendPropertyChanging();
					this._TimeRegApproveManagerResId = value;
					this.SendPropertyChanged("TimeRegApproveManagerResId");
					this.OnTimeRegApproveManagerResIdChanged();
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
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short. The setter compares the two short values directly, and any short
		/// fits the column.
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
					this.OnDocFormatStandardChanging(value);
					this.SendPropertyChanging();
					this._DocFormatStandard = value;
					this.SendPropertyChanged("DocFormatStandard");
					this.OnDocFormatStandardChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and limited to 255 characters. Like EmpName, it is null on a new Emp and must
		/// be given a value before an insert.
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
					this.OnSysSettingChanging(value);
					this.SendPropertyChanging();
					this._SysSetting = value;
					this.SendPropertyChanged("SysSetting");
					this.OnSysSettingChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency WHERE clause.
		/// NText values cannot be compared with the = operator in SQL Server. A concurrent change
		/// to AutoSign alone therefore goes undetected and is overwritten by the later submit.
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
					this.OnAutoSignChanging(value);
					this.SendPropertyChanging();
					this._AutoSign = value;
					this.SendPropertyChanged("AutoSign");
					this.OnAutoSignChanged();
				}
			}
		}
		
		/// <summary>
		/// Columns without an UpdateCheck setting, such as this one, use the default check. The
		/// value read at load time goes into the UPDATE's WHERE clause, so if another writer
		/// changed it meanwhile, submitting raises a change conflict instead of overwriting. The
		/// 500-character limit is not checked by the setter.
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
					this.OnLocaltionChanging(value);
					this.SendPropertyChanging();
					this._Localtion = value;
					this.SendPropertyChanged("Localtion");
					this.OnLocaltionChanged();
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
					this.OnManagerResIdChanging(value);
					this.SendPropertyChanging();
					this._ManagerResId = value;
					this.SendPropertyChanged("ManagerResId");
					this.OnManagerResIdChanged();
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
					this.OnReimbursementApproveManagerResIdChanging(value);
					this.SendPropertyChanging();
					this._ReimbursementApproveManagerResId = value;
					this.SendPropertyChanged("ReimbursementApproveManagerResId");
					this.OnReimbursementApproveManagerResIdChanged();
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
					this.OnRepProfileIdChanging(value);
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
					this.OnRepProfileIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows 30 characters, but the setter accepts any length, so an overlong alias
		/// fails only when changes are submitted.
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
					this.OnMailAliasChanging(value);
					this.SendPropertyChanging();
					this._MailAlias = value;
					this.SendPropertyChanged("MailAlias");
					this.OnMailAliasChanged();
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
					this.OnEmailBodyFormatTypeChanging(value);
					this.SendPropertyChanging();
					this._EmailBodyFormatType = value;
					this.SendPropertyChanged("EmailBodyFormatType");
					this.OnEmailBodyFormatTypeChanged();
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
					this.OnExternalCalenderSyncChanging(value);
					this.SendPropertyChanging();
					this._ExternalCalenderSync = value;
					this.SendPropertyChanged("ExternalCalenderSync");
					this.OnExternalCalenderSyncChanged();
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
					this.OnNewbizzResAccessChanging(value);
					this.SendPropertyChanging();
					this._NewbizzResAccess = value;
					this.SendPropertyChanged("NewbizzResAccess");
					this.OnNewbizzResAccessChanged();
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
					this.OnSubstituteEmpIdChanging(value);
					this.SendPropertyChanging();
					this._SubstituteEmpId = value;
					this.SendPropertyChanged("SubstituteEmpId");
					this.OnSubstituteEmpIdChanged();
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
					this.OnFlexProfileIdChanging(value);
					this.SendPropertyChanging();
					this._FlexProfileId = value;
					this.SendPropertyChanged("FlexProfileId");
					this.OnFlexProfileIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Money keeps at most four decimal places, so a value such as 10.12345 does not come back
		/// unchanged after a save and reload.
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
				// Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
				// so nothing fires and the field keeps 1.0. Lifted over nullables, null and 0
				// still count as different.
				if ((this._AmtApprVouchJob != value))
				{
					this.OnAmtApprVouchJobChanging(value);
					this.SendPropertyChanging();
					this._AmtApprVouchJob = value;
					this.SendPropertyChanged("AmtApprVouchJob");
					this.OnAmtApprVouchJobChanged();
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
					this.OnAmtApprVouchNonJobChanging(value);
					this.SendPropertyChanging();
					this._AmtApprVouchNonJob = value;
					this.SendPropertyChanged("AmtApprVouchNonJob");
					this.OnAmtApprVouchNonJobChanged();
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
					this.OnAmtApprRegulationChanging(value);
					this.SendPropertyChanging();
					this._AmtApprRegulation = value;
					this.SendPropertyChanged("AmtApprRegulation");
					this.OnAmtApprRegulationChanged();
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
					this.OnAmtApprWriteOffChanging(value);
					this.SendPropertyChanging();
					this._AmtApprWriteOff = value;
					this.SendPropertyChanged("AmtApprWriteOff");
					this.OnAmtApprWriteOffChanged();
				}
			}
		}
		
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
					this.OnSysLogOnChanging(value);
					this.SendPropertyChanging();
					this._SysLogOn = value;
					this.SendPropertyChanged("SysLogOn");
					this.OnSysLogOnChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL datetime rounds to steps of about three milliseconds. A time ending in .001 seconds
		/// is stored as .000, so after a reload this property can differ from what was assigned.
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
					this.OnSysLogOnTimeChanging(value);
					this.SendPropertyChanging();
					this._SysLogOnTime = value;
					this.SendPropertyChanged("SysLogOnTime");
					this.OnSysLogOnTimeChanged();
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
					this.OnSysLogOffTimeChanging(value);
					this.SendPropertyChanging();
					this._SysLogOffTime = value;
					this.SendPropertyChanged("SysLogOffTime");
					this.OnSysLogOffTimeChanged();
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
					this.OnCloseDownSystemChanging(value);
					this.SendPropertyChanging();
					this._CloseDownSystem = value;
					this.SendPropertyChanged("CloseDownSystem");
					this.OnCloseDownSystemChanged();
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
					this.OnEmpAccessProfileIdChanging(value);
					this.SendPropertyChanging();
					this._EmpAccessProfileId = value;
					this.SendPropertyChanged("EmpAccessProfileId");
					this.OnEmpAccessProfileIdChanged();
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
					this.OnDriveRegNoRefundChanging(value);
					this.SendPropertyChanging();
					this._DriveRegNoRefund = value;
					this.SendPropertyChanged("DriveRegNoRefund");
					this.OnDriveRegNoRefundChanged();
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
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional and limited to 200 characters. Null is stored as NULL and differs from an empty
		/// string, both in the column and in the setter's comparison.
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
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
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
					this.OnEmployTypeIdChanging(value);
					this.SendPropertyChanging();
					this._EmployTypeId = value;
					this.SendPropertyChanged("EmployTypeId");
					this.OnEmployTypeIdChanged();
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are plain nullable columns. This class sets none
		/// of them automatically; they change only when assigned like any other property.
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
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
					this.OnAllowVendInvQuickRegChanging(value);
					this.SendPropertyChanging();
					this._AllowVendInvQuickReg = value;
					this.SendPropertyChanged("AllowVendInvQuickReg");
					this.OnAllowVendInvQuickRegChanged();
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
					this.OnAllowVATEditChanging(value);
					this.SendPropertyChanging();
					this._AllowVATEdit = value;
					this.SendPropertyChanged("AllowVATEdit");
					this.OnAllowVATEditChanged();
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
					this.OnFlexDisabledChanging(value);
					this.SendPropertyChanging();
					this._FlexDisabled = value;
					this.SendPropertyChanged("FlexDisabled");
					this.OnFlexDisabledChanged();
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
					this.OnAllowDebtorEditChanging(value);
					this.SendPropertyChanging();
					this._AllowDebtorEdit = value;
					this.SendPropertyChanged("AllowDebtorEdit");
					this.OnAllowDebtorEditChanged();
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
					this.OnAllowCreditorEditChanging(value);
					this.SendPropertyChanging();
					this._AllowCreditorEdit = value;
					this.SendPropertyChanged("AllowCreditorEdit");
					this.OnAllowCreditorEditChanged();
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
					this.OnAllowFinAccEditChanging(value);
					this.SendPropertyChanging();
					this._AllowFinAccEdit = value;
					this.SendPropertyChanged("AllowFinAccEdit");
					this.OnAllowFinAccEditChanged();
				}
			}
		}
		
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
					this.OnDomainLoginNameChanging(value);
					this.SendPropertyChanging();
					this._DomainLoginName = value;
					this.SendPropertyChanged("DomainLoginName");
					this.OnDomainLoginNameChanged();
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
					this.OnExchSyncStatusChanging(value);
					this.SendPropertyChanging();
					this._ExchSyncStatus = value;
					this.SendPropertyChanged("ExchSyncStatus");
					this.OnExchSyncStatusChanged();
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
					this.OnExchSyncMethodChanging(value);
					this.SendPropertyChanging();
					this._ExchSyncMethod = value;
					this.SendPropertyChanged("ExchSyncMethod");
					this.OnExchSyncMethodChanged();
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
					this.OnExchMailStatusChanging(value);
					this.SendPropertyChanging();
					this._ExchMailStatus = value;
					this.SendPropertyChanged("ExchMailStatus");
					this.OnExchMailStatusChanged();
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
					this.OnExchActiveFolderChanging(value);
					this.SendPropertyChanging();
					this._ExchActiveFolder = value;
					this.SendPropertyChanged("ExchActiveFolder");
					this.OnExchActiveFolderChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places and at most sixteen digits before the point, so a
		/// value such as 0.125 is not returned unchanged after a save and reload.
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
					this.OnBonusStandardShareChanging(value);
					this.SendPropertyChanging();
					this._BonusStandardShare = value;
					this.SendPropertyChanged("BonusStandardShare");
					this.OnBonusStandardShareChanged();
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
					this.OnExchSyncFreqChanging(value);
					this.SendPropertyChanging();
					this._ExchSyncFreq = value;
					this.SendPropertyChanged("ExchSyncFreq");
					this.OnExchSyncFreqChanged();
				}
			}
		}
		
		/// <summary>
		/// Like AutoSign, this NText column is excluded from concurrency checks. If two writers
		/// each change Settings, the later submit replaces the earlier value without a conflict.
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
					this.OnSettingsChanging(value);
					this.SendPropertyChanging();
					this._Settings = value;
					this.SendPropertyChanged("Settings");
					this.OnSettingsChanged();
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
					this.OnLocationStatusChanging(value);
					this.SendPropertyChanging();
					this._LocationStatus = value;
					this.SendPropertyChanged("LocationStatus");
					this.OnLocationStatusChanged();
				}
			}
		}
		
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
					this.OnFormattingLCIDChanging(value);
					this.SendPropertyChanging();
					this._FormattingLCID = value;
					this.SendPropertyChanged("FormattingLCID");
					this.OnFormattingLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. A new column needs a field, a hook pair and a property
		/// that follows the same setter sequence, so that tracking and notification cover it.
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
					this.OnAllowExpenseEntryChanging(value);
					this.SendPropertyChanging();
					this._AllowExpenseEntry = value;
					this.SendPropertyChanged("AllowExpenseEntry");
					this.OnAllowExpenseEntryChanged();
				}
			}
		}
		
		/// <summary>
		/// Every setter calls this before the store. It is virtual, so a subclass can override it;
		/// an override that stops raising the event hides changes from the DataContext's tracker.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
            // With no subscribers nothing is raised, and the setter simply goes on to store the
            // value.
            if (PropertyChanging != null)
            {
                // Passes the shared empty-named args, so a listener that needs the property name
                // must wait for PropertyChanged.
                PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		
		/// <summary>
		/// Called after the store with the property's own name and also virtual. Each setter calls
		/// it before the Changed hook, so listeners see the new value before any side effects of
		/// the hook.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if (PropertyChanged != null)
            {
                // A new args object is built on each call, because the name it carries varies by
                // property, unlike the shared args used for the changing event.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}
	}
}
