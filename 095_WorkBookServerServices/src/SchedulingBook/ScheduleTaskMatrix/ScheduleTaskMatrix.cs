/*
 * Maps one row of the dbo.ScheduleTaskMatrix table to an object that LINQ to SQL can load, track
 * and save, with one property per column. Each column property keeps its value in a private field;
 * on a real change the setter runs a partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property's name, and then runs a partial Changed hook.
 * The change tracker listens to PropertyChanging to learn that a row is about to be modified, so
 * edits must go through the setters rather than the fields. The row holds key, session, resource,
 * customer, job and task columns, then 28 numbered C, B and DT columns each. Two unmapped
 * properties, Collapsed and DayTypeColor, carry per-object state the database never sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ScheduleTaskMatrix")]
	public partial class ScheduleTaskMatrix : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, static instance with an empty property name is passed to every
		/// PropertyChanging raise, so no event-args object is allocated per change. Because the
		/// name is empty, a listener on PropertyChanging cannot tell which property is about to
		/// change. A listener that needs the name has to use PropertyChanged, which gets a fresh
		/// args object carrying it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new object until an insert is
		/// submitted and LINQ to SQL writes the generated value back here.
		/// </summary>
		private int _RecordId;
		
		/// <summary>
		/// Backing field for a NOT NULL int column. A new object holds 0 here, and that 0 is
		/// inserted unless a caller sets something else.
		/// </summary>
		private int _LoginSessionId;
		
		private int _RowType;
		
		/// <summary>
		/// String backing fields such as this one start as null, and null is written as SQL NULL.
		/// </summary>
		private string _RowText;
		
		private string _RowColorRGB;
		
		private string _IconName;
		
		private int _ResourceId;
		
		private string _ResourceName;
		
		/// <summary>
		/// Nullable backing fields start as null, which maps to a NULL column value; null is a
		/// different value from 0 in both the setter's comparison and the database.
		/// </summary>
		private System.Nullable<int> _CustId;
		
		private string _CustName;
		
		private System.Nullable<int> _CustTypeID;
		
		private System.Nullable<int> _JobId;
		
		private string _JobText;
		
		private System.Nullable<int> _JobStatusId;
		
		private System.Nullable<int> _SortNum;
		
		private System.Nullable<int> _TaskResId;
		
		private System.Nullable<int> _TaskId;
		
		private System.Nullable<int> _TaskNum;
		
		private string _TaskText;
		
		/// <summary>
		/// DateTime fields are nullable here, so an unset date stays null instead of holding
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _TaskStartDate;
		
		private System.Nullable<System.DateTime> _TaskEndDate;
		
		private System.Nullable<int> _IsMilestone;
		
		private System.Nullable<int> _TaskPriority;
		
		private string _TaskColorRGB;
		
		private System.Nullable<decimal> _TaskTotal;
		
		private System.Nullable<System.DateTime> _FirstDate;
		
		private System.Nullable<decimal> _CTotal;
		
		private System.Nullable<decimal> _BTotal;
		
		/// <summary>
		/// First of the numbered money fields; C and B fields alternate by number, from _C1/_B1
		/// through _C28/_B28.
		/// </summary>
		private System.Nullable<decimal> _C1;
		
		private System.Nullable<decimal> _B1;
		
		private System.Nullable<decimal> _C2;
		
		private System.Nullable<decimal> _B2;
		
		private System.Nullable<decimal> _C3;
		
		private System.Nullable<decimal> _B3;
		
		private System.Nullable<decimal> _C4;
		
		private System.Nullable<decimal> _B4;
		
		private System.Nullable<decimal> _C5;
		
		private System.Nullable<decimal> _B5;
		
		private System.Nullable<decimal> _C6;
		
		private System.Nullable<decimal> _B6;
		
		private System.Nullable<decimal> _C7;
		
		private System.Nullable<decimal> _B7;
		
		private System.Nullable<decimal> _C8;
		
		private System.Nullable<decimal> _B8;
		
		private System.Nullable<decimal> _C9;
		
		private System.Nullable<decimal> _B9;
		
		private System.Nullable<decimal> _C10;
		
		private System.Nullable<decimal> _B10;
		
		private System.Nullable<decimal> _C11;
		
		private System.Nullable<decimal> _B11;
		
		private System.Nullable<decimal> _C12;
		
		private System.Nullable<decimal> _B12;
		
		private System.Nullable<decimal> _C13;
		
		private System.Nullable<decimal> _B13;
		
		private System.Nullable<decimal> _C14;
		
		private System.Nullable<decimal> _B14;
		
		private System.Nullable<decimal> _C15;
		
		private System.Nullable<decimal> _B15;
		
		private System.Nullable<decimal> _C16;
		
		private System.Nullable<decimal> _B16;
		
		private System.Nullable<decimal> _C17;
		
		private System.Nullable<decimal> _B17;
		
		private System.Nullable<decimal> _C18;
		
		private System.Nullable<decimal> _B18;
		
		private System.Nullable<decimal> _C19;
		
		private System.Nullable<decimal> _B19;
		
		private System.Nullable<decimal> _C20;
		
		private System.Nullable<decimal> _B20;
		
		private System.Nullable<decimal> _C21;
		
		private System.Nullable<decimal> _B21;
		
		private System.Nullable<decimal> _C22;
		
		private System.Nullable<decimal> _B22;
		
		private System.Nullable<decimal> _C23;
		
		private System.Nullable<decimal> _B23;
		
		private System.Nullable<decimal> _C24;
		
		private System.Nullable<decimal> _B24;
		
		private System.Nullable<decimal> _C25;
		
		private System.Nullable<decimal> _B25;
		
		private System.Nullable<decimal> _C26;
		
		private System.Nullable<decimal> _B26;
		
		private System.Nullable<decimal> _C27;
		
		private System.Nullable<decimal> _B27;
		
		private System.Nullable<decimal> _C28;
		
		private System.Nullable<decimal> _B28;
		
		/// <summary>
		/// Backing field for a nullable DateTime column; the empty constructor leaves it null, so
		/// nothing in this class stamps it when a row is created.
		/// </summary>
		private System.Nullable<System.DateTime> _AddedDate;
		
		/// <summary>
		/// First of 28 nullable byte fields, _DT1 to _DT28, each mapped to a TinyInt column.
		/// </summary>
		private System.Nullable<byte> _DT1;
		
		private System.Nullable<byte> _DT2;
		
		private System.Nullable<byte> _DT3;
		
		private System.Nullable<byte> _DT4;
		
		private System.Nullable<byte> _DT5;
		
		private System.Nullable<byte> _DT6;
		
		private System.Nullable<byte> _DT7;
		
		private System.Nullable<byte> _DT8;
		
		private System.Nullable<byte> _DT9;
		
		private System.Nullable<byte> _DT10;
		
		private System.Nullable<byte> _DT11;
		
		private System.Nullable<byte> _DT12;
		
		private System.Nullable<byte> _DT13;
		
		private System.Nullable<byte> _DT14;
		
		private System.Nullable<byte> _DT15;
		
		private System.Nullable<byte> _DT16;
		
		private System.Nullable<byte> _DT17;
		
		private System.Nullable<byte> _DT18;
		
		private System.Nullable<byte> _DT19;
		
		private System.Nullable<byte> _DT20;
		
		private System.Nullable<byte> _DT21;
		
		private System.Nullable<byte> _DT22;
		
		private System.Nullable<byte> _DT23;
		
		private System.Nullable<byte> _DT24;
		
		private System.Nullable<byte> _DT25;
		
		private System.Nullable<byte> _DT26;
		
		private System.Nullable<byte> _DT27;
		
		private System.Nullable<byte> _DT28;
		
		/// <summary>
		/// Last mapped backing field; it holds an NVarChar(MAX) string.
		/// </summary>
		private string _TaskResources;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each Changing/Changed pair below is a hook that another part of this partial class may
    /// implement. C# removes calls to a partial method that has no implementing declaration,
    /// argument evaluation included, so unused hooks cost nothing at run time.
    /// </summary>
    partial void OnRecordIdChanging(int value);
    /// <summary>
    /// Changed hooks take no argument: when they run, the field already holds the new value and
    /// both events have been raised.
    /// </summary>
    partial void OnRecordIdChanged();
    /// <summary>
    /// A Changing hook receives the incoming value while the field still holds the old one, so an
    /// implementation can compare the two.
    /// </summary>
    partial void OnLoginSessionIdChanging(int value);
    partial void OnLoginSessionIdChanged();
    partial void OnRowTypeChanging(int value);
    partial void OnRowTypeChanged();
    /// <summary>
    /// Hooks for string columns receive the incoming string, which may be null.
    /// </summary>
    partial void OnRowTextChanging(string value);
    partial void OnRowTextChanged();
    partial void OnRowColorRGBChanging(string value);
    partial void OnRowColorRGBChanged();
    partial void OnIconNameChanging(string value);
    partial void OnIconNameChanged();
    partial void OnResourceIdChanging(int value);
    partial void OnResourceIdChanged();
    partial void OnResourceNameChanging(string value);
    partial void OnResourceNameChanged();
    /// <summary>
    /// Hooks for nullable columns receive the nullable value itself, so null is passed through
    /// unchanged.
    /// </summary>
    partial void OnCustIdChanging(System.Nullable<int> value);
    partial void OnCustIdChanged();
    partial void OnCustNameChanging(string value);
    partial void OnCustNameChanged();
    partial void OnCustTypeIDChanging(System.Nullable<int> value);
    partial void OnCustTypeIDChanged();
    partial void OnJobIdChanging(System.Nullable<int> value);
    partial void OnJobIdChanged();
    partial void OnJobTextChanging(string value);
    partial void OnJobTextChanged();
    partial void OnJobStatusIdChanging(System.Nullable<int> value);
    partial void OnJobStatusIdChanged();
    partial void OnSortNumChanging(System.Nullable<int> value);
    partial void OnSortNumChanged();
    partial void OnTaskResIdChanging(System.Nullable<int> value);
    partial void OnTaskResIdChanged();
    partial void OnTaskIdChanging(System.Nullable<int> value);
    partial void OnTaskIdChanged();
    partial void OnTaskNumChanging(System.Nullable<int> value);
    partial void OnTaskNumChanged();
    partial void OnTaskTextChanging(string value);
    partial void OnTaskTextChanged();
    partial void OnTaskStartDateChanging(System.Nullable<System.DateTime> value);
    partial void OnTaskStartDateChanged();
    partial void OnTaskEndDateChanging(System.Nullable<System.DateTime> value);
    partial void OnTaskEndDateChanged();
    partial void OnIsMilestoneChanging(System.Nullable<int> value);
    partial void OnIsMilestoneChanged();
    partial void OnTaskPriorityChanging(System.Nullable<int> value);
    partial void OnTaskPriorityChanged();
    partial void OnTaskColorRGBChanging(string value);
    partial void OnTaskColorRGBChanged();
    partial void OnTaskTotalChanging(System.Nullable<decimal> value);
    partial void OnTaskTotalChanged();
    partial void OnFirstDateChanging(System.Nullable<System.DateTime> value);
    partial void OnFirstDateChanged();
    /// <summary>
    /// The total and numbered money hooks all take a nullable decimal, matching the Money columns.
    /// </summary>
    partial void OnCTotalChanging(System.Nullable<decimal> value);
    partial void OnCTotalChanged();
    partial void OnBTotalChanging(System.Nullable<decimal> value);
    partial void OnBTotalChanged();
    /// <summary>
    /// C and B hooks alternate by number from here to the 28th pair, in the same order as the
    /// properties.
    /// </summary>
    partial void OnC1Changing(System.Nullable<decimal> value);
    partial void OnC1Changed();
    partial void OnB1Changing(System.Nullable<decimal> value);
    partial void OnB1Changed();
    partial void OnC2Changing(System.Nullable<decimal> value);
    partial void OnC2Changed();
    partial void OnB2Changing(System.Nullable<decimal> value);
    partial void OnB2Changed();
    partial void OnC3Changing(System.Nullable<decimal> value);
    partial void OnC3Changed();
    partial void OnB3Changing(System.Nullable<decimal> value);
    partial void OnB3Changed();
    partial void OnC4Changing(System.Nullable<decimal> value);
    partial void OnC4Changed();
    partial void OnB4Changing(System.Nullable<decimal> value);
    partial void OnB4Changed();
    partial void OnC5Changing(System.Nullable<decimal> value);
    partial void OnC5Changed();
    partial void OnB5Changing(System.Nullable<decimal> value);
    partial void OnB5Changed();
    partial void OnC6Changing(System.Nullable<decimal> value);
    partial void OnC6Changed();
    partial void OnB6Changing(System.Nullable<decimal> value);
    partial void OnB6Changed();
    partial void OnC7Changing(System.Nullable<decimal> value);
    partial void OnC7Changed();
    partial void OnB7Changing(System.Nullable<decimal> value);
    partial void OnB7Changed();
    partial void OnC8Changing(System.Nullable<decimal> value);
    partial void OnC8Changed();
    partial void OnB8Changing(System.Nullable<decimal> value);
    partial void OnB8Changed();
    partial void OnC9Changing(System.Nullable<decimal> value);
    partial void OnC9Changed();
    partial void OnB9Changing(System.Nullable<decimal> value);
    partial void OnB9Changed();
    partial void OnC10Changing(System.Nullable<decimal> value);
    partial void OnC10Changed();
    partial void OnB10Changing(System.Nullable<decimal> value);
    partial void OnB10Changed();
    partial void OnC11Changing(System.Nullable<decimal> value);
    partial void OnC11Changed();
    partial void OnB11Changing(System.Nullable<decimal> value);
    partial void OnB11Changed();
    partial void OnC12Changing(System.Nullable<decimal> value);
    partial void OnC12Changed();
    partial void OnB12Changing(System.Nullable<decimal> value);
    partial void OnB12Changed();
    partial void OnC13Changing(System.Nullable<decimal> value);
    partial void OnC13Changed();
    partial void OnB13Changing(System.Nullable<decimal> value);
    partial void OnB13Changed();
    partial void OnC14Changing(System.Nullable<decimal> value);
    partial void OnC14Changed();
    partial void OnB14Changing(System.Nullable<decimal> value);
    partial void OnB14Changed();
    partial void OnC15Changing(System.Nullable<decimal> value);
    partial void OnC15Changed();
    partial void OnB15Changing(System.Nullable<decimal> value);
    partial void OnB15Changed();
    partial void OnC16Changing(System.Nullable<decimal> value);
    partial void OnC16Changed();
    partial void OnB16Changing(System.Nullable<decimal> value);
    partial void OnB16Changed();
    partial void OnC17Changing(System.Nullable<decimal> value);
    partial void OnC17Changed();
    partial void OnB17Changing(System.Nullable<decimal> value);
    partial void OnB17Changed();
    partial void OnC18Changing(System.Nullable<decimal> value);
    partial void OnC18Changed();
    partial void OnB18Changing(System.Nullable<decimal> value);
    partial void OnB18Changed();
    partial void OnC19Changing(System.Nullable<decimal> value);
    partial void OnC19Changed();
    partial void OnB19Changing(System.Nullable<decimal> value);
    partial void OnB19Changed();
    partial void OnC20Changing(System.Nullable<decimal> value);
    partial void OnC20Changed();
    partial void OnB20Changing(System.Nullable<decimal> value);
    partial void OnB20Changed();
    partial void OnC21Changing(System.Nullable<decimal> value);
    partial void OnC21Changed();
    partial void OnB21Changing(System.Nullable<decimal> value);
    partial void OnB21Changed();
    partial void OnC22Changing(System.Nullable<decimal> value);
    partial void OnC22Changed();
    partial void OnB22Changing(System.Nullable<decimal> value);
    partial void OnB22Changed();
    partial void OnC23Changing(System.Nullable<decimal> value);
    partial void OnC23Changed();
    partial void OnB23Changing(System.Nullable<decimal> value);
    partial void OnB23Changed();
    partial void OnC24Changing(System.Nullable<decimal> value);
    partial void OnC24Changed();
    partial void OnB24Changing(System.Nullable<decimal> value);
    partial void OnB24Changed();
    partial void OnC25Changing(System.Nullable<decimal> value);
    partial void OnC25Changed();
    partial void OnB25Changing(System.Nullable<decimal> value);
    partial void OnB25Changed();
    partial void OnC26Changing(System.Nullable<decimal> value);
    partial void OnC26Changed();
    partial void OnB26Changing(System.Nullable<decimal> value);
    partial void OnB26Changed();
    partial void OnC27Changing(System.Nullable<decimal> value);
    partial void OnC27Changed();
    partial void OnB27Changing(System.Nullable<decimal> value);
    partial void OnB27Changed();
    partial void OnC28Changing(System.Nullable<decimal> value);
    partial void OnC28Changed();
    partial void OnB28Changing(System.Nullable<decimal> value);
    partial void OnB28Changed();
    partial void OnAddedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnAddedDateChanged();
    /// <summary>
    /// The DT hooks take a nullable byte, matching the TinyInt columns.
    /// </summary>
    partial void OnDT1Changing(System.Nullable<byte> value);
    partial void OnDT1Changed();
    partial void OnDT2Changing(System.Nullable<byte> value);
    partial void OnDT2Changed();
    partial void OnDT3Changing(System.Nullable<byte> value);
    partial void OnDT3Changed();
    partial void OnDT4Changing(System.Nullable<byte> value);
    partial void OnDT4Changed();
    partial void OnDT5Changing(System.Nullable<byte> value);
    partial void OnDT5Changed();
    partial void OnDT6Changing(System.Nullable<byte> value);
    partial void OnDT6Changed();
    partial void OnDT7Changing(System.Nullable<byte> value);
    partial void OnDT7Changed();
    partial void OnDT8Changing(System.Nullable<byte> value);
    partial void OnDT8Changed();
    partial void OnDT9Changing(System.Nullable<byte> value);
    partial void OnDT9Changed();
    partial void OnDT10Changing(System.Nullable<byte> value);
    partial void OnDT10Changed();
    partial void OnDT11Changing(System.Nullable<byte> value);
    partial void OnDT11Changed();
    partial void OnDT12Changing(System.Nullable<byte> value);
    partial void OnDT12Changed();
    partial void OnDT13Changing(System.Nullable<byte> value);
    partial void OnDT13Changed();
    partial void OnDT14Changing(System.Nullable<byte> value);
    partial void OnDT14Changed();
    partial void OnDT15Changing(System.Nullable<byte> value);
    partial void OnDT15Changed();
    partial void OnDT16Changing(System.Nullable<byte> value);
    partial void OnDT16Changed();
    partial void OnDT17Changing(System.Nullable<byte> value);
    partial void OnDT17Changed();
    partial void OnDT18Changing(System.Nullable<byte> value);
    partial void OnDT18Changed();
    partial void OnDT19Changing(System.Nullable<byte> value);
    partial void OnDT19Changed();
    partial void OnDT20Changing(System.Nullable<byte> value);
    partial void OnDT20Changed();
    partial void OnDT21Changing(System.Nullable<byte> value);
    partial void OnDT21Changed();
    partial void OnDT22Changing(System.Nullable<byte> value);
    partial void OnDT22Changed();
    partial void OnDT23Changing(System.Nullable<byte> value);
    partial void OnDT23Changed();
    partial void OnDT24Changing(System.Nullable<byte> value);
    partial void OnDT24Changed();
    partial void OnDT25Changing(System.Nullable<byte> value);
    partial void OnDT25Changed();
    partial void OnDT26Changing(System.Nullable<byte> value);
    partial void OnDT26Changed();
    partial void OnDT27Changing(System.Nullable<byte> value);
    partial void OnDT27Changed();
    partial void OnDT28Changing(System.Nullable<byte> value);
    partial void OnDT28Changed();
    /// <summary>
    /// The final hook pair belongs to TaskResources, the last mapped column.
    /// </summary>
    partial void OnTaskResourcesChanging(string value);
    partial void OnTaskResourcesChanged();
    #endregion

        /// <summary>
        /// The constructor sets nothing, so every field starts at its default: 0 for the NOT NULL
        /// ints, null for strings and nullables, and false and null for the two unmapped
        /// properties. When LINQ to SQL materializes a row, it then fills the fields named in each
        /// Storage setting directly.
        /// </summary>
        public ScheduleTaskMatrix()
        {
        }
		
		/// <summary>
		/// The key is an IDENTITY column marked IsDbGenerated, so LINQ to SQL leaves it out of the
		/// INSERT and, through AutoSync.OnInsert, reads the generated value back into _RecordId
		/// afterwards. Any value set before inserting is therefore not stored. As the primary key,
		/// it is what LINQ to SQL uses to find the row for updates and deletes and to match loaded
		/// rows to cached objects; LINQ to SQL rejects a change to it on a tracked object when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			// A plain read of the field; nothing is loaded or computed on access.
			get
			{
				return this._RecordId;
			}
			set
			{
				// Writing the value the field already holds does nothing: setting 5 over 5 runs no
				// hook, raises no event, and leaves the tracker unaware of any change.
				if ((this._RecordId != value))
				{
					// The Changing hook runs first; if an implementation throws, the field keeps
					// its old value and neither event fires.
					this.OnRecordIdChanging(value);
					// PropertyChanging must come before the assignment, because a tracking
					// DataContext uses it to copy the row's original values; raising it after the
					// write would lose the original state.
					this.SendPropertyChanging();
					// Only this line changes state, between the two notifications.
					this._RecordId = value;
					// PropertyChanged is raised after the write so that handlers reading RecordId
					// see the new value. The string must match the property name exactly, or
					// bindings keyed on the name will miss the change.
					this.SendPropertyChanged("RecordId");
					// The Changed hook runs last, after every listener has been told.
					this.OnRecordIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int column with no default set in code; a new object inserts 0 here unless the
		/// caller assigns a value. The column is not marked IsDbGenerated, so LINQ to SQL always
		/// sends it in the INSERT and any database default would not apply.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", DbType="Int NOT NULL")]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				// For a non-nullable int the guard is a plain value comparison: changing 3 to 4
				// fires the sequence, while setting 4 again does not.
				if ((this._LoginSessionId != value))
				{
					this.OnLoginSessionIdChanging(value);
					this.SendPropertyChanging();
					this._LoginSessionId = value;
					this.SendPropertyChanged("LoginSessionId");
					this.OnLoginSessionIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Another NOT NULL int with the same behaviour; the setter accepts any int, and no range
		/// check happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowType", DbType="Int NOT NULL")]
		public int RowType
		{
			get
			{
				return this._RowType;
			}
			set
			{
				if ((this._RowType != value))
				{
					this.OnRowTypeChanging(value);
					this.SendPropertyChanging();
					this._RowType = value;
					this.SendPropertyChanged("RowType");
					this.OnRowTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) string; null is allowed and stored as NULL. The DbType text only describes
		/// the column; the setter does no length or content check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowText", DbType="NVarChar(MAX)")]
		public string RowText
		{
			get
			{
				return this._RowText;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal string
				// built elsewhere raises nothing, while null to "" and "a" to "A" both count as
				// changes.
				if ((this._RowText != value))
				{
					this.OnRowTextChanging(value);
					this.SendPropertyChanging();
					this._RowText = value;
					this.SendPropertyChanged("RowText");
					this.OnRowTextChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(20) column. The setter does not enforce the 20-character limit, so a longer
		/// string is accepted here and only meets the limit when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowColorRGB", DbType="NVarChar(20)")]
		public string RowColorRGB
		{
			get
			{
				return this._RowColorRGB;
			}
			set
			{
				if ((this._RowColorRGB != value))
				{
					this.OnRowColorRGBChanging(value);
					this.SendPropertyChanging();
					this._RowColorRGB = value;
					this.SendPropertyChanged("RowColorRGB");
					this.OnRowColorRGBChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(128) column, again with no length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconName", DbType="NVarChar(128)")]
		public string IconName
		{
			get
			{
				return this._IconName;
			}
			set
			{
				if ((this._IconName != value))
				{
					this.OnIconNameChanging(value);
					this.SendPropertyChanging();
					this._IconName = value;
					this.SendPropertyChanged("IconName");
					this.OnIconNameChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int; no association attribute is declared, so this is a bare number with no
		/// navigation to another entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250) column; the setter stores whatever string it is given, null included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(250)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.OnResourceNameChanging(value);
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
					this.OnResourceNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; null means SQL NULL and differs from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null against any
				// number as unequal, so null to 7 and 7 to null both fire the sequence, while null
				// to null does not.
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250) string with the same change check as the other text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The property name is spelled CustTypeID, and the PropertyChanged string below uses the
		/// same spelling; the two must stay identical.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeID", DbType="Int")]
		public System.Nullable<int> CustTypeID
		{
			get
			{
				return this._CustTypeID;
			}
			set
			{
				if ((this._CustTypeID != value))
				{
					this.OnCustTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CustTypeID = value;
					this.SendPropertyChanged("CustTypeID");
					this.OnCustTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int mapped to a plain Int column, with no association attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) text column; an empty string and null are different values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.OnJobTextChanging(value);
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
					this.OnJobTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the setter accepts any number, and nothing here checks it against a list
		/// of allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int")]
		public System.Nullable<int> JobStatusId
		{
			get
			{
				return this._JobStatusId;
			}
			set
			{
				if ((this._JobStatusId != value))
				{
					this.OnJobStatusIdChanging(value);
					this.SendPropertyChanging();
					this._JobStatusId = value;
					this.SendPropertyChanged("JobStatusId");
					this.OnJobStatusIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column. This class only stores it, and no ordering is applied anywhere in
		/// this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortNum", DbType="Int")]
		public System.Nullable<int> SortNum
		{
			get
			{
				return this._SortNum;
			}
			set
			{
				if ((this._SortNum != value))
				{
					this.OnSortNumChanging(value);
					this.SendPropertyChanging();
					this._SortNum = value;
					this.SendPropertyChanged("SortNum");
					this.OnSortNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with the usual guard-and-notify setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public System.Nullable<int> TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.OnTaskResIdChanging(value);
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
					this.OnTaskResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column mapped without any key or association settings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null and 0 are distinct values for the guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNum", DbType="Int")]
		public System.Nullable<int> TaskNum
		{
			get
			{
				return this._TaskNum;
			}
			set
			{
				if ((this._TaskNum != value))
				{
					this.OnTaskNumChanging(value);
					this.SendPropertyChanging();
					this._TaskNum = value;
					this.SendPropertyChanged("TaskNum");
					this.OnTaskNumChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) text column for the row's task, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(MAX)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this.OnTaskTextChanging(value);
					this.SendPropertyChanging();
					this._TaskText = value;
					this.SendPropertyChanged("TaskText");
					this.OnTaskTextChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server's datetime type stores time in steps of about 1/300 second and covers a
		/// narrower range than System.DateTime. A value may therefore come back slightly rounded
		/// after a save and reload, and a very early DateTime cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TaskStartDate
		{
			get
			{
				return this._TaskStartDate;
			}
			set
			{
				// Equality on DateTime compares ticks only and ignores Kind, so a UTC and a local
				// value with the same ticks count as equal and raise nothing.
				if ((this._TaskStartDate != value))
				{
					this.OnTaskStartDateChanging(value);
					this.SendPropertyChanging();
					this._TaskStartDate = value;
					this.SendPropertyChanged("TaskStartDate");
					this.OnTaskStartDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored independently of TaskStartDate; nothing in this setter checks that the end is on
		/// or after the start.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TaskEndDate
		{
			get
			{
				return this._TaskEndDate;
			}
			set
			{
				if ((this._TaskEndDate != value))
				{
					this.OnTaskEndDateChanging(value);
					this.SendPropertyChanging();
					this._TaskEndDate = value;
					this.SendPropertyChanged("TaskEndDate");
					this.OnTaskEndDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Kept as a nullable int rather than a bool, so any integer or null is accepted and
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMilestone", DbType="Int")]
		public System.Nullable<int> IsMilestone
		{
			get
			{
				return this._IsMilestone;
			}
			set
			{
				if ((this._IsMilestone != value))
				{
					this.OnIsMilestoneChanging(value);
					this.SendPropertyChanging();
					this._IsMilestone = value;
					this.SendPropertyChanged("IsMilestone");
					this.OnIsMilestoneChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no range check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPriority", DbType="Int")]
		public System.Nullable<int> TaskPriority
		{
			get
			{
				return this._TaskPriority;
			}
			set
			{
				if ((this._TaskPriority != value))
				{
					this.OnTaskPriorityChanging(value);
					this.SendPropertyChanging();
					this._TaskPriority = value;
					this.SendPropertyChanged("TaskPriority");
					this.OnTaskPriorityChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(9) column, much shorter than RowColorRGB's 20; the setter does not enforce
		/// either length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskColorRGB", DbType="NVarChar(9)")]
		public string TaskColorRGB
		{
			get
			{
				return this._TaskColorRGB;
			}
			set
			{
				if ((this._TaskColorRGB != value))
				{
					this.OnTaskColorRGBChanging(value);
					this.SendPropertyChanging();
					this._TaskColorRGB = value;
					this.SendPropertyChanged("TaskColorRGB");
					this.OnTaskColorRGBChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server Money keeps four decimal places, so a value such as 12.34567 is stored as
		/// 12.3457 and reads back that way after a reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTotal", DbType="Money")]
		public System.Nullable<decimal> TaskTotal
		{
			get
			{
				return this._TaskTotal;
			}
			set
			{
				// Decimal equality compares numeric value, not scale: with 1.0 stored, assigning
				// 1.00 is treated as no change and raises nothing.
				if ((this._TaskTotal != value))
				{
					this.OnTaskTotalChanging(value);
					this.SendPropertyChanging();
					this._TaskTotal = value;
					this.SendPropertyChanged("TaskTotal");
					this.OnTaskTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime with the same rounding behaviour as the other datetime columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstDate
		{
			get
			{
				return this._FirstDate;
			}
			set
			{
				if ((this._FirstDate != value))
				{
					this.OnFirstDateChanging(value);
					this.SendPropertyChanging();
					this._FirstDate = value;
					this.SendPropertyChanged("FirstDate");
					this.OnFirstDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as given; nothing in this class computes it from C1 to C28.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CTotal", DbType="Money")]
		public System.Nullable<decimal> CTotal
		{
			get
			{
				return this._CTotal;
			}
			set
			{
				if ((this._CTotal != value))
				{
					this.OnCTotalChanging(value);
					this.SendPropertyChanging();
					this._CTotal = value;
					this.SendPropertyChanged("CTotal");
					this.OnCTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Money column set only through this setter; no code here derives it from B1 to B28.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTotal", DbType="Money")]
		public System.Nullable<decimal> BTotal
		{
			get
			{
				return this._BTotal;
			}
			set
			{
				if ((this._BTotal != value))
				{
					this.OnBTotalChanging(value);
					this.SendPropertyChanging();
					this._BTotal = value;
					this.SendPropertyChanged("BTotal");
					this.OnBTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// C1 opens a run of 28 Money columns, C1 to C28, each declared just before the B column
		/// with the same number. Each one behaves like TaskTotal: four-decimal storage in the
		/// database, and decimal equality by value in the guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C1", DbType="Money")]
		public System.Nullable<decimal> C1
		{
			get
			{
				return this._C1;
			}
			set
			{
				// Worked case for the numbered money columns: null to 0 is a change and fires both
				// events, while 0 to 0.00 is equal by value and fires none.
				if ((this._C1 != value))
				{
					this.OnC1Changing(value);
					this.SendPropertyChanging();
					this._C1 = value;
					this.SendPropertyChanged("C1");
					this.OnC1Changed();
				}
			}
		}
		
		/// <summary>
		/// B1 pairs with C1 and uses the same nullable Money mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B1", DbType="Money")]
		public System.Nullable<decimal> B1
		{
			get
			{
				return this._B1;
			}
			set
			{
				if ((this._B1 != value))
				{
					this.OnB1Changing(value);
					this.SendPropertyChanging();
					this._B1 = value;
					this.SendPropertyChanged("B1");
					this.OnB1Changed();
				}
			}
		}
		
		/// <summary>
		/// C2 uses the same Money mapping as C1; null stands for NULL and is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C2", DbType="Money")]
		public System.Nullable<decimal> C2
		{
			get
			{
				return this._C2;
			}
			set
			{
				if ((this._C2 != value))
				{
					this.OnC2Changing(value);
					this.SendPropertyChanging();
					this._C2 = value;
					this.SendPropertyChanged("C2");
					this.OnC2Changed();
				}
			}
		}
		
		/// <summary>
		/// B2 pairs with C2 and uses the same setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B2", DbType="Money")]
		public System.Nullable<decimal> B2
		{
			get
			{
				return this._B2;
			}
			set
			{
				if ((this._B2 != value))
				{
					this.OnB2Changing(value);
					this.SendPropertyChanging();
					this._B2 = value;
					this.SendPropertyChanged("B2");
					this.OnB2Changed();
				}
			}
		}
		
		/// <summary>
		/// C3 is a nullable Money column; its value is stored with four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C3", DbType="Money")]
		public System.Nullable<decimal> C3
		{
			get
			{
				return this._C3;
			}
			set
			{
				if ((this._C3 != value))
				{
					this.OnC3Changing(value);
					this.SendPropertyChanging();
					this._C3 = value;
					this.SendPropertyChanged("C3");
					this.OnC3Changed();
				}
			}
		}
		
		/// <summary>
		/// B3 follows B2's mapping exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B3", DbType="Money")]
		public System.Nullable<decimal> B3
		{
			get
			{
				return this._B3;
			}
			set
			{
				if ((this._B3 != value))
				{
					this.OnB3Changing(value);
					this.SendPropertyChanging();
					this._B3 = value;
					this.SendPropertyChanged("B3");
					this.OnB3Changed();
				}
			}
		}
		
		/// <summary>
		/// C4 uses the same Money mapping; assigning an equal decimal raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C4", DbType="Money")]
		public System.Nullable<decimal> C4
		{
			get
			{
				return this._C4;
			}
			set
			{
				if ((this._C4 != value))
				{
					this.OnC4Changing(value);
					this.SendPropertyChanging();
					this._C4 = value;
					this.SendPropertyChanged("C4");
					this.OnC4Changed();
				}
			}
		}
		
		/// <summary>
		/// B4 is a nullable Money column, paired by number with C4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B4", DbType="Money")]
		public System.Nullable<decimal> B4
		{
			get
			{
				return this._B4;
			}
			set
			{
				if ((this._B4 != value))
				{
					this.OnB4Changing(value);
					this.SendPropertyChanging();
					this._B4 = value;
					this.SendPropertyChanged("B4");
					this.OnB4Changed();
				}
			}
		}
		
		/// <summary>
		/// C5 follows the shared pattern of the numbered money columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C5", DbType="Money")]
		public System.Nullable<decimal> C5
		{
			get
			{
				return this._C5;
			}
			set
			{
				if ((this._C5 != value))
				{
					this.OnC5Changing(value);
					this.SendPropertyChanging();
					this._C5 = value;
					this.SendPropertyChanged("C5");
					this.OnC5Changed();
				}
			}
		}
		
		/// <summary>
		/// B5 follows the same nullable Money mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B5", DbType="Money")]
		public System.Nullable<decimal> B5
		{
			get
			{
				return this._B5;
			}
			set
			{
				if ((this._B5 != value))
				{
					this.OnB5Changing(value);
					this.SendPropertyChanging();
					this._B5 = value;
					this.SendPropertyChanged("B5");
					this.OnB5Changed();
				}
			}
		}
		
		/// <summary>
		/// C6 is a nullable Money column with the usual guard and notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C6", DbType="Money")]
		public System.Nullable<decimal> C6
		{
			get
			{
				return this._C6;
			}
			set
			{
				if ((this._C6 != value))
				{
					this.OnC6Changing(value);
					this.SendPropertyChanging();
					this._C6 = value;
					this.SendPropertyChanged("C6");
					this.OnC6Changed();
				}
			}
		}
		
		/// <summary>
		/// B6 pairs with C6.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B6", DbType="Money")]
		public System.Nullable<decimal> B6
		{
			get
			{
				return this._B6;
			}
			set
			{
				if ((this._B6 != value))
				{
					this.OnB6Changing(value);
					this.SendPropertyChanging();
					this._B6 = value;
					this.SendPropertyChanged("B6");
					this.OnB6Changed();
				}
			}
		}
		
		/// <summary>
		/// C7 uses the same mapping; null and 0 remain different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C7", DbType="Money")]
		public System.Nullable<decimal> C7
		{
			get
			{
				return this._C7;
			}
			set
			{
				if ((this._C7 != value))
				{
					this.OnC7Changing(value);
					this.SendPropertyChanging();
					this._C7 = value;
					this.SendPropertyChanged("C7");
					this.OnC7Changed();
				}
			}
		}
		
		/// <summary>
		/// B7 is a nullable Money column, paired with C7.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B7", DbType="Money")]
		public System.Nullable<decimal> B7
		{
			get
			{
				return this._B7;
			}
			set
			{
				if ((this._B7 != value))
				{
					this.OnB7Changing(value);
					this.SendPropertyChanging();
					this._B7 = value;
					this.SendPropertyChanged("B7");
					this.OnB7Changed();
				}
			}
		}
		
		/// <summary>
		/// C8 follows the numbered pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C8", DbType="Money")]
		public System.Nullable<decimal> C8
		{
			get
			{
				return this._C8;
			}
			set
			{
				if ((this._C8 != value))
				{
					this.OnC8Changing(value);
					this.SendPropertyChanging();
					this._C8 = value;
					this.SendPropertyChanged("C8");
					this.OnC8Changed();
				}
			}
		}
		
		/// <summary>
		/// B8 uses the same Money mapping as the other B columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B8", DbType="Money")]
		public System.Nullable<decimal> B8
		{
			get
			{
				return this._B8;
			}
			set
			{
				if ((this._B8 != value))
				{
					this.OnB8Changing(value);
					this.SendPropertyChanging();
					this._B8 = value;
					this.SendPropertyChanged("B8");
					this.OnB8Changed();
				}
			}
		}
		
		/// <summary>
		/// C9 is a nullable Money column; values are rounded to four decimals when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C9", DbType="Money")]
		public System.Nullable<decimal> C9
		{
			get
			{
				return this._C9;
			}
			set
			{
				if ((this._C9 != value))
				{
					this.OnC9Changing(value);
					this.SendPropertyChanging();
					this._C9 = value;
					this.SendPropertyChanged("C9");
					this.OnC9Changed();
				}
			}
		}
		
		/// <summary>
		/// B9 pairs with C9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B9", DbType="Money")]
		public System.Nullable<decimal> B9
		{
			get
			{
				return this._B9;
			}
			set
			{
				if ((this._B9 != value))
				{
					this.OnB9Changing(value);
					this.SendPropertyChanging();
					this._B9 = value;
					this.SendPropertyChanged("B9");
					this.OnB9Changed();
				}
			}
		}
		
		/// <summary>
		/// C10 follows the same mapping; its event name string is "C10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C10", DbType="Money")]
		public System.Nullable<decimal> C10
		{
			get
			{
				return this._C10;
			}
			set
			{
				if ((this._C10 != value))
				{
					this.OnC10Changing(value);
					this.SendPropertyChanging();
					this._C10 = value;
					this.SendPropertyChanged("C10");
					this.OnC10Changed();
				}
			}
		}
		
		/// <summary>
		/// B10 is a nullable Money column, paired with C10.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B10", DbType="Money")]
		public System.Nullable<decimal> B10
		{
			get
			{
				return this._B10;
			}
			set
			{
				if ((this._B10 != value))
				{
					this.OnB10Changing(value);
					this.SendPropertyChanging();
					this._B10 = value;
					this.SendPropertyChanged("B10");
					this.OnB10Changed();
				}
			}
		}
		
		/// <summary>
		/// C11 uses the shared numbered-money setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C11", DbType="Money")]
		public System.Nullable<decimal> C11
		{
			get
			{
				return this._C11;
			}
			set
			{
				if ((this._C11 != value))
				{
					this.OnC11Changing(value);
					this.SendPropertyChanging();
					this._C11 = value;
					this.SendPropertyChanged("C11");
					this.OnC11Changed();
				}
			}
		}
		
		/// <summary>
		/// B11 pairs with C11.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B11", DbType="Money")]
		public System.Nullable<decimal> B11
		{
			get
			{
				return this._B11;
			}
			set
			{
				if ((this._B11 != value))
				{
					this.OnB11Changing(value);
					this.SendPropertyChanging();
					this._B11 = value;
					this.SendPropertyChanged("B11");
					this.OnB11Changed();
				}
			}
		}
		
		/// <summary>
		/// C12 is a nullable Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C12", DbType="Money")]
		public System.Nullable<decimal> C12
		{
			get
			{
				return this._C12;
			}
			set
			{
				if ((this._C12 != value))
				{
					this.OnC12Changing(value);
					this.SendPropertyChanging();
					this._C12 = value;
					this.SendPropertyChanged("C12");
					this.OnC12Changed();
				}
			}
		}
		
		/// <summary>
		/// B12 follows the same pattern as the other B columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B12", DbType="Money")]
		public System.Nullable<decimal> B12
		{
			get
			{
				return this._B12;
			}
			set
			{
				if ((this._B12 != value))
				{
					this.OnB12Changing(value);
					this.SendPropertyChanging();
					this._B12 = value;
					this.SendPropertyChanged("B12");
					this.OnB12Changed();
				}
			}
		}
		
		/// <summary>
		/// C13 uses the same Money mapping; equal values raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C13", DbType="Money")]
		public System.Nullable<decimal> C13
		{
			get
			{
				return this._C13;
			}
			set
			{
				if ((this._C13 != value))
				{
					this.OnC13Changing(value);
					this.SendPropertyChanging();
					this._C13 = value;
					this.SendPropertyChanged("C13");
					this.OnC13Changed();
				}
			}
		}
		
		/// <summary>
		/// B13 pairs with C13.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B13", DbType="Money")]
		public System.Nullable<decimal> B13
		{
			get
			{
				return this._B13;
			}
			set
			{
				if ((this._B13 != value))
				{
					this.OnB13Changing(value);
					this.SendPropertyChanging();
					this._B13 = value;
					this.SendPropertyChanged("B13");
					this.OnB13Changed();
				}
			}
		}
		
		/// <summary>
		/// C14 is a nullable Money column with the usual notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C14", DbType="Money")]
		public System.Nullable<decimal> C14
		{
			get
			{
				return this._C14;
			}
			set
			{
				if ((this._C14 != value))
				{
					this.OnC14Changing(value);
					this.SendPropertyChanging();
					this._C14 = value;
					this.SendPropertyChanged("C14");
					this.OnC14Changed();
				}
			}
		}
		
		/// <summary>
		/// B14 uses the same mapping, paired with C14.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B14", DbType="Money")]
		public System.Nullable<decimal> B14
		{
			get
			{
				return this._B14;
			}
			set
			{
				if ((this._B14 != value))
				{
					this.OnB14Changing(value);
					this.SendPropertyChanging();
					this._B14 = value;
					this.SendPropertyChanged("B14");
					this.OnB14Changed();
				}
			}
		}
		
		/// <summary>
		/// C15 follows the numbered pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C15", DbType="Money")]
		public System.Nullable<decimal> C15
		{
			get
			{
				return this._C15;
			}
			set
			{
				if ((this._C15 != value))
				{
					this.OnC15Changing(value);
					this.SendPropertyChanging();
					this._C15 = value;
					this.SendPropertyChanged("C15");
					this.OnC15Changed();
				}
			}
		}
		
		/// <summary>
		/// B15 pairs with C15.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B15", DbType="Money")]
		public System.Nullable<decimal> B15
		{
			get
			{
				return this._B15;
			}
			set
			{
				if ((this._B15 != value))
				{
					this.OnB15Changing(value);
					this.SendPropertyChanging();
					this._B15 = value;
					this.SendPropertyChanged("B15");
					this.OnB15Changed();
				}
			}
		}
		
		/// <summary>
		/// C16 is a nullable Money column stored with four decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C16", DbType="Money")]
		public System.Nullable<decimal> C16
		{
			get
			{
				return this._C16;
			}
			set
			{
				if ((this._C16 != value))
				{
					this.OnC16Changing(value);
					this.SendPropertyChanging();
					this._C16 = value;
					this.SendPropertyChanged("C16");
					this.OnC16Changed();
				}
			}
		}
		
		/// <summary>
		/// B16 uses the same nullable Money mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B16", DbType="Money")]
		public System.Nullable<decimal> B16
		{
			get
			{
				return this._B16;
			}
			set
			{
				if ((this._B16 != value))
				{
					this.OnB16Changing(value);
					this.SendPropertyChanging();
					this._B16 = value;
					this.SendPropertyChanged("B16");
					this.OnB16Changed();
				}
			}
		}
		
		/// <summary>
		/// C17 follows the shared pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C17", DbType="Money")]
		public System.Nullable<decimal> C17
		{
			get
			{
				return this._C17;
			}
			set
			{
				if ((this._C17 != value))
				{
					this.OnC17Changing(value);
					this.SendPropertyChanging();
					this._C17 = value;
					this.SendPropertyChanged("C17");
					this.OnC17Changed();
				}
			}
		}
		
		/// <summary>
		/// B17 pairs with C17.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B17", DbType="Money")]
		public System.Nullable<decimal> B17
		{
			get
			{
				return this._B17;
			}
			set
			{
				if ((this._B17 != value))
				{
					this.OnB17Changing(value);
					this.SendPropertyChanging();
					this._B17 = value;
					this.SendPropertyChanged("B17");
					this.OnB17Changed();
				}
			}
		}
		
		/// <summary>
		/// C18 is a nullable Money column; null maps to NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C18", DbType="Money")]
		public System.Nullable<decimal> C18
		{
			get
			{
				return this._C18;
			}
			set
			{
				if ((this._C18 != value))
				{
					this.OnC18Changing(value);
					this.SendPropertyChanging();
					this._C18 = value;
					this.SendPropertyChanged("C18");
					this.OnC18Changed();
				}
			}
		}
		
		/// <summary>
		/// B18 pairs with C18.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B18", DbType="Money")]
		public System.Nullable<decimal> B18
		{
			get
			{
				return this._B18;
			}
			set
			{
				if ((this._B18 != value))
				{
					this.OnB18Changing(value);
					this.SendPropertyChanging();
					this._B18 = value;
					this.SendPropertyChanged("B18");
					this.OnB18Changed();
				}
			}
		}
		
		/// <summary>
		/// C19 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C19", DbType="Money")]
		public System.Nullable<decimal> C19
		{
			get
			{
				return this._C19;
			}
			set
			{
				if ((this._C19 != value))
				{
					this.OnC19Changing(value);
					this.SendPropertyChanging();
					this._C19 = value;
					this.SendPropertyChanged("C19");
					this.OnC19Changed();
				}
			}
		}
		
		/// <summary>
		/// B19 is a nullable Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B19", DbType="Money")]
		public System.Nullable<decimal> B19
		{
			get
			{
				return this._B19;
			}
			set
			{
				if ((this._B19 != value))
				{
					this.OnB19Changing(value);
					this.SendPropertyChanging();
					this._B19 = value;
					this.SendPropertyChanged("B19");
					this.OnB19Changed();
				}
			}
		}
		
		/// <summary>
		/// C20 uses the shared guard-and-notify setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C20", DbType="Money")]
		public System.Nullable<decimal> C20
		{
			get
			{
				return this._C20;
			}
			set
			{
				if ((this._C20 != value))
				{
					this.OnC20Changing(value);
					this.SendPropertyChanging();
					this._C20 = value;
					this.SendPropertyChanged("C20");
					this.OnC20Changed();
				}
			}
		}
		
		/// <summary>
		/// B20 pairs with C20.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B20", DbType="Money")]
		public System.Nullable<decimal> B20
		{
			get
			{
				return this._B20;
			}
			set
			{
				if ((this._B20 != value))
				{
					this.OnB20Changing(value);
					this.SendPropertyChanging();
					this._B20 = value;
					this.SendPropertyChanged("B20");
					this.OnB20Changed();
				}
			}
		}
		
		/// <summary>
		/// C21 is a nullable Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C21", DbType="Money")]
		public System.Nullable<decimal> C21
		{
			get
			{
				return this._C21;
			}
			set
			{
				if ((this._C21 != value))
				{
					this.OnC21Changing(value);
					this.SendPropertyChanging();
					this._C21 = value;
					this.SendPropertyChanged("C21");
					this.OnC21Changed();
				}
			}
		}
		
		/// <summary>
		/// B21 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B21", DbType="Money")]
		public System.Nullable<decimal> B21
		{
			get
			{
				return this._B21;
			}
			set
			{
				if ((this._B21 != value))
				{
					this.OnB21Changing(value);
					this.SendPropertyChanging();
					this._B21 = value;
					this.SendPropertyChanged("B21");
					this.OnB21Changed();
				}
			}
		}
		
		/// <summary>
		/// C22 uses the numbered-money pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C22", DbType="Money")]
		public System.Nullable<decimal> C22
		{
			get
			{
				return this._C22;
			}
			set
			{
				if ((this._C22 != value))
				{
					this.OnC22Changing(value);
					this.SendPropertyChanging();
					this._C22 = value;
					this.SendPropertyChanged("C22");
					this.OnC22Changed();
				}
			}
		}
		
		/// <summary>
		/// B22 pairs with C22.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B22", DbType="Money")]
		public System.Nullable<decimal> B22
		{
			get
			{
				return this._B22;
			}
			set
			{
				if ((this._B22 != value))
				{
					this.OnB22Changing(value);
					this.SendPropertyChanging();
					this._B22 = value;
					this.SendPropertyChanged("B22");
					this.OnB22Changed();
				}
			}
		}
		
		/// <summary>
		/// C23 is a nullable Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C23", DbType="Money")]
		public System.Nullable<decimal> C23
		{
			get
			{
				return this._C23;
			}
			set
			{
				if ((this._C23 != value))
				{
					this.OnC23Changing(value);
					this.SendPropertyChanging();
					this._C23 = value;
					this.SendPropertyChanged("C23");
					this.OnC23Changed();
				}
			}
		}
		
		/// <summary>
		/// B23 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B23", DbType="Money")]
		public System.Nullable<decimal> B23
		{
			get
			{
				return this._B23;
			}
			set
			{
				if ((this._B23 != value))
				{
					this.OnB23Changing(value);
					this.SendPropertyChanging();
					this._B23 = value;
					this.SendPropertyChanged("B23");
					this.OnB23Changed();
				}
			}
		}
		
		/// <summary>
		/// C24 follows the numbered pattern; equal decimals raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C24", DbType="Money")]
		public System.Nullable<decimal> C24
		{
			get
			{
				return this._C24;
			}
			set
			{
				if ((this._C24 != value))
				{
					this.OnC24Changing(value);
					this.SendPropertyChanging();
					this._C24 = value;
					this.SendPropertyChanged("C24");
					this.OnC24Changed();
				}
			}
		}
		
		/// <summary>
		/// B24 pairs with C24.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B24", DbType="Money")]
		public System.Nullable<decimal> B24
		{
			get
			{
				return this._B24;
			}
			set
			{
				if ((this._B24 != value))
				{
					this.OnB24Changing(value);
					this.SendPropertyChanging();
					this._B24 = value;
					this.SendPropertyChanged("B24");
					this.OnB24Changed();
				}
			}
		}
		
		/// <summary>
		/// C25 is a nullable Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C25", DbType="Money")]
		public System.Nullable<decimal> C25
		{
			get
			{
				return this._C25;
			}
			set
			{
				if ((this._C25 != value))
				{
					this.OnC25Changing(value);
					this.SendPropertyChanging();
					this._C25 = value;
					this.SendPropertyChanged("C25");
					this.OnC25Changed();
				}
			}
		}
		
		/// <summary>
		/// B25 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B25", DbType="Money")]
		public System.Nullable<decimal> B25
		{
			get
			{
				return this._B25;
			}
			set
			{
				if ((this._B25 != value))
				{
					this.OnB25Changing(value);
					this.SendPropertyChanging();
					this._B25 = value;
					this.SendPropertyChanged("B25");
					this.OnB25Changed();
				}
			}
		}
		
		/// <summary>
		/// C26 uses the shared setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C26", DbType="Money")]
		public System.Nullable<decimal> C26
		{
			get
			{
				return this._C26;
			}
			set
			{
				if ((this._C26 != value))
				{
					this.OnC26Changing(value);
					this.SendPropertyChanging();
					this._C26 = value;
					this.SendPropertyChanged("C26");
					this.OnC26Changed();
				}
			}
		}
		
		/// <summary>
		/// B26 pairs with C26.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B26", DbType="Money")]
		public System.Nullable<decimal> B26
		{
			get
			{
				return this._B26;
			}
			set
			{
				if ((this._B26 != value))
				{
					this.OnB26Changing(value);
					this.SendPropertyChanging();
					this._B26 = value;
					this.SendPropertyChanged("B26");
					this.OnB26Changed();
				}
			}
		}
		
		/// <summary>
		/// C27 is a nullable Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C27", DbType="Money")]
		public System.Nullable<decimal> C27
		{
			get
			{
				return this._C27;
			}
			set
			{
				if ((this._C27 != value))
				{
					this.OnC27Changing(value);
					this.SendPropertyChanging();
					this._C27 = value;
					this.SendPropertyChanged("C27");
					this.OnC27Changed();
				}
			}
		}
		
		/// <summary>
		/// B27 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B27", DbType="Money")]
		public System.Nullable<decimal> B27
		{
			get
			{
				return this._B27;
			}
			set
			{
				if ((this._B27 != value))
				{
					this.OnB27Changing(value);
					this.SendPropertyChanging();
					this._B27 = value;
					this.SendPropertyChanged("B27");
					this.OnB27Changed();
				}
			}
		}
		
		/// <summary>
		/// C28 is the last of the numbered C columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C28", DbType="Money")]
		public System.Nullable<decimal> C28
		{
			get
			{
				return this._C28;
			}
			set
			{
				if ((this._C28 != value))
				{
					this.OnC28Changing(value);
					this.SendPropertyChanging();
					this._C28 = value;
					this.SendPropertyChanged("C28");
					this.OnC28Changed();
				}
			}
		}
		
		/// <summary>
		/// B28 closes the run of numbered money columns; there is no 29th pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B28", DbType="Money")]
		public System.Nullable<decimal> B28
		{
			get
			{
				return this._B28;
			}
			set
			{
				if ((this._B28 != value))
				{
					this.OnB28Changing(value);
					this.SendPropertyChanging();
					this._B28 = value;
					this.SendPropertyChanged("B28");
					this.OnB28Changed();
				}
			}
		}
		
		/// <summary>
		/// Not marked IsDbGenerated, so LINQ to SQL sends this column in every INSERT; if the
		/// caller leaves it null, NULL is written and any database default is bypassed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AddedDate
		{
			get
			{
				return this._AddedDate;
			}
			set
			{
				// Nullable DateTime comparison: null to a date fires both events, and two equal
				// tick counts do not.
				if ((this._AddedDate != value))
				{
					this.OnAddedDateChanging(value);
					this.SendPropertyChanging();
					this._AddedDate = value;
					this.SendPropertyChanged("AddedDate");
					this.OnAddedDateChanged();
				}
			}
		}
		
		/// <summary>
		/// DT1 begins a run of 28 TinyInt columns, DT1 to DT28. TinyInt holds 0 to 255, the same
		/// range as byte, so any byte value fits and none can overflow the column; null maps to
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT1", DbType="TinyInt")]
		public System.Nullable<byte> DT1
		{
			get
			{
				return this._DT1;
			}
			set
			{
				// Lifted comparison on a nullable byte: null to 0 is a change, and 0 to 0 is not.
				if ((this._DT1 != value))
				{
					this.OnDT1Changing(value);
					this.SendPropertyChanging();
					this._DT1 = value;
					this.SendPropertyChanged("DT1");
					this.OnDT1Changed();
				}
			}
		}
		
		/// <summary>
		/// DT2 uses the same TinyInt mapping as DT1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT2", DbType="TinyInt")]
		public System.Nullable<byte> DT2
		{
			get
			{
				return this._DT2;
			}
			set
			{
				if ((this._DT2 != value))
				{
					this.OnDT2Changing(value);
					this.SendPropertyChanging();
					this._DT2 = value;
					this.SendPropertyChanged("DT2");
					this.OnDT2Changed();
				}
			}
		}
		
		/// <summary>
		/// DT3 is a nullable byte column with the usual setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT3", DbType="TinyInt")]
		public System.Nullable<byte> DT3
		{
			get
			{
				return this._DT3;
			}
			set
			{
				if ((this._DT3 != value))
				{
					this.OnDT3Changing(value);
					this.SendPropertyChanging();
					this._DT3 = value;
					this.SendPropertyChanged("DT3");
					this.OnDT3Changed();
				}
			}
		}
		
		/// <summary>
		/// DT4 follows the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT4", DbType="TinyInt")]
		public System.Nullable<byte> DT4
		{
			get
			{
				return this._DT4;
			}
			set
			{
				if ((this._DT4 != value))
				{
					this.OnDT4Changing(value);
					this.SendPropertyChanging();
					this._DT4 = value;
					this.SendPropertyChanged("DT4");
					this.OnDT4Changed();
				}
			}
		}
		
		/// <summary>
		/// DT5 uses the TinyInt mapping; any byte fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT5", DbType="TinyInt")]
		public System.Nullable<byte> DT5
		{
			get
			{
				return this._DT5;
			}
			set
			{
				if ((this._DT5 != value))
				{
					this.OnDT5Changing(value);
					this.SendPropertyChanging();
					this._DT5 = value;
					this.SendPropertyChanged("DT5");
					this.OnDT5Changed();
				}
			}
		}
		
		/// <summary>
		/// DT6 follows the shared pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT6", DbType="TinyInt")]
		public System.Nullable<byte> DT6
		{
			get
			{
				return this._DT6;
			}
			set
			{
				if ((this._DT6 != value))
				{
					this.OnDT6Changing(value);
					this.SendPropertyChanging();
					this._DT6 = value;
					this.SendPropertyChanged("DT6");
					this.OnDT6Changed();
				}
			}
		}
		
		/// <summary>
		/// DT7 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT7", DbType="TinyInt")]
		public System.Nullable<byte> DT7
		{
			get
			{
				return this._DT7;
			}
			set
			{
				if ((this._DT7 != value))
				{
					this.OnDT7Changing(value);
					this.SendPropertyChanging();
					this._DT7 = value;
					this.SendPropertyChanged("DT7");
					this.OnDT7Changed();
				}
			}
		}
		
		/// <summary>
		/// DT8 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT8", DbType="TinyInt")]
		public System.Nullable<byte> DT8
		{
			get
			{
				return this._DT8;
			}
			set
			{
				if ((this._DT8 != value))
				{
					this.OnDT8Changing(value);
					this.SendPropertyChanging();
					this._DT8 = value;
					this.SendPropertyChanged("DT8");
					this.OnDT8Changed();
				}
			}
		}
		
		/// <summary>
		/// DT9 uses the shared guard-and-notify setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT9", DbType="TinyInt")]
		public System.Nullable<byte> DT9
		{
			get
			{
				return this._DT9;
			}
			set
			{
				if ((this._DT9 != value))
				{
					this.OnDT9Changing(value);
					this.SendPropertyChanging();
					this._DT9 = value;
					this.SendPropertyChanged("DT9");
					this.OnDT9Changed();
				}
			}
		}
		
		/// <summary>
		/// DT10 is a nullable byte column; its event name string is "DT10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT10", DbType="TinyInt")]
		public System.Nullable<byte> DT10
		{
			get
			{
				return this._DT10;
			}
			set
			{
				if ((this._DT10 != value))
				{
					this.OnDT10Changing(value);
					this.SendPropertyChanging();
					this._DT10 = value;
					this.SendPropertyChanged("DT10");
					this.OnDT10Changed();
				}
			}
		}
		
		/// <summary>
		/// DT11 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT11", DbType="TinyInt")]
		public System.Nullable<byte> DT11
		{
			get
			{
				return this._DT11;
			}
			set
			{
				if ((this._DT11 != value))
				{
					this.OnDT11Changing(value);
					this.SendPropertyChanging();
					this._DT11 = value;
					this.SendPropertyChanged("DT11");
					this.OnDT11Changed();
				}
			}
		}
		
		/// <summary>
		/// DT12 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT12", DbType="TinyInt")]
		public System.Nullable<byte> DT12
		{
			get
			{
				return this._DT12;
			}
			set
			{
				if ((this._DT12 != value))
				{
					this.OnDT12Changing(value);
					this.SendPropertyChanging();
					this._DT12 = value;
					this.SendPropertyChanged("DT12");
					this.OnDT12Changed();
				}
			}
		}
		
		/// <summary>
		/// DT13 follows the shared pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT13", DbType="TinyInt")]
		public System.Nullable<byte> DT13
		{
			get
			{
				return this._DT13;
			}
			set
			{
				if ((this._DT13 != value))
				{
					this.OnDT13Changing(value);
					this.SendPropertyChanging();
					this._DT13 = value;
					this.SendPropertyChanged("DT13");
					this.OnDT13Changed();
				}
			}
		}
		
		/// <summary>
		/// DT14 uses the TinyInt mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT14", DbType="TinyInt")]
		public System.Nullable<byte> DT14
		{
			get
			{
				return this._DT14;
			}
			set
			{
				if ((this._DT14 != value))
				{
					this.OnDT14Changing(value);
					this.SendPropertyChanging();
					this._DT14 = value;
					this.SendPropertyChanged("DT14");
					this.OnDT14Changed();
				}
			}
		}
		
		/// <summary>
		/// DT15 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT15", DbType="TinyInt")]
		public System.Nullable<byte> DT15
		{
			get
			{
				return this._DT15;
			}
			set
			{
				if ((this._DT15 != value))
				{
					this.OnDT15Changing(value);
					this.SendPropertyChanging();
					this._DT15 = value;
					this.SendPropertyChanged("DT15");
					this.OnDT15Changed();
				}
			}
		}
		
		/// <summary>
		/// DT16 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT16", DbType="TinyInt")]
		public System.Nullable<byte> DT16
		{
			get
			{
				return this._DT16;
			}
			set
			{
				if ((this._DT16 != value))
				{
					this.OnDT16Changing(value);
					this.SendPropertyChanging();
					this._DT16 = value;
					this.SendPropertyChanged("DT16");
					this.OnDT16Changed();
				}
			}
		}
		
		/// <summary>
		/// DT17 uses the shared setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT17", DbType="TinyInt")]
		public System.Nullable<byte> DT17
		{
			get
			{
				return this._DT17;
			}
			set
			{
				if ((this._DT17 != value))
				{
					this.OnDT17Changing(value);
					this.SendPropertyChanging();
					this._DT17 = value;
					this.SendPropertyChanged("DT17");
					this.OnDT17Changed();
				}
			}
		}
		
		/// <summary>
		/// DT18 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT18", DbType="TinyInt")]
		public System.Nullable<byte> DT18
		{
			get
			{
				return this._DT18;
			}
			set
			{
				if ((this._DT18 != value))
				{
					this.OnDT18Changing(value);
					this.SendPropertyChanging();
					this._DT18 = value;
					this.SendPropertyChanged("DT18");
					this.OnDT18Changed();
				}
			}
		}
		
		/// <summary>
		/// DT19 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT19", DbType="TinyInt")]
		public System.Nullable<byte> DT19
		{
			get
			{
				return this._DT19;
			}
			set
			{
				if ((this._DT19 != value))
				{
					this.OnDT19Changing(value);
					this.SendPropertyChanging();
					this._DT19 = value;
					this.SendPropertyChanged("DT19");
					this.OnDT19Changed();
				}
			}
		}
		
		/// <summary>
		/// DT20 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT20", DbType="TinyInt")]
		public System.Nullable<byte> DT20
		{
			get
			{
				return this._DT20;
			}
			set
			{
				if ((this._DT20 != value))
				{
					this.OnDT20Changing(value);
					this.SendPropertyChanging();
					this._DT20 = value;
					this.SendPropertyChanged("DT20");
					this.OnDT20Changed();
				}
			}
		}
		
		/// <summary>
		/// DT21 follows the shared pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT21", DbType="TinyInt")]
		public System.Nullable<byte> DT21
		{
			get
			{
				return this._DT21;
			}
			set
			{
				if ((this._DT21 != value))
				{
					this.OnDT21Changing(value);
					this.SendPropertyChanging();
					this._DT21 = value;
					this.SendPropertyChanged("DT21");
					this.OnDT21Changed();
				}
			}
		}
		
		/// <summary>
		/// DT22 uses the TinyInt mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT22", DbType="TinyInt")]
		public System.Nullable<byte> DT22
		{
			get
			{
				return this._DT22;
			}
			set
			{
				if ((this._DT22 != value))
				{
					this.OnDT22Changing(value);
					this.SendPropertyChanging();
					this._DT22 = value;
					this.SendPropertyChanged("DT22");
					this.OnDT22Changed();
				}
			}
		}
		
		/// <summary>
		/// DT23 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT23", DbType="TinyInt")]
		public System.Nullable<byte> DT23
		{
			get
			{
				return this._DT23;
			}
			set
			{
				if ((this._DT23 != value))
				{
					this.OnDT23Changing(value);
					this.SendPropertyChanging();
					this._DT23 = value;
					this.SendPropertyChanged("DT23");
					this.OnDT23Changed();
				}
			}
		}
		
		/// <summary>
		/// DT24 follows the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT24", DbType="TinyInt")]
		public System.Nullable<byte> DT24
		{
			get
			{
				return this._DT24;
			}
			set
			{
				if ((this._DT24 != value))
				{
					this.OnDT24Changing(value);
					this.SendPropertyChanging();
					this._DT24 = value;
					this.SendPropertyChanged("DT24");
					this.OnDT24Changed();
				}
			}
		}
		
		/// <summary>
		/// DT25 is a nullable byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT25", DbType="TinyInt")]
		public System.Nullable<byte> DT25
		{
			get
			{
				return this._DT25;
			}
			set
			{
				if ((this._DT25 != value))
				{
					this.OnDT25Changing(value);
					this.SendPropertyChanging();
					this._DT25 = value;
					this.SendPropertyChanged("DT25");
					this.OnDT25Changed();
				}
			}
		}
		
		/// <summary>
		/// DT26 follows the shared pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT26", DbType="TinyInt")]
		public System.Nullable<byte> DT26
		{
			get
			{
				return this._DT26;
			}
			set
			{
				if ((this._DT26 != value))
				{
					this.OnDT26Changing(value);
					this.SendPropertyChanging();
					this._DT26 = value;
					this.SendPropertyChanged("DT26");
					this.OnDT26Changed();
				}
			}
		}
		
		/// <summary>
		/// DT27 uses the TinyInt mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT27", DbType="TinyInt")]
		public System.Nullable<byte> DT27
		{
			get
			{
				return this._DT27;
			}
			set
			{
				if ((this._DT27 != value))
				{
					this.OnDT27Changing(value);
					this.SendPropertyChanging();
					this._DT27 = value;
					this.SendPropertyChanged("DT27");
					this.OnDT27Changed();
				}
			}
		}
		
		/// <summary>
		/// DT28 is the last numbered TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT28", DbType="TinyInt")]
		public System.Nullable<byte> DT28
		{
			get
			{
				return this._DT28;
			}
			set
			{
				if ((this._DT28 != value))
				{
					this.OnDT28Changing(value);
					this.SendPropertyChanging();
					this._DT28 = value;
					this.SendPropertyChanged("DT28");
					this.OnDT28Changed();
				}
			}
		}
		
		/// <summary>
		/// The last mapped column, NVarChar(MAX); the setter stores the string as given, with no
		/// parsing or splitting here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResources", DbType="NVarChar(MAX)")]
		public string TaskResources
		{
			get
			{
				return this._TaskResources;
			}
			set
			{
				if ((this._TaskResources != value))
				{
					this.OnTaskResourcesChanging(value);
					this.SendPropertyChanging();
					this._TaskResources = value;
					this.SendPropertyChanged("TaskResources");
					this.OnTaskResourcesChanged();
				}
			}
		}
		
		/// <summary>
		/// A tracking DataContext subscribes here to learn, before the first write, that the row is
		/// about to change. It receives the shared empty-name args, not the property's name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property's name, which is what data binding and
		/// other observers key on.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can add work before each change; an override that
		/// skips raising the event would stop the change tracker from noticing edits.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, for example on an object that no DataContext is tracking, the
			// setters just store values and this does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs on each call so the name reaches handlers; unlike
		/// SendPropertyChanging, nothing is shared between calls.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// The null test skips raising the event when no handler is attached.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL neither loads nor saves it. Setting it raises no
        /// events and does not mark the row as changed. It starts false on every new or loaded
        /// object.
        /// </summary>
        public bool Collapsed { get; set; }
        /// <summary>
        /// Also unmapped, so its contents are never persisted. The constructor does not create the
        /// dictionary, so it stays null until a caller assigns one, and code reading it must handle
        /// null.
        /// </summary>
        public Dictionary<int, uint> DayTypeColor { get; set; }
	}
}
