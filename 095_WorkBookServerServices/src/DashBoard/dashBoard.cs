/*
 * Maps database rows onto LINQ to SQL entity classes for the dashboard. FinYear is bound to the
 * dbo.FinYear table, while ToDayDataNewResult and FinDimProfitAnalysisResult have an empty table
 * name and act as row shapes that query results are read into. All three classes follow one
 * pattern: each public property wraps a private field, and its setter acts only when the value
 * really changes. It then calls a partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name and finally calls a partial Changed hook,
 * so listeners always see that order. Warning 1591, about public members without XML
 * documentation, is switched off for these generated members.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class ToDayDataNewResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is shared by every setter of every row, so raising PropertyChanging
		/// allocates nothing. The name it carries is not the name of the property that is changing,
		/// so listeners learn only that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskAct;
		
		private string _Desrc;
		
		private string _TaskCode;
		
		private decimal _TaskCount;

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks are extension points for another part of this partial class. By C#
		/// rules, any hook that has no implementing declaration is removed together with its calls,
		/// so unused hooks cost nothing at run time.
		/// </summary>
		partial void OnCreated();
		partial void OnTaskActChanging(int value);
		partial void OnTaskActChanged();
		partial void OnDesrcChanging(string value);
		partial void OnDesrcChanged();
		partial void OnTaskCodeChanging(string value);
		partial void OnTaskCodeChanged();
		partial void OnTaskCountChanging(decimal value);
		partial void OnTaskCountChanged();
		#endregion

		/// <summary>
		/// The constructor does nothing except call OnCreated. Fields keep their defaults until
		/// they are set, so the strings start as null even though their columns are marked
		/// CanBeNull=false.
		/// </summary>
		public ToDayDataNewResult()
		{
			OnCreated();
		}

		/// <summary>
		/// TaskAct is flagged as the primary key, so LINQ to SQL uses it as this row's identity.
		/// Two rows that share a TaskAct value count as the same entity when identity tracking is
		/// in use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskAct", IsPrimaryKey=true)]
		public int TaskAct
		{
			get
			{
				return this._TaskAct;
			}
			set
			{
				// The guard makes writing an unchanged value a no-op: setting TaskAct to 5 when it
				// already holds 5 calls no hooks and raises no events.
				if ((this._TaskAct != value))
				{
					// The Changing hook and the PropertyChanging event run before the assignment,
					// so both still see the old field value. Only the hook is given the incoming
					// value. The PropertyChanged event and the Changed hook run after the store.
					this.OnTaskActChanging(value);
					this.SendPropertyChanging();
					this._TaskAct = value;
					// The literal has to match the property name exactly, because bindings that
					// listen by name would miss a mismatched string. Renaming the property means
					// editing this literal too.
					this.SendPropertyChanged("TaskAct");
					this.OnTaskActChanged();
				}
			}
		}

		/// <summary>
		/// Name="DESCR" ties this property to a column whose name differs from the property's. The
		/// property can be renamed freely, but the Name value must keep matching the result column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DESCR", Storage="_Desrc", CanBeNull=false)]
		public string Desrc
		{
			get
			{
				return this._Desrc;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// copy of the current text raises nothing.
				if ((this._Desrc != value))
				{
					this.OnDesrcChanging(value);
					this.SendPropertyChanging();
					this._Desrc = value;
					this.SendPropertyChanged("Desrc");
					this.OnDesrcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskCode", CanBeNull=false)]
		public string TaskCode
		{
			get
			{
				return this._TaskCode;
			}
			set
			{
				if ((this._TaskCode != value))
				{
					this.OnTaskCodeChanging(value);
					this.SendPropertyChanging();
					this._TaskCode = value;
					this.SendPropertyChanged("TaskCode");
					this.OnTaskCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// TaskCount is a non-nullable decimal, so every row read into this type must supply a
		/// value for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskCount")]
		public decimal TaskCount
		{
			get
			{
				return this._TaskCount;
			}
			set
			{
				if ((this._TaskCount != value))
				{
					this.OnTaskCountChanging(value);
					this.SendPropertyChanging();
					this._TaskCount = value;
					this.SendPropertyChanged("TaskCount");
					this.OnTaskCountChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how the changing notice is raised. The null check
		/// skips the call when no one has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, every call allocates fresh event args that carry the
		/// specific property name, so listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#pragma warning restore 1591
}
namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinYear")]
	public partial class FinYear : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This is the same shared, allocation-free changing argument that ToDayDataNewResult uses,
		/// but it is a separate static field owned by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinYearId;
		
		private int _CompId;
		
		private int _FinYearIdx;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private string _FinYearNo;
		
		private System.Nullable<int> _TmpId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFinYearIdChanging(int value);
		partial void OnFinYearIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnFinYearIdxChanging(int value);
		partial void OnFinYearIdxChanged();
		partial void OnStartDateChanging(System.DateTime value);
		partial void OnStartDateChanged();
		partial void OnEndDateChanging(System.DateTime value);
		partial void OnEndDateChanged();
		partial void OnFinYearNoChanging(string value);
		partial void OnFinYearNoChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		#endregion

		public FinYear()
		{
			OnCreated();
		}

		/// <summary>
		/// FinYearId is an identity column that the database generates. With AutoSync.OnInsert,
		/// LINQ to SQL reads the new value back after an insert and writes it through this setter,
		/// so the property-changed events fire at that point as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.OnFinYearIdChanging(value);
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
					this.OnFinYearIdChanged();
				}
			}
		}

		/// <summary>
		/// The DbType strings describe the column for LINQ to SQL, for example when a database is
		/// created from the mapping. The setter itself enforces nothing beyond what the int type
		/// allows.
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
		
		/// <summary>
		/// FinYearIdx is a separate non-nullable int column, distinct from the FinYearId key. The
		/// setter stores any int without checking its range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearIdx", DbType="Int NOT NULL")]
		public int FinYearIdx
		{
			get
			{
				return this._FinYearIdx;
			}
			set
			{
				if ((this._FinYearIdx != value))
				{
					this.OnFinYearIdxChanging(value);
					this.SendPropertyChanging();
					this._FinYearIdx = value;
					this.SendPropertyChanged("FinYearIdx");
					this.OnFinYearIdxChanged();
				}
			}
		}
		
		/// <summary>
		/// Each date is set on its own, and the guard compares only against the stored value. Any
		/// rule that StartDate must come before EndDate is left to callers or the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		/// <summary>
		/// This uses the same pattern as StartDate, including a full DateTime comparison: two
		/// values on the same day but with different times count as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters and cannot be null. The setter checks neither, so
		/// a longer or null value surfaces only when it is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string FinYearNo
		{
			get
			{
				return this._FinYearNo;
			}
			set
			{
				if ((this._FinYearNo != value))
				{
					this.OnFinYearNoChanging(value);
					this.SendPropertyChanging();
					this._FinYearNo = value;
					this.SendPropertyChanged("FinYearNo");
					this.OnFinYearNoChanged();
				}
			}
		}
		
		/// <summary>
		/// TmpId is the only nullable column in FinYear, so null is a valid state for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				// The comparison on Nullable<int> is lifted. Changing null to 0 counts as a change
				// and raises events, while null to null does not.
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Identical to the helper in ToDayDataNewResult. Each entity class carries its own copy
		/// because the classes do not share a base type.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class FinDimProfitAnalysisResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This class also keeps its own shared changing argument, used by all eighteen of its
		/// setters.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _DimDtlId;
		
		private string _DimDtlDescr;
		
		private System.Nullable<decimal> _GrossProfit;
		
		private System.Nullable<decimal> _GrossProfitShare;
		
		private System.Nullable<int> _GrossProfitRating;
		
		private System.Nullable<decimal> _ResourceCostShare;

		private System.Nullable<decimal> _NonPL;
		
		private System.Nullable<decimal> _NetProfit;
		
		private System.Nullable<decimal> _NetProfitShare;
		
		private System.Nullable<int> _NetProfitRating;
		
		private System.Nullable<decimal> _ResourceCost;
		
		private System.Nullable<int> _SortNum;
		
		private int _GraphHeader;
		
		private System.Nullable<decimal> _NonJobCost;
		
		private System.Nullable<decimal> _ResourceCostTotal;
		
		private System.Nullable<decimal> _GrossProfitSum;
		
		private System.Nullable<decimal> _NetProfitSum;
		
		private System.Nullable<int> _DimNum;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDimDtlIdChanging(System.Nullable<int> value);
		partial void OnDimDtlIdChanged();
		partial void OnDimDtlDescrChanging(string value);
		partial void OnDimDtlDescrChanged();
		partial void OnGrossProfitChanging(System.Nullable<decimal> value);
		partial void OnGrossProfitChanged();
		partial void OnGrossProfitShareChanging(System.Nullable<decimal> value);
		partial void OnGrossProfitShareChanged();
		partial void OnGrossProfitRatingChanging(System.Nullable<int> value);
		partial void OnGrossProfitRatingChanged();
		partial void OnResourceCostShareChanging(System.Nullable<decimal> value);
		partial void OnResourceCostShareChanged();
		partial void OnNonPLChanging(System.Nullable<decimal> value);
		partial void OnNonPLChanged();
		partial void OnNetProfitChanging(System.Nullable<decimal> value);
		partial void OnNetProfitChanged();
		partial void OnNetProfitShareChanging(System.Nullable<decimal> value);
		partial void OnNetProfitShareChanged();
		partial void OnNetProfitRatingChanging(System.Nullable<int> value);
		partial void OnNetProfitRatingChanged();
		partial void OnResourceCostChanging(System.Nullable<decimal> value);
		partial void OnResourceCostChanged();
		partial void OnSortNumChanging(System.Nullable<int> value);
		partial void OnSortNumChanged();
		partial void OnGraphHeaderChanging(int value);
		partial void OnGraphHeaderChanged();
		partial void OnNonJobCostChanging(System.Nullable<decimal> value);
		partial void OnNonJobCostChanged();
		partial void OnResourceCostTotalChanging(System.Nullable<decimal> value);
		partial void OnResourceCostTotalChanged();
		partial void OnGrossProfitSumChanging(System.Nullable<decimal> value);
		partial void OnGrossProfitSumChanged();
		partial void OnNetProfitSumChanging(System.Nullable<decimal> value);
		partial void OnNetProfitSumChanged();
		partial void OnDimNumChanging(System.Nullable<int> value);
		partial void OnDimNumChanged();
		#endregion

		public FinDimProfitAnalysisResult()
		{
			OnCreated();
		}

		/// <summary>
		/// The key here is a nullable int. A row whose DimDtlId is null still goes through the same
		/// setter path as any other row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", IsPrimaryKey=true)]
		public System.Nullable<int> DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.OnDimDtlIdChanging(value);
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
					this.OnDimDtlIdChanged();
				}
			}
		}
		
		/// <summary>
		/// DimDtlDescr is one of only two properties in this class that is not a nullable value
		/// type. It is mapped with CanBeNull=false, yet it starts as null until a value is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlDescr", CanBeNull=false)]
		public string DimDtlDescr
		{
			get
			{
				return this._DimDtlDescr;
			}
			set
			{
				if ((this._DimDtlDescr != value))
				{
					this.OnDimDtlDescrChanging(value);
					this.SendPropertyChanging();
					this._DimDtlDescr = value;
					this.SendPropertyChanged("DimDtlDescr");
					this.OnDimDtlDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfit")]
		public System.Nullable<decimal> GrossProfit
		{
			get
			{
				return this._GrossProfit;
			}
			set
			{
				// The lifted inequality treats null and 0 as different. Changing GrossProfit from
				// null to 0m therefore raises both events, which matters to listeners that show a
				// blank rather than a zero.
				if ((this._GrossProfit != value))
				{
					this.OnGrossProfitChanging(value);
					this.SendPropertyChanging();
					this._GrossProfit = value;
					this.SendPropertyChanged("GrossProfit");
					this.OnGrossProfitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfitShare")]
		public System.Nullable<decimal> GrossProfitShare
		{
			get
			{
				return this._GrossProfitShare;
			}
			set
			{
				if ((this._GrossProfitShare != value))
				{
					this.OnGrossProfitShareChanging(value);
					this.SendPropertyChanging();
					this._GrossProfitShare = value;
					this.SendPropertyChanged("GrossProfitShare");
					this.OnGrossProfitShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfitRating")]
		public System.Nullable<int> GrossProfitRating
		{
			get
			{
				return this._GrossProfitRating;
			}
			set
			{
				if ((this._GrossProfitRating != value))
				{
					this.OnGrossProfitRatingChanging(value);
					this.SendPropertyChanging();
					this._GrossProfitRating = value;
					this.SendPropertyChanged("GrossProfitRating");
					this.OnGrossProfitRatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCostShare")]
		public System.Nullable<decimal> ResourceCostShare
		{
			get
			{
				return this._ResourceCostShare;
			}
			set
			{
				if ((this._ResourceCostShare != value))
				{
					this.OnResourceCostShareChanging(value);
					this.SendPropertyChanging();
					this._ResourceCostShare = value;
					this.SendPropertyChanged("ResourceCostShare");
					this.OnResourceCostShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonPL")]
		public System.Nullable<decimal> NonPL
		{
			get
			{
				return this._NonPL;
			}
			set
			{
				if ((this._NonPL != value))
				{
					this.OnNonPLChanging(value);
					this.SendPropertyChanging();
					this._NonPL = value;
					this.SendPropertyChanged("NonPL");
					this.OnNonPLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetProfit")]
		public System.Nullable<decimal> NetProfit
		{
			get
			{
				return this._NetProfit;
			}
			set
			{
				if ((this._NetProfit != value))
				{
					this.OnNetProfitChanging(value);
					this.SendPropertyChanging();
					this._NetProfit = value;
					this.SendPropertyChanged("NetProfit");
					this.OnNetProfitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetProfitShare")]
		public System.Nullable<decimal> NetProfitShare
		{
			get
			{
				return this._NetProfitShare;
			}
			set
			{
				if ((this._NetProfitShare != value))
				{
					this.OnNetProfitShareChanging(value);
					this.SendPropertyChanging();
					this._NetProfitShare = value;
					this.SendPropertyChanged("NetProfitShare");
					this.OnNetProfitShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetProfitRating")]
		public System.Nullable<int> NetProfitRating
		{
			get
			{
				return this._NetProfitRating;
			}
			set
			{
				if ((this._NetProfitRating != value))
				{
					this.OnNetProfitRatingChanging(value);
					this.SendPropertyChanging();
					this._NetProfitRating = value;
					this.SendPropertyChanged("NetProfitRating");
					this.OnNetProfitRatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCost")]
		public System.Nullable<decimal> ResourceCost
		{
			get
			{
				return this._ResourceCost;
			}
			set
			{
				if ((this._ResourceCost != value))
				{
					this.OnResourceCostChanging(value);
					this.SendPropertyChanging();
					this._ResourceCost = value;
					this.SendPropertyChanged("ResourceCost");
					this.OnResourceCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortNum")]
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
		/// GraphHeader is the only non-nullable value-type property in this class, so it always
		/// holds an int and defaults to 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GraphHeader")]
		public int GraphHeader
		{
			get
			{
				return this._GraphHeader;
			}
			set
			{
				if ((this._GraphHeader != value))
				{
					this.OnGraphHeaderChanging(value);
					this.SendPropertyChanging();
					this._GraphHeader = value;
					this.SendPropertyChanged("GraphHeader");
					this.OnGraphHeaderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonJobCost")]
		public System.Nullable<decimal> NonJobCost
		{
			get
			{
				return this._NonJobCost;
			}
			set
			{
				if ((this._NonJobCost != value))
				{
					this.OnNonJobCostChanging(value);
					this.SendPropertyChanging();
					this._NonJobCost = value;
					this.SendPropertyChanged("NonJobCost");
					this.OnNonJobCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCostTotal")]
		public System.Nullable<decimal> ResourceCostTotal
		{
			get
			{
				return this._ResourceCostTotal;
			}
			set
			{
				if ((this._ResourceCostTotal != value))
				{
					this.OnResourceCostTotalChanging(value);
					this.SendPropertyChanging();
					this._ResourceCostTotal = value;
					this.SendPropertyChanged("ResourceCostTotal");
					this.OnResourceCostTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfitSum")]
		public System.Nullable<decimal> GrossProfitSum
		{
			get
			{
				return this._GrossProfitSum;
			}
			set
			{
				if ((this._GrossProfitSum != value))
				{
					this.OnGrossProfitSumChanging(value);
					this.SendPropertyChanging();
					this._GrossProfitSum = value;
					this.SendPropertyChanged("GrossProfitSum");
					this.OnGrossProfitSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetProfitSum")]
		public System.Nullable<decimal> NetProfitSum
		{
			get
			{
				return this._NetProfitSum;
			}
			set
			{
				if ((this._NetProfitSum != value))
				{
					this.OnNetProfitSumChanging(value);
					this.SendPropertyChanging();
					this._NetProfitSum = value;
					this.SendPropertyChanged("NetProfitSum");
					this.OnNetProfitSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum")]
		public System.Nullable<int> DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				// DimNum uses the same lifted comparison as the other nullable ints. Moving from 2
				// to null is a change, and both hooks run around it.
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}

		/// <summary>
		/// These are the interface events; subscribers are called synchronously from inside the
		/// setters.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check keeps the setters usable on rows that have no subscribers, which is the
		/// case for freshly created instances.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The string passed here comes from each setter's literal, so this method trusts it and
		/// does not check it against the real property names.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#pragma warning restore 1591
}
