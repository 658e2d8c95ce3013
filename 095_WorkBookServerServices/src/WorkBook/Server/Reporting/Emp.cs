/*
 * Maps one row of the dbo.Emp table to an object for LINQ to SQL, with one property per column,
 * each backed by the private field that its Column attribute names in Storage. Every setter runs
 * the same steps: stop if the value equals the stored one, call the partial OnXChanging hook with
 * the new value, raise PropertyChanging, store the value, raise PropertyChanged with the property
 * name, then call OnXChanged. Because the class implements INotifyPropertyChanging, a DataContext
 * tracking an instance can wait for PropertyChanging before it records original values. The
 * partial hooks and OnCreated let another part of this partial class validate or react to changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Reporting {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so no allocation happens per set. The cost is that listeners cannot learn from
		/// these arguments which property is about to change, only that some property of this
		/// object is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL reads and writes these backing fields directly when it fills an object from
		/// a query, because each Column attribute names them in Storage. That path skips the
		/// setters, so no hooks or change events run while rows load.
		/// </summary>
		private int _EmpId;
		
		/// <summary>
		/// Starts as null after construction even though the column is NOT NULL, so a value has to
		/// be assigned before the row can be stored.
		/// </summary>
		private string _EmpName;
		
		/// <summary>
		/// Non-nullable int columns such as this one start at 0, not null, and an unset 0 is what
		/// gets written on insert.
		/// </summary>
		private int _CompId;
		
		private int _DepartmentId;
		
		private System.Nullable<int> _RefKey;
		
		private System.Nullable<int> _PostId;
		
		private System.Nullable<int> _Sex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		/// <summary>
		/// A non-nullable DateTime starts at DateTime.MinValue, which lies below the range of the
		/// SQL datetime type, so an Emp inserted without setting Hiredate cannot be stored.
		/// </summary>
		private System.DateTime _Hiredate;
		
		private System.Nullable<System.DateTime> _Expirydate;
		
		private int _LangFrmId;
		
		private int _LangRptId;
		
		private bool _IsActive;
		
		private bool _TimeReg;
		
		private bool _TimeRegReceiveMail;
		
		private System.Nullable<int> _TimeRegApproveManagerResId;
		
		private System.Nullable<int> _AID;
		
		/// <summary>
		/// short matches the SmallInt column, so the full range from -32768 to 32767 round-trips
		/// without conversion.
		/// </summary>
		private short _DocFormatStandard;
		
		/// <summary>
		/// Like _EmpName, this string starts as null although its column is NOT NULL.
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
		
		private bool _SubstituteEmpActive;
		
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
		
    #region Extensibility Method Definitions
    /// <summary>
    /// The language drops a partial method that has no implementing declaration elsewhere in the
    /// partial class, together with every call to it and the evaluation of its arguments, so these
    /// hooks cost nothing at run time unless implemented. OnCreated runs from the constructor. Each
    /// OnXChanging receives the incoming value while the field still holds the old one, and each
    /// OnXChanged runs after the new value is stored and PropertyChanged has fired.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Throwing from any Changing hook stops the setter before any event or assignment, which
    /// leaves the object unchanged.
    /// </summary>
    partial void OnEmpIdChanging(int value);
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
    partial void OnLangFrmIdChanging(int value);
    partial void OnLangFrmIdChanged();
    partial void OnLangRptIdChanging(int value);
    partial void OnLangRptIdChanged();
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
    partial void OnSubstituteEmpActiveChanging(bool value);
    partial void OnSubstituteEmpActiveChanged();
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
    #endregion
		
		/// <summary>
		/// Only OnCreated runs, so every field keeps its default: 0 for int and short, false for
		/// bool, null for strings and nullables, and DateTime.MinValue for Hiredate. LINQ to SQL
		/// also calls this constructor when it materializes a row, before it fills the storage
		/// fields, so OnCreated cannot see loaded column values.
		/// </summary>
		public Emp()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey makes EmpId the identity LINQ to SQL uses to locate the row in updates and
		/// deletes and to keep one object per key within a DataContext. The attribute has no
		/// IsDbGenerated, so the key value comes from the caller on insert, not from the database.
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
				// The guard makes assigning the same value silent: no hooks, no events and nothing
				// recorded by a tracker. Setting EmpId from 7 to 7 does nothing, while setting it
				// from 7 to 8 runs all five steps below.
				if ((this._EmpId != value))
				{
					// Runs while _EmpId still holds the old value, so the hook can compare old and
					// new; an exception here leaves the object untouched.
					this.OnEmpIdChanging(value);
					// Raised before the assignment so a listening tracker can still copy this
					// object's unchanged original values.
					this.SendPropertyChanging();
					this._EmpId = value;
					// The literal must match the property name exactly, because listeners compare
					// it with property names to decide what to refresh.
					this.SendPropertyChanged("EmpId");
					// Runs last, after listeners have already seen the new value, so this hook
					// observes the final state.
					this.OnEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column rejects null. The VarChar(50) limit is not
		/// checked in this setter, so a longer string is only refused when the database stores it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String inequality compares contents ordinally: replacing "abc" with another
				// string instance holding "abc" does nothing, while "abc" to "ABC", or null to "",
				// counts as a change.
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
		/// NOT NULL Int mapped to a plain int, so the property can never report a missing company
		/// id; an unassigned value is simply 0.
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
		
		/// <summary>
		/// For Nullable&lt;int&gt; the != operator is lifted: null to null is equal and skips the
		/// setter, null to 0 is a change, and 5 to 5 is equal. All other nullable properties in
		/// this class follow the same rule.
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
		
		/// <summary>
		/// DateTime equality compares only ticks, so assigning the same instant with a different
		/// Kind, such as Local instead of Utc, does not pass the guard and the stored Kind stays as
		/// it was.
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
					this.OnBirthdayChanging(value);
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
					this.OnBirthdayChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike Birthday and Expirydate this column is NOT NULL, so the property cannot hold null
		/// and whatever _Hiredate contains, including its MinValue default, is sent on insert.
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
		
		/// <summary>
		/// No check here ties Expirydate to Hiredate; an expiry earlier than the hire date is
		/// stored as given unless a partial hook rejects it.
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
					this.OnExpirydateChanging(value);
					this.SendPropertyChanging();
					this._Expirydate = value;
					this.SendPropertyChanged("Expirydate");
					this.OnExpirydateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangFrmId", DbType="Int NOT NULL")]
		public int LangFrmId
		{
			get
			{
				return this._LangFrmId;
			}
			set
			{
				if ((this._LangFrmId != value))
				{
					this.OnLangFrmIdChanging(value);
					this.SendPropertyChanging();
					this._LangFrmId = value;
					this.SendPropertyChanged("LangFrmId");
					this.OnLangFrmIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangRptId", DbType="Int NOT NULL")]
		public int LangRptId
		{
			get
			{
				return this._LangRptId;
			}
			set
			{
				if ((this._LangRptId != value))
				{
					this.OnLangRptIdChanging(value);
					this.SendPropertyChanging();
					this._LangRptId = value;
					this.SendPropertyChanged("LangRptId");
					this.OnLangRptIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to bool, so a freshly constructed object reports false for
		/// every such flag, IsActive included, until one is assigned.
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
		
		/// <summary>
		/// Each manager and profile id in this class is a plain nullable int column; no
		/// relationship or association is mapped, so setting an id loads nothing and checks nothing
		/// against another table.
		/// </summary>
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
		/// A short parameter in OnDocFormatStandardChanging keeps the hook in the SmallInt range,
		/// so any value the hook receives already fits the column.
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
		/// Second NOT NULL string column next to EmpName: a null left here after construction
		/// cannot be stored, and values over 255 characters are not shortened by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysSetting", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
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
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check, so a
		/// concurrent change to it by another writer does not make an update of this row fail. SQL
		/// Server cannot compare NText values with =, which is why such columns need this setting;
		/// every column without it keeps the default check against its original value.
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
		/// The Storage string has to name the backing field exactly, as "_Localtion" does here;
		/// renaming the field without updating it leaves LINQ to SQL unable to find the member when
		/// it builds the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localtion", DbType="VarChar(500)")]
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
		/// VarChar(30) is the shortest string column in this class, and as with the others no
		/// length check happens before the database sees the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailAlias", DbType="VarChar(30)")]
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
		
		/// <summary>
		/// Int NOT NULL, so this property and ExternalCalenderSync default to 0 on a new object and
		/// that 0 is written unless set.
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
		
		/// <summary>
		/// SubstituteEmpId and SubstituteEmpActive are independent columns: clearing the id to null
		/// does not reset the flag, and setting the flag does not require an id.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstituteEmpActive", DbType="Bit NOT NULL")]
		public bool SubstituteEmpActive
		{
			get
			{
				return this._SubstituteEmpActive;
			}
			set
			{
				if ((this._SubstituteEmpActive != value))
				{
					this.OnSubstituteEmpActiveChanging(value);
					this.SendPropertyChanging();
					this._SubstituteEmpActive = value;
					this.SendPropertyChanged("SubstituteEmpActive");
					this.OnSubstituteEmpActiveChanged();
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
		/// Money keeps four decimal places, so a value such as 12.34567 is rounded by the database
		/// to 12.3457 when stored, while this object keeps 12.34567 until reloaded. Decimal
		/// equality ignores scale, so assigning 1.50 over 1.5 passes no guard and the stored scale
		/// stays 1.5.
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
					this.OnAmtApprVouchJobChanging(value);
					this.SendPropertyChanging();
					this._AmtApprVouchJob = value;
					this.SendPropertyChanged("AmtApprVouchJob");
					this.OnAmtApprVouchJobChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Money mapping and rounding as AmtApprVouchJob; null means no amount is stored,
		/// which is a different state from 0 and is compared as such by the guard.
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
					this.OnAmtApprVouchNonJobChanging(value);
					this.SendPropertyChanging();
					this._AmtApprVouchNonJob = value;
					this.SendPropertyChanged("AmtApprVouchNonJob");
					this.OnAmtApprVouchNonJobChanged();
				}
			}
		}
		
		/// <summary>
		/// Null to 0m is a change under the lifted comparison, and 0m to 0.00m is not.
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
		
		/// <summary>
		/// SysLogOn, SysLogOnTime and SysLogOffTime are separate columns with no link in this
		/// class; setting one leaves the other two as they were.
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
					this.OnSysLogOnChanging(value);
					this.SendPropertyChanging();
					this._SysLogOn = value;
					this.SendPropertyChanged("SysLogOn");
					this.OnSysLogOnChanged();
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
		/// NVarChar stores Unicode text, unlike VarChar columns such as EmpName, so its
		/// 200-character limit counts UTF-16 code units and characters are kept as given.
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
		
		/// <summary>
		/// Nothing in this class fills UpdateResId, UpdateDate or UpdateType on its own; they
		/// change only when assigned like any other column.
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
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
		
		/// <summary>
		/// Another Unicode column, nullable and limited to 50 characters by the database rather
		/// than by this setter.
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
					this.OnDomainLoginNameChanging(value);
					this.SendPropertyChanging();
					this._DomainLoginName = value;
					this.SendPropertyChanged("DomainLoginName");
					this.OnDomainLoginNameChanged();
				}
			}
		}
		
		/// <summary>
		/// ExchSyncStatus, ExchSyncMethod, ExchMailStatus and ExchSyncFreq are nullable ints with
		/// no range check here; any int, negative or zero included, is accepted and stored.
		/// </summary>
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
		/// Decimal(18,2) keeps two decimal places, so SQL Server stores 0.125 as 0.13, and at most
		/// 16 digits fit before the point.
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
		/// Second NText column with UpdateCheck.Never, like AutoSign, so edits here neither take
		/// part in nor trigger concurrency conflicts on update.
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
		
		/// <summary>
		/// Raised by every setter before its field changes; LINQ to SQL subscribes on objects it
		/// tracks so it can copy original values at the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with that property's name, so listeners such as bindings
		/// can refresh that single value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can add work or suppress the event. Every call
		/// passes emptyChangingEventArgs, so PropertyName is empty whichever property is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when at least one handler is attached; with none, a setter proceeds
				// straight to storing the value.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this after storing its value, for example with "Hiredate" once
		/// Hiredate has changed. With no subscriber the call returns at once and nothing is
		/// allocated.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is created for each notification because, unlike the
				// changing case, each one carries a different property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
