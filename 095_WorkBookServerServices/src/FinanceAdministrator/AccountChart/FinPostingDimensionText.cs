#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name argument binds the class to that database object, and LINQ to SQL builds its
	/// SELECT, INSERT, UPDATE and DELETE statements against it. No member here sets IsVersion or
	/// UpdateCheck, so updates and deletes of a tracked row use the default UpdateCheck.Always.
	/// That puts the original values of all mapped columns into the WHERE clause as an optimistic
	/// concurrency check, and a row changed elsewhere in the meantime makes the submit fail with a
	/// conflict.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPostingDimensionText")]
	public class FinPostingDimensionText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared event-args instance whose PropertyName is empty. Under the
		/// INotifyPropertyChanging convention an empty name does not single out a property. Because
		/// it is static, every instance of the class hands this same object to its listeners, which
		/// avoids an allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary-key column. The mapper writes it directly when a row is
		/// materialized, and PostId's getter and setter read and write it afterwards.
		/// </summary>
		private int _PostId;
		
		private int _CompId;
		
		private int _AccId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private string _VouchNo;
		
		private int _JournNo;
		
		/// <summary>
		/// The three DateTime fields cannot be null. On a new instance they hold DateTime.MinValue,
		/// which is earlier than the smallest value the SQL datetime type accepts, so an object
		/// inserted without setting them would be rejected.
		/// </summary>
		private System.DateTime _PostDate;
		
		private System.DateTime _VouchDate;
		
		private System.DateTime _RegDate;
		
		/// <summary>
		/// Amount and AmountCurr are plain decimals, while AmountDb, AmountCr and VatRefAmt are
		/// Nullable&lt;decimal&gt;. A NULL in one of those three columns therefore comes back as
		/// null rather than 0.
		/// </summary>
		private decimal _Amount;
		
		private System.Nullable<decimal> _AmountDb;
		
		private System.Nullable<decimal> _AmountCr;
		
		private string _CurrencyCode;
		
		private string _CurrencyName;
		
		private decimal _AmountCurr;
		
		private string _Txt;
		
		private int _FinPeriodId;
		
		private string _FinYearNo;
		
		private int _FinPeriodNo;
		
		private int _CurrencyID;
		
		private int _RefId;
		
		private int _RefType;
		
		private string _RefTypeDescr;
		
		private System.Nullable<decimal> _VatRefAmt;
		
		private System.Nullable<int> _EmpId;
		
		private string _EmpName;
		
		/// <summary>
		/// The numbered DimDtlId fields are Nullable&lt;int&gt; and the numbered DimDtlText fields
		/// are strings. A fresh instance starts with all of them null, matching a row with nothing
		/// in those columns.
		/// </summary>
		private System.Nullable<int> _DimDtlId1;
		
		private string _DimDtlText1;
		
		private System.Nullable<int> _DimDtlId2;
		
		private string _DimDtlText2;
		
		private System.Nullable<int> _DimDtlId3;
		
		private string _DimDtlText3;
		
		private System.Nullable<int> _DimDtlId4;
		
		private string _DimDtlText4;
		
		private System.Nullable<int> _DimDtlId5;
		
		private string _DimDtlText5;
		
		private System.Nullable<int> _DimDtlId6;
		
		private string _DimDtlText6;
		
		private System.Nullable<int> _DimDtlId7;
		
		private string _DimDtlText7;
		
		private System.Nullable<int> _DimDtlId8;
		
		private string _DimDtlText8;
		
		private System.Nullable<int> _DimDtlId9;
		
		private string _DimDtlText9;
		
		private System.Nullable<int> _DimDtlId10;
		
		private string _DimDtlText10;
		
		private System.Nullable<int> _DimDtlId11;
		
		private string _DimDtlText11;
		
		private System.Nullable<int> _DimDtlId12;
		
		private string _DimDtlText12;
		
		private System.Nullable<int> _DimDtlId13;
		
		private string _DimDtlText13;
		
		private System.Nullable<int> _DimDtlId14;
		
		private string _DimDtlText14;
		
		private System.Nullable<int> _DimDtlId15;
		
		private string _DimDtlText15;
		
		private System.Nullable<int> _DimDtlId16;
		
		private string _DimDtlText16;
		
		private System.Nullable<int> _DimDtlId17;
		
		private string _DimDtlText17;
		
		private System.Nullable<int> _DimDtlId18;
		
		private string _DimDtlText18;
		
		private System.Nullable<int> _DimDtlId19;
		
		private string _DimDtlText19;
		
		private System.Nullable<int> _DimDtlId20;
		
		private string _DimDtlText20;
		
		private System.Nullable<int> _DimDtlId21;
		
		private string _DimDtlText21;
		
		private System.Nullable<int> _DimDtlId22;
		
		private string _DimDtlText22;
		
		private System.Nullable<int> _DimDtlId23;
		
		private string _DimDtlText24;
		
		private System.Nullable<int> _DimDtlId25;
		
		private string _DimDtlText25;
		
		private System.Nullable<int> _DimDtlId26;
		
		private string _DimDtlText26;
		
		private System.Nullable<int> _DimDtlId27;
		
		private string _DimDtlText27;
		
		private System.Nullable<int> _DimDtlId28;
		
		private string _DimDtlText28;
		
		private System.Nullable<int> _DimDtlId29;
		
		private string _DimDtlText29;
		
		private System.Nullable<int> _DimDtlId30;
		
		private string _DimDtlText30;
		
		private System.Nullable<int> _DimDtlId31;
		
		private string _DimDtlText31;
		
		private System.Nullable<int> _DimDtlId32;
		
		private string _DimDtlText32;
		
		private System.Nullable<int> _DimDtlId33;
		
		private string _DimDtlText33;
		
		private System.Nullable<int> _DimDtlId34;
		
		private string _DimDtlText34;
		
		private System.Nullable<int> _DimDtlId35;
		
		private string _DimDtlText35;
		
    /// <summary>
    /// LINQ to SQL needs this parameterless constructor to create one instance per row before
    /// filling the backing fields. It sets nothing, so a new object starts with 0 in the int and
    /// decimal fields, null in the strings and nullable fields, and DateTime.MinValue in the dates.
    /// </summary>
    public FinPostingDimensionText()
    {
    }
		
		/// <summary>
		/// IsPrimaryKey makes the DataContext use this value to identify the row in its identity
		/// cache and in the WHERE clause of updates and deletes. LINQ to SQL does not let an
		/// identity member change on an object it already tracks, so assign PostId before inserting
		/// or attaching, not afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PostId
		{
			// The getter has no side effects. When LINQ to SQL reads or writes the column it uses
			// the field named in Storage, not this accessor.
			get
			{
				return this._PostId;
			}
			set
			{
				// The comparison stops a repeated assignment of the same value from raising either
				// event or marking the object modified. For example, setting PostId to 7 twice
				// notifies only on the first call.
				if ((this._PostId != value))
				{
					// This is raised before the field is overwritten, so a listener such as the
					// DataContext change tracker can still capture the old value. If the store
					// came first, the captured original would equal the new value and the change
					// would go unrecorded.
					this.SendPropertyChanging();
					this._PostId = value;
					// Raised after the store, with the property name as a literal. The string must
					// match the property exactly for bound listeners to refresh the right member,
					// so renaming the property means editing this string too.
					this.SendPropertyChanged("PostId");
				}
			}
		}
		
		/// <summary>
		/// This Int NOT NULL column maps to a plain int, so the property can never be null and a
		/// new object holds 0 until it is assigned.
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
		/// This is a required int column like CompId. It is set on its own: changing it leaves
		/// AccNo and AccDesc with whatever values they had.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				// For ints, != compares values directly, so only a numeric difference, such as 12
				// replaced by 13, raises the two events.
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable nvarchar(50) column. The setter does no length check, so a value over
		/// 50 characters passes here, and only the database enforces the limit when the change is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50)")]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no events. Null compared with null is also equal, while null
				// against any non-null string counts as a change.
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		/// <summary>
		/// This is an nvarchar(200) column that allows NULL. As with AccNo, the column's size is
		/// the only length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200)")]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is NOT NULL, but the setter itself accepts
		/// null and stores it like any other value. Keeping it non-null before a submit is up to
		/// the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		/// <summary>
		/// This is a required Int column. The value passes through unchecked, so zero and negative
		/// numbers are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. Assigning a value with the same
		/// ticks but a different Kind therefore counts as no change: neither event fires and the
		/// old Kind stays in the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		/// <summary>
		/// This is another required datetime column. It is independent of PostDate, and nothing
		/// here orders or compares the dates against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime NOT NULL")]
		public System.DateTime VouchDate
		{
			get
			{
				return this._VouchDate;
			}
			set
			{
				if ((this._VouchDate != value))
				{
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
				}
			}
		}
		
		/// <summary>
		/// Like PostDate and VouchDate, this is a required datetime column. Its setter follows the
		/// same ticks-only comparison, so only a different instant raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// The column is Decimal(18,2) and keeps two decimal places. The decimal field keeps
		/// whatever scale and digits are assigned until the row is written and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Replacing 10.5 with 10.50 counts as
				// equal, so no event fires and the field keeps 10.5 with its original scale.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable Decimal(18,2) column. Null here is a distinct value from 0 and is
		/// kept as null through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountDb", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmountDb
		{
			get
			{
				return this._AmountDb;
			}
			set
			{
				// The lifted != treats null and a number as different and two nulls as equal.
				// Going from null to 0 raises both events, while going from null to null raises
				// none.
				if ((this._AmountDb != value))
				{
					this.SendPropertyChanging();
					this._AmountDb = value;
					this.SendPropertyChanged("AmountDb");
				}
			}
		}
		
		/// <summary>
		/// This column is declared Decimal(20,2), wider than the Decimal(18,2) used by Amount and
		/// AmountDb. The setter checks neither width, so the database alone enforces the range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCr", DbType="Decimal(20,2)")]
		public System.Nullable<decimal> AmountCr
		{
			get
			{
				return this._AmountCr;
			}
			set
			{
				if ((this._AmountCr != value))
				{
					this.SendPropertyChanging();
					this._AmountCr = value;
					this.SendPropertyChanged("AmountCr");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed-length, and SQL Server pads shorter values with spaces. A code read
		/// back may therefore carry trailing blanks, and assigning the same code without them
		/// counts as a change under the ordinal string comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) gives this text column no practical length limit. Nothing ties it to
		/// CurrencyCode or CurrencyID in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		/// <summary>
		/// Unlike AmountDb and AmountCr, this column is NOT NULL, so the mapping expects every row
		/// to carry a value that fits a plain decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCurr", DbType="Decimal(18,2) NOT NULL")]
		public decimal AmountCurr
		{
			get
			{
				return this._AmountCurr;
			}
			set
			{
				if ((this._AmountCurr != value))
				{
					this.SendPropertyChanging();
					this._AmountCurr = value;
					this.SendPropertyChanged("AmountCurr");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable nvarchar(255) column. Text over 255 characters is not cut here; the
		/// database column decides.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="nvarchar(255)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this.SendPropertyChanging();
					this._Txt = value;
					this.SendPropertyChanged("Txt");
				}
			}
		}
		
		/// <summary>
		/// This is a required Int column. It sits next to FinYearNo and FinPeriodNo, but setting
		/// one leaves the other two unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", DbType="Int NOT NULL")]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				if ((this._FinPeriodId != value))
				{
					this.SendPropertyChanging();
					this._FinPeriodId = value;
					this.SendPropertyChanged("FinPeriodId");
				}
			}
		}
		
		/// <summary>
		/// This is a string column marked NOT NULL with CanBeNull=false, unlike the int FinPeriodNo
		/// beside it. The setter still accepts null, so a caller must supply a value before
		/// submitting.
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
					this.SendPropertyChanging();
					this._FinYearNo = value;
					this.SendPropertyChanged("FinYearNo");
				}
			}
		}
		
		/// <summary>
		/// This is a required int, so a new object reports period number 0 until a row or a caller
		/// sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodNo", DbType="Int NOT NULL")]
		public int FinPeriodNo
		{
			get
			{
				return this._FinPeriodNo;
			}
			set
			{
				if ((this._FinPeriodNo != value))
				{
					this.SendPropertyChanging();
					this._FinPeriodNo = value;
					this.SendPropertyChanged("FinPeriodNo");
				}
			}
		}
		
		/// <summary>
		/// This is a required int column. Alongside it sit CurrencyCode and CurrencyName, and
		/// nothing in this class keeps the three consistent: assigning one leaves the others as
		/// they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int NOT NULL")]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// RefId and RefType are required ints, while RefTypeDescr below is an optional text
		/// column. The setters do not link them, so changing RefType leaves RefTypeDescr unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable NVarChar(500) column, the widest fixed length among the text columns
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTypeDescr", DbType="NVarChar(500)")]
		public string RefTypeDescr
		{
			get
			{
				return this._RefTypeDescr;
			}
			set
			{
				if ((this._RefTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._RefTypeDescr = value;
					this.SendPropertyChanged("RefTypeDescr");
				}
			}
		}
		
		/// <summary>
		/// This is an optional Decimal(18,2) column. Like AmountDb, it keeps null distinct from 0
		/// through the lifted comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRefAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VatRefAmt
		{
			get
			{
				return this._VatRefAmt;
			}
			set
			{
				if ((this._VatRefAmt != value))
				{
					this.SendPropertyChanging();
					this._VatRefAmt = value;
					this.SendPropertyChanged("VatRefAmt");
				}
			}
		}
		
		/// <summary>
		/// This nullable int column sits next to the nvarchar(50) EmpName. Assigning one leaves the
		/// other as it was, so clearing EmpId to null does not clear EmpName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50)")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		/// <summary>
		/// This is the first of the numbered DimDtlId properties, each mapped to a nullable Int
		/// column. The lifted comparison means clearing a value to null raises the events, while
		/// assigning null again does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId1", DbType="Int")]
		public System.Nullable<int> DimDtlId1
		{
			get
			{
				return this._DimDtlId1;
			}
			set
			{
				if ((this._DimDtlId1 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId1 = value;
					this.SendPropertyChanged("DimDtlId1");
				}
			}
		}
		
		/// <summary>
		/// This column is NVarChar(255), but the numbered text columns do not share one length:
		/// several are 200, 250 or 50. Check the DbType of the specific property before relying on
		/// a limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText1", DbType="NVarChar(255)")]
		public string DimDtlText1
		{
			get
			{
				return this._DimDtlText1;
			}
			set
			{
				if ((this._DimDtlText1 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText1 = value;
					this.SendPropertyChanged("DimDtlText1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId2", DbType="Int")]
		public System.Nullable<int> DimDtlId2
		{
			get
			{
				return this._DimDtlId2;
			}
			set
			{
				if ((this._DimDtlId2 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId2 = value;
					this.SendPropertyChanged("DimDtlId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText2", DbType="NVarChar(255)")]
		public string DimDtlText2
		{
			get
			{
				return this._DimDtlText2;
			}
			set
			{
				if ((this._DimDtlText2 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText2 = value;
					this.SendPropertyChanged("DimDtlText2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId3", DbType="Int")]
		public System.Nullable<int> DimDtlId3
		{
			get
			{
				return this._DimDtlId3;
			}
			set
			{
				// Each numbered id setter works on its own field. Setting DimDtlId3 does not touch
				// DimDtlText3, so the two can drift apart unless a caller sets both.
				if ((this._DimDtlId3 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId3 = value;
					this.SendPropertyChanged("DimDtlId3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText3", DbType="NVarChar(255)")]
		public string DimDtlText3
		{
			get
			{
				return this._DimDtlText3;
			}
			set
			{
				if ((this._DimDtlText3 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText3 = value;
					this.SendPropertyChanged("DimDtlText3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId4", DbType="Int")]
		public System.Nullable<int> DimDtlId4
		{
			get
			{
				return this._DimDtlId4;
			}
			set
			{
				if ((this._DimDtlId4 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId4 = value;
					this.SendPropertyChanged("DimDtlId4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText4", DbType="NVarChar(255)")]
		public string DimDtlText4
		{
			get
			{
				return this._DimDtlText4;
			}
			set
			{
				if ((this._DimDtlText4 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText4 = value;
					this.SendPropertyChanged("DimDtlText4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId5", DbType="Int")]
		public System.Nullable<int> DimDtlId5
		{
			get
			{
				return this._DimDtlId5;
			}
			set
			{
				if ((this._DimDtlId5 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId5 = value;
					this.SendPropertyChanged("DimDtlId5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText5", DbType="NVarChar(255)")]
		public string DimDtlText5
		{
			get
			{
				return this._DimDtlText5;
			}
			set
			{
				if ((this._DimDtlText5 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText5 = value;
					this.SendPropertyChanged("DimDtlText5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId6", DbType="Int")]
		public System.Nullable<int> DimDtlId6
		{
			get
			{
				return this._DimDtlId6;
			}
			set
			{
				if ((this._DimDtlId6 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId6 = value;
					this.SendPropertyChanged("DimDtlId6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText6", DbType="NVarChar(255)")]
		public string DimDtlText6
		{
			get
			{
				return this._DimDtlText6;
			}
			set
			{
				if ((this._DimDtlText6 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText6 = value;
					this.SendPropertyChanged("DimDtlText6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId7", DbType="Int")]
		public System.Nullable<int> DimDtlId7
		{
			get
			{
				return this._DimDtlId7;
			}
			set
			{
				if ((this._DimDtlId7 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId7 = value;
					this.SendPropertyChanged("DimDtlId7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText7", DbType="NVarChar(255)")]
		public string DimDtlText7
		{
			get
			{
				return this._DimDtlText7;
			}
			set
			{
				if ((this._DimDtlText7 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText7 = value;
					this.SendPropertyChanged("DimDtlText7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId8", DbType="Int")]
		public System.Nullable<int> DimDtlId8
		{
			get
			{
				return this._DimDtlId8;
			}
			set
			{
				if ((this._DimDtlId8 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId8 = value;
					this.SendPropertyChanged("DimDtlId8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText8", DbType="NVarChar(255)")]
		public string DimDtlText8
		{
			get
			{
				return this._DimDtlText8;
			}
			set
			{
				if ((this._DimDtlText8 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText8 = value;
					this.SendPropertyChanged("DimDtlText8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId9", DbType="Int")]
		public System.Nullable<int> DimDtlId9
		{
			get
			{
				return this._DimDtlId9;
			}
			set
			{
				if ((this._DimDtlId9 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId9 = value;
					this.SendPropertyChanged("DimDtlId9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText9", DbType="NVarChar(255)")]
		public string DimDtlText9
		{
			get
			{
				return this._DimDtlText9;
			}
			set
			{
				if ((this._DimDtlText9 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText9 = value;
					this.SendPropertyChanged("DimDtlText9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId10", DbType="Int")]
		public System.Nullable<int> DimDtlId10
		{
			get
			{
				return this._DimDtlId10;
			}
			set
			{
				if ((this._DimDtlId10 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId10 = value;
					this.SendPropertyChanged("DimDtlId10");
				}
			}
		}
		
		/// <summary>
		/// The text columns numbered 1 through 11 all use NVarChar(255). This is the last of that
		/// run of equal lengths.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText10", DbType="NVarChar(255)")]
		public string DimDtlText10
		{
			get
			{
				return this._DimDtlText10;
			}
			set
			{
				if ((this._DimDtlText10 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText10 = value;
					this.SendPropertyChanged("DimDtlText10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId11", DbType="Int")]
		public System.Nullable<int> DimDtlId11
		{
			get
			{
				return this._DimDtlId11;
			}
			set
			{
				if ((this._DimDtlId11 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId11 = value;
					this.SendPropertyChanged("DimDtlId11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText11", DbType="NVarChar(255)")]
		public string DimDtlText11
		{
			get
			{
				return this._DimDtlText11;
			}
			set
			{
				if ((this._DimDtlText11 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText11 = value;
					this.SendPropertyChanged("DimDtlText11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId12", DbType="Int")]
		public System.Nullable<int> DimDtlId12
		{
			get
			{
				return this._DimDtlId12;
			}
			set
			{
				if ((this._DimDtlId12 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId12 = value;
					this.SendPropertyChanged("DimDtlId12");
				}
			}
		}
		
		/// <summary>
		/// This column is limited to 200 characters, shorter than the 255 of DimDtlText1 through
		/// DimDtlText11. A value that fits those columns may not fit here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText12", DbType="NVarChar(200)")]
		public string DimDtlText12
		{
			get
			{
				return this._DimDtlText12;
			}
			set
			{
				if ((this._DimDtlText12 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText12 = value;
					this.SendPropertyChanged("DimDtlText12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId13", DbType="Int")]
		public System.Nullable<int> DimDtlId13
		{
			get
			{
				return this._DimDtlId13;
			}
			set
			{
				if ((this._DimDtlId13 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId13 = value;
					this.SendPropertyChanged("DimDtlId13");
				}
			}
		}
		
		/// <summary>
		/// The DbType is written in lower case here. SQL Server type names are case-insensitive, so
		/// this column has the same 255-character limit as the upper-case NVarChar(255) ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText13", DbType="nvarchar(255)")]
		public string DimDtlText13
		{
			get
			{
				return this._DimDtlText13;
			}
			set
			{
				if ((this._DimDtlText13 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText13 = value;
					this.SendPropertyChanged("DimDtlText13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId14", DbType="Int")]
		public System.Nullable<int> DimDtlId14
		{
			get
			{
				return this._DimDtlId14;
			}
			set
			{
				if ((this._DimDtlId14 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId14 = value;
					this.SendPropertyChanged("DimDtlId14");
				}
			}
		}
		
		/// <summary>
		/// This is a 200-character column, like DimDtlText12 and DimDtlText18.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText14", DbType="nvarchar(200)")]
		public string DimDtlText14
		{
			get
			{
				return this._DimDtlText14;
			}
			set
			{
				if ((this._DimDtlText14 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText14 = value;
					this.SendPropertyChanged("DimDtlText14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId15", DbType="Int")]
		public System.Nullable<int> DimDtlId15
		{
			get
			{
				return this._DimDtlId15;
			}
			set
			{
				if ((this._DimDtlId15 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId15 = value;
					this.SendPropertyChanged("DimDtlId15");
				}
			}
		}
		
		/// <summary>
		/// This column allows 250 characters, as do DimDtlText22 and DimDtlText32 through
		/// DimDtlText35.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText15", DbType="NVarChar(250)")]
		public string DimDtlText15
		{
			get
			{
				return this._DimDtlText15;
			}
			set
			{
				if ((this._DimDtlText15 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText15 = value;
					this.SendPropertyChanged("DimDtlText15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId16", DbType="Int")]
		public System.Nullable<int> DimDtlId16
		{
			get
			{
				return this._DimDtlId16;
			}
			set
			{
				if ((this._DimDtlId16 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId16 = value;
					this.SendPropertyChanged("DimDtlId16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText16", DbType="nvarchar(255)")]
		public string DimDtlText16
		{
			get
			{
				return this._DimDtlText16;
			}
			set
			{
				if ((this._DimDtlText16 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText16 = value;
					this.SendPropertyChanged("DimDtlText16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId17", DbType="Int")]
		public System.Nullable<int> DimDtlId17
		{
			get
			{
				return this._DimDtlId17;
			}
			set
			{
				if ((this._DimDtlId17 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId17 = value;
					this.SendPropertyChanged("DimDtlId17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText17", DbType="nvarchar(255)")]
		public string DimDtlText17
		{
			get
			{
				return this._DimDtlText17;
			}
			set
			{
				if ((this._DimDtlText17 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText17 = value;
					this.SendPropertyChanged("DimDtlText17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId18", DbType="Int")]
		public System.Nullable<int> DimDtlId18
		{
			get
			{
				return this._DimDtlId18;
			}
			set
			{
				if ((this._DimDtlId18 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId18 = value;
					this.SendPropertyChanged("DimDtlId18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText18", DbType="NVarChar(200)")]
		public string DimDtlText18
		{
			get
			{
				return this._DimDtlText18;
			}
			set
			{
				if ((this._DimDtlText18 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText18 = value;
					this.SendPropertyChanged("DimDtlText18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId19", DbType="Int")]
		public System.Nullable<int> DimDtlId19
		{
			get
			{
				return this._DimDtlId19;
			}
			set
			{
				if ((this._DimDtlId19 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId19 = value;
					this.SendPropertyChanged("DimDtlId19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText19", DbType="nvarchar(255)")]
		public string DimDtlText19
		{
			get
			{
				return this._DimDtlText19;
			}
			set
			{
				if ((this._DimDtlText19 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText19 = value;
					this.SendPropertyChanged("DimDtlText19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId20", DbType="Int")]
		public System.Nullable<int> DimDtlId20
		{
			get
			{
				return this._DimDtlId20;
			}
			set
			{
				if ((this._DimDtlId20 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId20 = value;
					this.SendPropertyChanged("DimDtlId20");
				}
			}
		}
		
		/// <summary>
		/// This column holds only 50 characters, as do DimDtlText21 and DimDtlText29 through
		/// DimDtlText31. The setter does not truncate, so longer text reaches the database
		/// unchanged and the column limit decides.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText20", DbType="nvarchar(50)")]
		public string DimDtlText20
		{
			get
			{
				return this._DimDtlText20;
			}
			set
			{
				if ((this._DimDtlText20 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText20 = value;
					this.SendPropertyChanged("DimDtlText20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId21", DbType="Int")]
		public System.Nullable<int> DimDtlId21
		{
			get
			{
				return this._DimDtlId21;
			}
			set
			{
				if ((this._DimDtlId21 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId21 = value;
					this.SendPropertyChanged("DimDtlId21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText21", DbType="nvarchar(50)")]
		public string DimDtlText21
		{
			get
			{
				return this._DimDtlText21;
			}
			set
			{
				if ((this._DimDtlText21 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText21 = value;
					this.SendPropertyChanged("DimDtlText21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId22", DbType="Int")]
		public System.Nullable<int> DimDtlId22
		{
			get
			{
				return this._DimDtlId22;
			}
			set
			{
				if ((this._DimDtlId22 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId22 = value;
					this.SendPropertyChanged("DimDtlId22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText22", DbType="NVarChar(250)")]
		public string DimDtlText22
		{
			get
			{
				return this._DimDtlText22;
			}
			set
			{
				if ((this._DimDtlText22 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText22 = value;
					this.SendPropertyChanged("DimDtlText22");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable Int column handled like the other numbered ids, backed by
		/// _DimDtlId23.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId23", DbType="Int")]
		public System.Nullable<int> DimDtlId23
		{
			get
			{
				return this._DimDtlId23;
			}
			set
			{
				if ((this._DimDtlId23 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId23 = value;
					this.SendPropertyChanged("DimDtlId23");
				}
			}
		}
		
		/// <summary>
		/// This maps the DimDtlText24 column, nvarchar(255), through the _DimDtlText24 field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText24", DbType="nvarchar(255)")]
		public string DimDtlText24
		{
			get
			{
				return this._DimDtlText24;
			}
			set
			{
				if ((this._DimDtlText24 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText24 = value;
					this.SendPropertyChanged("DimDtlText24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId25", DbType="Int")]
		public System.Nullable<int> DimDtlId25
		{
			get
			{
				return this._DimDtlId25;
			}
			set
			{
				if ((this._DimDtlId25 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId25 = value;
					this.SendPropertyChanged("DimDtlId25");
				}
			}
		}
		
		/// <summary>
		/// This column allows 200 characters, the same as DimDtlText26 through DimDtlText28 that
		/// follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText25", DbType="NVarChar(200)")]
		public string DimDtlText25
		{
			get
			{
				return this._DimDtlText25;
			}
			set
			{
				if ((this._DimDtlText25 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText25 = value;
					this.SendPropertyChanged("DimDtlText25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId26", DbType="Int")]
		public System.Nullable<int> DimDtlId26
		{
			get
			{
				return this._DimDtlId26;
			}
			set
			{
				if ((this._DimDtlId26 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId26 = value;
					this.SendPropertyChanged("DimDtlId26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText26", DbType="NVarChar(200)")]
		public string DimDtlText26
		{
			get
			{
				return this._DimDtlText26;
			}
			set
			{
				if ((this._DimDtlText26 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText26 = value;
					this.SendPropertyChanged("DimDtlText26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId27", DbType="Int")]
		public System.Nullable<int> DimDtlId27
		{
			get
			{
				return this._DimDtlId27;
			}
			set
			{
				if ((this._DimDtlId27 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId27 = value;
					this.SendPropertyChanged("DimDtlId27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText27", DbType="NVarChar(200)")]
		public string DimDtlText27
		{
			get
			{
				return this._DimDtlText27;
			}
			set
			{
				if ((this._DimDtlText27 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText27 = value;
					this.SendPropertyChanged("DimDtlText27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId28", DbType="Int")]
		public System.Nullable<int> DimDtlId28
		{
			get
			{
				return this._DimDtlId28;
			}
			set
			{
				if ((this._DimDtlId28 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId28 = value;
					this.SendPropertyChanged("DimDtlId28");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText28", DbType="nvarchar(200)")]
		public string DimDtlText28
		{
			get
			{
				return this._DimDtlText28;
			}
			set
			{
				if ((this._DimDtlText28 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText28 = value;
					this.SendPropertyChanged("DimDtlText28");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId29", DbType="Int")]
		public System.Nullable<int> DimDtlId29
		{
			get
			{
				return this._DimDtlId29;
			}
			set
			{
				if ((this._DimDtlId29 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId29 = value;
					this.SendPropertyChanged("DimDtlId29");
				}
			}
		}
		
		/// <summary>
		/// This is a 50-character column, like DimDtlText30 and DimDtlText31 just after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText29", DbType="nvarchar(50)")]
		public string DimDtlText29
		{
			get
			{
				return this._DimDtlText29;
			}
			set
			{
				if ((this._DimDtlText29 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText29 = value;
					this.SendPropertyChanged("DimDtlText29");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId30", DbType="Int")]
		public System.Nullable<int> DimDtlId30
		{
			get
			{
				return this._DimDtlId30;
			}
			set
			{
				if ((this._DimDtlId30 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId30 = value;
					this.SendPropertyChanged("DimDtlId30");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText30", DbType="nvarchar(50)")]
		public string DimDtlText30
		{
			get
			{
				return this._DimDtlText30;
			}
			set
			{
				if ((this._DimDtlText30 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText30 = value;
					this.SendPropertyChanged("DimDtlText30");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId31", DbType="Int")]
		public System.Nullable<int> DimDtlId31
		{
			get
			{
				return this._DimDtlId31;
			}
			set
			{
				if ((this._DimDtlId31 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId31 = value;
					this.SendPropertyChanged("DimDtlId31");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText31", DbType="nvarchar(50)")]
		public string DimDtlText31
		{
			get
			{
				return this._DimDtlText31;
			}
			set
			{
				if ((this._DimDtlText31 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText31 = value;
					this.SendPropertyChanged("DimDtlText31");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId32", DbType="Int")]
		public System.Nullable<int> DimDtlId32
		{
			get
			{
				return this._DimDtlId32;
			}
			set
			{
				if ((this._DimDtlId32 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId32 = value;
					this.SendPropertyChanged("DimDtlId32");
				}
			}
		}
		
		/// <summary>
		/// This column allows 250 characters, and DimDtlText33 through DimDtlText35 use the same
		/// size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText32", DbType="nvarchar(250)")]
		public string DimDtlText32
		{
			get
			{
				return this._DimDtlText32;
			}
			set
			{
				if ((this._DimDtlText32 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText32 = value;
					this.SendPropertyChanged("DimDtlText32");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId33", DbType="Int")]
		public System.Nullable<int> DimDtlId33
		{
			get
			{
				return this._DimDtlId33;
			}
			set
			{
				if ((this._DimDtlId33 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId33 = value;
					this.SendPropertyChanged("DimDtlId33");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText33", DbType="nvarchar(250)")]
		public string DimDtlText33
		{
			get
			{
				return this._DimDtlText33;
			}
			set
			{
				if ((this._DimDtlText33 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText33 = value;
					this.SendPropertyChanged("DimDtlText33");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId34", DbType="Int")]
		public System.Nullable<int> DimDtlId34
		{
			get
			{
				return this._DimDtlId34;
			}
			set
			{
				if ((this._DimDtlId34 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId34 = value;
					this.SendPropertyChanged("DimDtlId34");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText34", DbType="nvarchar(250)")]
		public string DimDtlText34
		{
			get
			{
				return this._DimDtlText34;
			}
			set
			{
				if ((this._DimDtlText34 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText34 = value;
					this.SendPropertyChanged("DimDtlText34");
				}
			}
		}
		
		/// <summary>
		/// This is the last numbered id property. Like the others, it maps a nullable Int column
		/// through its Storage field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId35", DbType="Int")]
		public System.Nullable<int> DimDtlId35
		{
			get
			{
				return this._DimDtlId35;
			}
			set
			{
				if ((this._DimDtlId35 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId35 = value;
					this.SendPropertyChanged("DimDtlId35");
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column, an nvarchar(250) text. The event plumbing shared by
		/// every setter follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText35", DbType="nvarchar(250)")]
		public string DimDtlText35
		{
			get
			{
				return this._DimDtlText35;
			}
			set
			{
				if ((this._DimDtlText35 != value))
				{
					this.SendPropertyChanging();
					this._DimDtlText35 = value;
					this.SendPropertyChanged("DimDtlText35");
				}
			}
		}
		
		/// <summary>
		/// SendPropertyChanging raises this before any property's field changes, always with the
		/// shared empty-name args. A handler learns that this object is about to change, but not
		/// which property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This is raised once per changed property, after the new value is stored, with that
		/// property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is virtual so a subclass can add work before a change. An override that
		/// skips the base call stops listeners, including LINQ to SQL's change tracker, from
		/// hearing of the change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no handler attached, which is the case when nothing has subscribed, the call
			// does nothing and the setter just stores the value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh PropertyChangedEventArgs is created on each call because, unlike the changing
		/// event, the name differs from one property to the next.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run in the setter, after the field already holds the new value, so
				// reading the property inside a handler returns the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
