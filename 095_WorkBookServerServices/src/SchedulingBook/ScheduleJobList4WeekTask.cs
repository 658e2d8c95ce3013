#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// LINQ to SQL reads this attribute and the ColumnAttribute on each property to map result
	/// columns to members; every mapped property has a Storage field and a DbType, and JobId is the
	/// only one marked IsPrimaryKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ScheduleJobList4WeekTask : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Built once and shared by every instance and every property, so raising PropertyChanging
		/// allocates nothing; SendPropertyChanged, by contrast, creates new args that carry the
		/// property's name on each call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named in a ColumnAttribute Storage setting, so materialization
		/// writes it directly without running the setter, and no change events fire while a row is
		/// loaded.
		/// </summary>
		private System.Nullable<int> _CustId;
		
		private string _CustName;
		
		private System.Nullable<short> _CustTypeId;
		
		/// <summary>
		/// The only non-nullable value field besides the strings, so before a row is loaded it
		/// holds 0 rather than null.
		/// </summary>
		private int _JobId;
		
		private string _JobName;
		
		private System.Nullable<int> _JobStatusID;
		
		private string _CompInitial;
		
		private string _ProjectManager;
		
		private System.Nullable<System.DateTime> _PlanStart;
		
		private System.Nullable<System.DateTime> _PlanEnd;
		
		private System.Nullable<System.DateTime> _ViewStart;
		
		private System.Nullable<decimal> _PlannedHours;
		
		private System.Nullable<decimal> _PeriodAllocatedHours;
		
		/// <summary>
		/// First of 28 numbered value fields, each followed by a string field with the same number;
		/// the pairs differ only in their number.
		/// </summary>
		private System.Nullable<decimal> _D1;
		
		/// <summary>
		/// Paired with _D1 by number; the two are mapped and notified separately, so nothing keeps
		/// a pair in step.
		/// </summary>
		private string _RGB1;
		
		private System.Nullable<decimal> _D2;
		
		private string _RGB2;
		
		private System.Nullable<decimal> _D3;
		
		private string _RGB3;
		
		private System.Nullable<decimal> _D4;
		
		private string _RGB4;
		
		private System.Nullable<decimal> _D5;
		
		private string _RGB5;
		
		private System.Nullable<decimal> _D6;
		
		private string _RGB6;
		
		private System.Nullable<decimal> _D7;
		
		private string _RGB7;
		
		private System.Nullable<decimal> _D8;
		
		private string _RGB8;
		
		private System.Nullable<decimal> _D9;
		
		private string _RGB9;
		
		private System.Nullable<decimal> _D10;
		
		private string _RGB10;
		
		private System.Nullable<decimal> _D11;
		
		private string _RGB11;
		
		private System.Nullable<decimal> _D12;
		
		private string _RGB12;
		
		private System.Nullable<decimal> _D13;
		
		private string _RGB13;
		
		private System.Nullable<decimal> _D14;
		
		private string _RGB14;
		
		private System.Nullable<decimal> _D15;
		
		private string _RGB15;
		
		private System.Nullable<decimal> _D16;
		
		private string _RGB16;
		
		private System.Nullable<decimal> _D17;
		
		private string _RGB17;
		
		private System.Nullable<decimal> _D18;
		
		private string _RGB18;
		
		private System.Nullable<decimal> _D19;
		
		private string _RGB19;
		
		private System.Nullable<decimal> _D20;
		
		private string _RGB20;
		
		private System.Nullable<decimal> _D21;
		
		private string _RGB21;
		
		private System.Nullable<decimal> _D22;
		
		private string _RGB22;
		
		private System.Nullable<decimal> _D23;
		
		private string _RGB23;
		
		private System.Nullable<decimal> _D24;
		
		private string _RGB24;
		
		private System.Nullable<decimal> _D25;
		
		private string _RGB25;
		
		private System.Nullable<decimal> _D26;
		
		private string _RGB26;
		
		private System.Nullable<decimal> _D27;
		
		private string _RGB27;
		
		/// <summary>
		/// Last of the numbered value fields; there are exactly 28 D fields and 28 RGB fields.
		/// </summary>
		private System.Nullable<decimal> _D28;
		
		private string _RGB28;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create instances before it fills the
		/// Storage fields; nothing is initialized here, so reference and nullable fields start as
		/// null and JobId starts at 0.
		/// </summary>
		public ScheduleJobList4WeekTask()
		{
		}
		
		/// <summary>
		/// The property type is nullable even though the DbType says NOT NULL, so code reading
		/// CustId must still handle null, which is the value before any row has been loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and fires nothing,
				// while null against 5 counts as different, so assigning 5 to an empty CustId
				// raises both events and stores 5.
				if ((this._CustId != value))
				{
					// Changing is raised before the field is written and Changed after it, so a
					// PropertyChanging handler still sees the old value through the getter, and a
					// PropertyChanged handler sees the new one.
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents ordinally and is case-sensitive, so assigning "acme" over
		/// "Acme" counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL")]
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
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		/// <summary>
		/// Stored as a 16-bit short to match SmallInt, so only values from -32768 to 32767 fit;
		/// wider values must be converted by the caller before assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public System.Nullable<short> CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		/// <summary>
		/// IsPrimaryKey makes JobId the identity LINQ to SQL uses for this type; with object
		/// tracking on, rows with the same JobId read through one DataContext resolve to the same
		/// instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// Plain int comparison; assigning the current JobId again raises no events.
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(255) length is not checked here: the setter stores a string of any length,
		/// and only the database can reject one that is too long when a value is written back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL")]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public System.Nullable<int> JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		/// <summary>
		/// Unlike CustName, JobName and ProjectManager, this string column is mapped without NOT
		/// NULL, so null here is an expected value, not just the unloaded state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}
		
		/// <summary>
		/// Same change check as the other string properties: assigning an equal string, even as a
		/// different instance, raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManager", DbType="NVarChar(255) NOT NULL")]
		public string ProjectManager
		{
			get
			{
				return this._ProjectManager;
			}
			set
			{
				if ((this._ProjectManager != value))
				{
					this.SendPropertyChanging();
					this._ProjectManager = value;
					this.SendPropertyChanged("ProjectManager");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
		/// with a different Kind is treated as no change and the stored Kind is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanStart
		{
			get
			{
				return this._PlanStart;
			}
			set
			{
				// Null against null is equal here too; moving PlanStart from null to any date, or
				// back to null, raises both events.
				if ((this._PlanStart != value))
				{
					this.SendPropertyChanging();
					this._PlanStart = value;
					this.SendPropertyChanged("PlanStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanEnd
		{
			get
			{
				return this._PlanEnd;
			}
			set
			{
				if ((this._PlanEnd != value))
				{
					this.SendPropertyChanging();
					this._PlanEnd = value;
					this.SendPropertyChanged("PlanEnd");
				}
			}
		}
		
		/// <summary>
		/// Mapped and notified the same way as PlanStart and PlanEnd; this class does not relate
		/// ViewStart to those dates or to the numbered columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> ViewStart
		{
			get
			{
				return this._ViewStart;
			}
			set
			{
				if ((this._ViewStart != value))
				{
					this.SendPropertyChanging();
					this._ViewStart = value;
					this.SendPropertyChanged("ViewStart");
				}
			}
		}
		
		/// <summary>
		/// Money columns map to decimal; nothing in this class derives PlannedHours from other
		/// properties, so it holds whatever the query returned or the caller set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlannedHours", DbType="Money")]
		public System.Nullable<decimal> PlannedHours
		{
			get
			{
				return this._PlannedHours;
			}
			set
			{
				// Decimal equality ignores scale: with 8.0 stored, assigning 8.00 counts as equal,
				// so no events fire and the stored value keeps its scale of one decimal place.
				if ((this._PlannedHours != value))
				{
					this.SendPropertyChanging();
					this._PlannedHours = value;
					this.SendPropertyChanged("PlannedHours");
				}
			}
		}
		
		/// <summary>
		/// Stored as read or assigned; no code here sums D1 to D28 into this value or checks it
		/// against them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodAllocatedHours", DbType="Money")]
		public System.Nullable<decimal> PeriodAllocatedHours
		{
			get
			{
				return this._PeriodAllocatedHours;
			}
			set
			{
				if ((this._PeriodAllocatedHours != value))
				{
					this.SendPropertyChanging();
					this._PeriodAllocatedHours = value;
					this.SendPropertyChanged("PeriodAllocatedHours");
				}
			}
		}
		
		/// <summary>
		/// First of the 28 numbered Money columns; each Dn uses the same nullable decimal change
		/// check as PlannedHours.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Money")]
		public System.Nullable<decimal> D1
		{
			get
			{
				return this._D1;
			}
			set
			{
				if ((this._D1 != value))
				{
					this.SendPropertyChanging();
					this._D1 = value;
					this.SendPropertyChanged("D1");
				}
			}
		}
		
		/// <summary>
		/// First of the 28 NVarChar(15) string columns; as with the other strings, the length limit
		/// is left to the database, and the setter accepts any string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB1", DbType="NVarChar(15)")]
		public string RGB1
		{
			get
			{
				return this._RGB1;
			}
			set
			{
				// Ordinal string comparison, so a value that differs only in letter case counts as
				// a change and raises both events.
				if ((this._RGB1 != value))
				{
					this.SendPropertyChanging();
					this._RGB1 = value;
					this.SendPropertyChanged("RGB1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Money")]
		public System.Nullable<decimal> D2
		{
			get
			{
				return this._D2;
			}
			set
			{
				if ((this._D2 != value))
				{
					this.SendPropertyChanging();
					this._D2 = value;
					this.SendPropertyChanged("D2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB2", DbType="NVarChar(15)")]
		public string RGB2
		{
			get
			{
				return this._RGB2;
			}
			set
			{
				if ((this._RGB2 != value))
				{
					this.SendPropertyChanging();
					this._RGB2 = value;
					this.SendPropertyChanged("RGB2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Money")]
		public System.Nullable<decimal> D3
		{
			get
			{
				return this._D3;
			}
			set
			{
				if ((this._D3 != value))
				{
					this.SendPropertyChanging();
					this._D3 = value;
					this.SendPropertyChanged("D3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB3", DbType="NVarChar(15)")]
		public string RGB3
		{
			get
			{
				return this._RGB3;
			}
			set
			{
				if ((this._RGB3 != value))
				{
					this.SendPropertyChanging();
					this._RGB3 = value;
					this.SendPropertyChanged("RGB3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Money")]
		public System.Nullable<decimal> D4
		{
			get
			{
				return this._D4;
			}
			set
			{
				if ((this._D4 != value))
				{
					this.SendPropertyChanging();
					this._D4 = value;
					this.SendPropertyChanged("D4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB4", DbType="NVarChar(15)")]
		public string RGB4
		{
			get
			{
				return this._RGB4;
			}
			set
			{
				if ((this._RGB4 != value))
				{
					this.SendPropertyChanging();
					this._RGB4 = value;
					this.SendPropertyChanged("RGB4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Money")]
		public System.Nullable<decimal> D5
		{
			get
			{
				return this._D5;
			}
			set
			{
				if ((this._D5 != value))
				{
					this.SendPropertyChanging();
					this._D5 = value;
					this.SendPropertyChanged("D5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB5", DbType="NVarChar(15)")]
		public string RGB5
		{
			get
			{
				return this._RGB5;
			}
			set
			{
				if ((this._RGB5 != value))
				{
					this.SendPropertyChanging();
					this._RGB5 = value;
					this.SendPropertyChanged("RGB5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Money")]
		public System.Nullable<decimal> D6
		{
			get
			{
				return this._D6;
			}
			set
			{
				if ((this._D6 != value))
				{
					this.SendPropertyChanging();
					this._D6 = value;
					this.SendPropertyChanged("D6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB6", DbType="NVarChar(15)")]
		public string RGB6
		{
			get
			{
				return this._RGB6;
			}
			set
			{
				if ((this._RGB6 != value))
				{
					this.SendPropertyChanging();
					this._RGB6 = value;
					this.SendPropertyChanged("RGB6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Money")]
		public System.Nullable<decimal> D7
		{
			get
			{
				return this._D7;
			}
			set
			{
				if ((this._D7 != value))
				{
					this.SendPropertyChanging();
					this._D7 = value;
					this.SendPropertyChanged("D7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB7", DbType="NVarChar(15)")]
		public string RGB7
		{
			get
			{
				return this._RGB7;
			}
			set
			{
				if ((this._RGB7 != value))
				{
					this.SendPropertyChanging();
					this._RGB7 = value;
					this.SendPropertyChanged("RGB7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D8", DbType="Money")]
		public System.Nullable<decimal> D8
		{
			get
			{
				return this._D8;
			}
			set
			{
				if ((this._D8 != value))
				{
					this.SendPropertyChanging();
					this._D8 = value;
					this.SendPropertyChanged("D8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB8", DbType="NVarChar(15)")]
		public string RGB8
		{
			get
			{
				return this._RGB8;
			}
			set
			{
				if ((this._RGB8 != value))
				{
					this.SendPropertyChanging();
					this._RGB8 = value;
					this.SendPropertyChanged("RGB8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D9", DbType="Money")]
		public System.Nullable<decimal> D9
		{
			get
			{
				return this._D9;
			}
			set
			{
				if ((this._D9 != value))
				{
					this.SendPropertyChanging();
					this._D9 = value;
					this.SendPropertyChanged("D9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB9", DbType="NVarChar(15)")]
		public string RGB9
		{
			get
			{
				return this._RGB9;
			}
			set
			{
				if ((this._RGB9 != value))
				{
					this.SendPropertyChanging();
					this._RGB9 = value;
					this.SendPropertyChanged("RGB9");
				}
			}
		}
		
		/// <summary>
		/// D10 to D28 repeat the D1 pattern; a change to any one of them raises events naming only
		/// that property, so a listener must track each name it cares about.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D10", DbType="Money")]
		public System.Nullable<decimal> D10
		{
			get
			{
				return this._D10;
			}
			set
			{
				if ((this._D10 != value))
				{
					this.SendPropertyChanging();
					this._D10 = value;
					this.SendPropertyChanged("D10");
				}
			}
		}
		
		/// <summary>
		/// Like every RGB property, this one raises its own events independently of D10 with the
		/// same number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB10", DbType="NVarChar(15)")]
		public string RGB10
		{
			get
			{
				return this._RGB10;
			}
			set
			{
				if ((this._RGB10 != value))
				{
					this.SendPropertyChanging();
					this._RGB10 = value;
					this.SendPropertyChanged("RGB10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D11", DbType="Money")]
		public System.Nullable<decimal> D11
		{
			get
			{
				return this._D11;
			}
			set
			{
				if ((this._D11 != value))
				{
					this.SendPropertyChanging();
					this._D11 = value;
					this.SendPropertyChanged("D11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB11", DbType="NVarChar(15)")]
		public string RGB11
		{
			get
			{
				return this._RGB11;
			}
			set
			{
				if ((this._RGB11 != value))
				{
					this.SendPropertyChanging();
					this._RGB11 = value;
					this.SendPropertyChanged("RGB11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D12", DbType="Money")]
		public System.Nullable<decimal> D12
		{
			get
			{
				return this._D12;
			}
			set
			{
				if ((this._D12 != value))
				{
					this.SendPropertyChanging();
					this._D12 = value;
					this.SendPropertyChanged("D12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB12", DbType="NVarChar(15)")]
		public string RGB12
		{
			get
			{
				return this._RGB12;
			}
			set
			{
				if ((this._RGB12 != value))
				{
					this.SendPropertyChanging();
					this._RGB12 = value;
					this.SendPropertyChanged("RGB12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D13", DbType="Money")]
		public System.Nullable<decimal> D13
		{
			get
			{
				return this._D13;
			}
			set
			{
				if ((this._D13 != value))
				{
					this.SendPropertyChanging();
					this._D13 = value;
					this.SendPropertyChanged("D13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB13", DbType="NVarChar(15)")]
		public string RGB13
		{
			get
			{
				return this._RGB13;
			}
			set
			{
				if ((this._RGB13 != value))
				{
					this.SendPropertyChanging();
					this._RGB13 = value;
					this.SendPropertyChanged("RGB13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D14", DbType="Money")]
		public System.Nullable<decimal> D14
		{
			get
			{
				return this._D14;
			}
			set
			{
				if ((this._D14 != value))
				{
					this.SendPropertyChanging();
					this._D14 = value;
					this.SendPropertyChanged("D14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB14", DbType="NVarChar(15)")]
		public string RGB14
		{
			get
			{
				return this._RGB14;
			}
			set
			{
				if ((this._RGB14 != value))
				{
					this.SendPropertyChanging();
					this._RGB14 = value;
					this.SendPropertyChanged("RGB14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D15", DbType="Money")]
		public System.Nullable<decimal> D15
		{
			get
			{
				return this._D15;
			}
			set
			{
				if ((this._D15 != value))
				{
					this.SendPropertyChanging();
					this._D15 = value;
					this.SendPropertyChanged("D15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB15", DbType="NVarChar(15)")]
		public string RGB15
		{
			get
			{
				return this._RGB15;
			}
			set
			{
				if ((this._RGB15 != value))
				{
					this.SendPropertyChanging();
					this._RGB15 = value;
					this.SendPropertyChanged("RGB15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D16", DbType="Money")]
		public System.Nullable<decimal> D16
		{
			get
			{
				return this._D16;
			}
			set
			{
				if ((this._D16 != value))
				{
					this.SendPropertyChanging();
					this._D16 = value;
					this.SendPropertyChanged("D16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB16", DbType="NVarChar(15)")]
		public string RGB16
		{
			get
			{
				return this._RGB16;
			}
			set
			{
				if ((this._RGB16 != value))
				{
					this.SendPropertyChanging();
					this._RGB16 = value;
					this.SendPropertyChanged("RGB16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D17", DbType="Money")]
		public System.Nullable<decimal> D17
		{
			get
			{
				return this._D17;
			}
			set
			{
				if ((this._D17 != value))
				{
					this.SendPropertyChanging();
					this._D17 = value;
					this.SendPropertyChanged("D17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB17", DbType="NVarChar(15)")]
		public string RGB17
		{
			get
			{
				return this._RGB17;
			}
			set
			{
				if ((this._RGB17 != value))
				{
					this.SendPropertyChanging();
					this._RGB17 = value;
					this.SendPropertyChanged("RGB17");
				}
			}
		}
		
		/// <summary>
		/// Nullable decimal comparison: with D18 null, assigning 0 counts as a change, so a cleared
		/// value and an explicit zero are kept distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D18", DbType="Money")]
		public System.Nullable<decimal> D18
		{
			get
			{
				return this._D18;
			}
			set
			{
				if ((this._D18 != value))
				{
					this.SendPropertyChanging();
					this._D18 = value;
					this.SendPropertyChanged("D18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB18", DbType="NVarChar(15)")]
		public string RGB18
		{
			get
			{
				return this._RGB18;
			}
			set
			{
				if ((this._RGB18 != value))
				{
					this.SendPropertyChanging();
					this._RGB18 = value;
					this.SendPropertyChanged("RGB18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D19", DbType="Money")]
		public System.Nullable<decimal> D19
		{
			get
			{
				return this._D19;
			}
			set
			{
				if ((this._D19 != value))
				{
					this.SendPropertyChanging();
					this._D19 = value;
					this.SendPropertyChanged("D19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB19", DbType="NVarChar(15)")]
		public string RGB19
		{
			get
			{
				return this._RGB19;
			}
			set
			{
				if ((this._RGB19 != value))
				{
					this.SendPropertyChanging();
					this._RGB19 = value;
					this.SendPropertyChanged("RGB19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D20", DbType="Money")]
		public System.Nullable<decimal> D20
		{
			get
			{
				return this._D20;
			}
			set
			{
				if ((this._D20 != value))
				{
					this.SendPropertyChanging();
					this._D20 = value;
					this.SendPropertyChanged("D20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB20", DbType="NVarChar(15)")]
		public string RGB20
		{
			get
			{
				return this._RGB20;
			}
			set
			{
				if ((this._RGB20 != value))
				{
					this.SendPropertyChanging();
					this._RGB20 = value;
					this.SendPropertyChanged("RGB20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D21", DbType="Money")]
		public System.Nullable<decimal> D21
		{
			get
			{
				return this._D21;
			}
			set
			{
				if ((this._D21 != value))
				{
					this.SendPropertyChanging();
					this._D21 = value;
					this.SendPropertyChanged("D21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB21", DbType="NVarChar(15)")]
		public string RGB21
		{
			get
			{
				return this._RGB21;
			}
			set
			{
				if ((this._RGB21 != value))
				{
					this.SendPropertyChanging();
					this._RGB21 = value;
					this.SendPropertyChanged("RGB21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D22", DbType="Money")]
		public System.Nullable<decimal> D22
		{
			get
			{
				return this._D22;
			}
			set
			{
				if ((this._D22 != value))
				{
					this.SendPropertyChanging();
					this._D22 = value;
					this.SendPropertyChanged("D22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB22", DbType="NVarChar(15)")]
		public string RGB22
		{
			get
			{
				return this._RGB22;
			}
			set
			{
				if ((this._RGB22 != value))
				{
					this.SendPropertyChanging();
					this._RGB22 = value;
					this.SendPropertyChanged("RGB22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D23", DbType="Money")]
		public System.Nullable<decimal> D23
		{
			get
			{
				return this._D23;
			}
			set
			{
				if ((this._D23 != value))
				{
					this.SendPropertyChanging();
					this._D23 = value;
					this.SendPropertyChanged("D23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB23", DbType="NVarChar(15)")]
		public string RGB23
		{
			get
			{
				return this._RGB23;
			}
			set
			{
				if ((this._RGB23 != value))
				{
					this.SendPropertyChanging();
					this._RGB23 = value;
					this.SendPropertyChanged("RGB23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D24", DbType="Money")]
		public System.Nullable<decimal> D24
		{
			get
			{
				return this._D24;
			}
			set
			{
				if ((this._D24 != value))
				{
					this.SendPropertyChanging();
					this._D24 = value;
					this.SendPropertyChanged("D24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB24", DbType="NVarChar(15)")]
		public string RGB24
		{
			get
			{
				return this._RGB24;
			}
			set
			{
				if ((this._RGB24 != value))
				{
					this.SendPropertyChanging();
					this._RGB24 = value;
					this.SendPropertyChanged("RGB24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D25", DbType="Money")]
		public System.Nullable<decimal> D25
		{
			get
			{
				return this._D25;
			}
			set
			{
				if ((this._D25 != value))
				{
					this.SendPropertyChanging();
					this._D25 = value;
					this.SendPropertyChanged("D25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB25", DbType="NVarChar(15)")]
		public string RGB25
		{
			get
			{
				return this._RGB25;
			}
			set
			{
				if ((this._RGB25 != value))
				{
					this.SendPropertyChanging();
					this._RGB25 = value;
					this.SendPropertyChanged("RGB25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D26", DbType="Money")]
		public System.Nullable<decimal> D26
		{
			get
			{
				return this._D26;
			}
			set
			{
				if ((this._D26 != value))
				{
					this.SendPropertyChanging();
					this._D26 = value;
					this.SendPropertyChanged("D26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB26", DbType="NVarChar(15)")]
		public string RGB26
		{
			get
			{
				return this._RGB26;
			}
			set
			{
				if ((this._RGB26 != value))
				{
					this.SendPropertyChanging();
					this._RGB26 = value;
					this.SendPropertyChanged("RGB26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D27", DbType="Money")]
		public System.Nullable<decimal> D27
		{
			get
			{
				return this._D27;
			}
			set
			{
				if ((this._D27 != value))
				{
					this.SendPropertyChanging();
					this._D27 = value;
					this.SendPropertyChanged("D27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB27", DbType="NVarChar(15)")]
		public string RGB27
		{
			get
			{
				return this._RGB27;
			}
			set
			{
				if ((this._RGB27 != value))
				{
					this.SendPropertyChanging();
					this._RGB27 = value;
					this.SendPropertyChanged("RGB27");
				}
			}
		}
		
		/// <summary>
		/// Last numbered value column; code that walks the D columns by number should stop at 28,
		/// since no D29 exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D28", DbType="Money")]
		public System.Nullable<decimal> D28
		{
			get
			{
				return this._D28;
			}
			set
			{
				if ((this._D28 != value))
				{
					this.SendPropertyChanging();
					this._D28 = value;
					this.SendPropertyChanged("D28");
				}
			}
		}
		
		/// <summary>
		/// Last numbered string column, closing the 28 pairs; it follows the same setter sequence
		/// as RGB1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB28", DbType="NVarChar(15)")]
		public string RGB28
		{
			get
			{
				return this._RGB28;
			}
			set
			{
				// Same ordinal check as RGB1; when the values are equal the early exit skips both
				// events and the assignment.
				if ((this._RGB28 != value))
				{
					this.SendPropertyChanging();
					this._RGB28 = value;
					this.SendPropertyChanged("RGB28");
				}
			}
		}
		
		/// <summary>
		/// Implements INotifyPropertyChanging; LINQ to SQL change tracking can subscribe to it to
		/// learn that an instance is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Implements INotifyPropertyChanged; raised once per effective change, after the backing
		/// field already holds the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter before the write; virtual so a derived class can add work around
		/// the notice or suppress it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null, so the check avoids a
			// NullReferenceException and the setter just stores the value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by each setter after the write with the property name as a literal string, so
		/// renaming a property without updating that literal sends listeners the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Creates a new args object per call because each carries the specific property
				// name, unlike the shared instance used for the changing event.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
