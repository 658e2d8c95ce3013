/*
 * Maps one row of the dbo.FinJournalFileImportData table to an entity that a System.Data.Linq
 * DataContext can query, insert, update and delete. Each column lives in a private field and is
 * exposed through a property. A property's setter does nothing when the new value equals the
 * stored one. Otherwise it runs a fixed sequence: the per-property Changing hook, the
 * PropertyChanging event, the assignment, the PropertyChanged event naming the property, and the
 * Changed hook. RowId is the database-generated key, and a nested class attached through
 * MetadataType gives DataAnnotations a place to put member attributes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[MetadataType(typeof(FinJournalFileImportData.FinJournalFileImportDataMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalFileImportData")]
	public partial class FinJournalFileImportData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, static instance is passed by every PropertyChanging raise, so no new object
		/// is allocated per set. Its property name is String.Empty, so a listener is told that the
		/// entity is about to change but never which member; code that needs the name must use
		/// PropertyChanged instead.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each column's ColumnAttribute points its Storage at a backing field like this one. LINQ
		/// to SQL then reads and writes the field directly when it loads a row or copies back
		/// generated values, so loading bypasses the setters and raises no events and no hooks.
		/// </summary>
		private int _ImportId;
		
		/// <summary>
		/// Like the other NOT NULL integers, this field starts at 0 in a new instance, and it is
		/// stored as 0 if nothing assigns it before insert.
		/// </summary>
		private int _UserId;
		
		private int _SeqNum;
		
		private int _LineNum;
		
		/// <summary>
		/// Holds text of any length, mapped to an NText column; unlike the other text fields it
		/// carries no length limit in its mapping.
		/// </summary>
		private string _BulkData;
		
		/// <summary>
		/// The Field1 to Field21 backing fields are plain strings with no default, so a new
		/// instance holds null in each, which maps to a database NULL.
		/// </summary>
		private string _Field1;
		
		private string _Field2;
		
		private string _Field3;
		
		private string _Field4;
		
		private string _Field5;
		
		private string _Field6;
		
		private string _Field7;
		
		private string _Field8;
		
		private string _Field9;
		
		private string _Field10;
		
		private string _Field11;
		
		private string _Field12;
		
		private string _Field13;
		
		private string _Field14;
		
		private string _Field15;
		
		private string _Field16;
		
		private string _Field17;
		
		private string _Field18;
		
		private string _Field19;
		
		private string _Field20;
		
		private string _Field21;
		
		/// <summary>
		/// Nullable fields like this one start as null. The setter's lifted comparison treats null
		/// and a value as different, so the first assignment of any value raises the events.
		/// </summary>
		private System.Nullable<System.DateTime> _PostDate;
		
		private string _VouchNo;
		
		private System.Nullable<System.DateTime> _VouchDate;
		
		private System.Nullable<int> _EntryType;
		
		private string _AccNo;
		
		private string _CurrCd;
		
		private System.Nullable<decimal> _CurrRate;
		
		private System.Nullable<decimal> _AmountCurr;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _OffEntryType;
		
		private string _OffAccNo;
		
		private string _ActVatCd;
		
		private string _ArpVatCd;
		
		private System.Nullable<decimal> _VatAmt;
		
		private string _PostText;
		
		private string _InvoiceNo;
		
		private System.Nullable<decimal> _VatAmtCurr;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private string _PayCreditorNum;
		
		private string _PayIdentifyingNum;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		/// <summary>
		/// Holds the identity key. It stays 0 in a new instance until the row is inserted and the
		/// database value is copied back into it.
		/// </summary>
		private int _RowId;
		
		private System.Nullable<int> _Dim1;
		
		private System.Nullable<int> _Dim2;
		
		private System.Nullable<int> _Dim3;
		
		private System.Nullable<int> _Dim4;
		
		private System.Nullable<int> _Dim5;
		
		private System.Nullable<int> _Dim6;
		
		private System.Nullable<int> _Dim7;
		
		private System.Nullable<int> _Dim8;
		
		private System.Nullable<int> _Dim9;
		
		private System.Nullable<int> _Dim10;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _DivisionId;
		
		private System.Nullable<int> _DepId;
		
		private System.Nullable<int> _ProductId;
		
		private System.Nullable<int> _CustId;
		
		private System.Nullable<int> _ProjectId;
		
		private System.Nullable<int> _JobTypeId;
		
		private System.Nullable<int> _PlatformId;
		
		private System.Nullable<int> _EmpDepId;
		
		private System.Nullable<int> _JobRespEmpId;
		
		private System.Nullable<int> _JobCustRespEmpId;
		
		private System.Nullable<int> _TeamId;
		
		private System.Nullable<int> _EmpId;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _RegionId;
		
		private System.Nullable<int> _QualityLevelId;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<int> _ArpVatId;

		/// <summary>
		/// A plain bool rather than a nullable one because its column is NOT NULL. A new instance
		/// therefore holds false, and that is what is inserted unless the setter is called with
		/// true.
		/// </summary>
		private bool _VatIsAmountIncl;

		private System.Nullable<int> _PayModeId;

		private System.Nullable<int> _PayMethodId;
		
		/// <summary>
		/// The only constructor takes no arguments, which LINQ to SQL needs in order to create
		/// instances while materializing query results; all fields keep their default values here.
		/// </summary>
		public FinJournalFileImportData()
		{
			// OnCreated runs once per construction, including for rows materialized from a query.
			// Because the fields are filled afterwards through Storage, code in it sees default
			// values, not the loaded row.
			OnCreated();
		}
		
		/// <summary>
		/// An Int NOT NULL column. Zero is a valid value here, so an instance cannot show whether
		/// ImportId was set or simply left at its default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportId", DbType="Int NOT NULL")]
		public int ImportId
		{
			get
			{
				return this._ImportId;
			}
			set
			{
				// The equality guard makes repeated sets of the same value free. For example,
				// setting 5 when the field already holds 5 raises no event, so the change tracker
				// records no modification and no UPDATE is produced for it.
				if ((this._ImportId != value))
				{
					// The Changing hook receives the proposed value while the field still holds
					// the old one. If the hook throws, nothing after it runs: no events fire and
					// the field keeps its old value.
					this.OnImportIdChanging(value);
					// Raised before the assignment on purpose. A change tracker listening here can
					// still read every original value, and if a listener throws, the field is left
					// untouched.
					this.SendPropertyChanging();
					// Assigned only after both the hook and the PropertyChanging listeners have
					// returned normally, so an observer of PropertyChanged always sees the new
					// value.
					this._ImportId = value;
					// The property name passed here is a literal string, so renaming the property
					// without changing this literal would send listeners a name that no longer
					// exists.
					this.SendPropertyChanged("ImportId");
					this.OnImportIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL like ImportId. A value of 0 is stored as 0, and nothing in this class
		/// checks that the number matches an existing row anywhere else.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.OnUserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Another required integer. Neither this class nor its mapping keeps SeqNum unique or
		/// ordered; any such rule must come from the database or from the code that fills it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNum", DbType="Int NOT NULL")]
		public int SeqNum
		{
			get
			{
				return this._SeqNum;
			}
			set
			{
				if ((this._SeqNum != value))
				{
					this.OnSeqNumChanging(value);
					this.SendPropertyChanging();
					this._SeqNum = value;
					this.SendPropertyChanged("SeqNum");
					this.OnSeqNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Required integer defaulting to 0. Only RowId is marked as primary key, so two rows may
		/// share the same ImportId, SeqNum and LineNum as far as this mapping is concerned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int NOT NULL")]
		public int LineNum
		{
			get
			{
				return this._LineNum;
			}
			set
			{
				if ((this._LineNum != value))
				{
					this.OnLineNumChanging(value);
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
					this.OnLineNumChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check that LINQ
		/// to SQL adds to UPDATE and DELETE statements. Every other column here keeps the default
		/// check, so a concurrent edit to any of them causes a change conflict, while a concurrent
		/// edit to BulkData alone does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BulkData", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string BulkData
		{
			get
			{
				return this._BulkData;
			}
			set
			{
				// String inequality compares by value and ordinal characters, so replacing null
				// with an empty string counts as a change and raises the events, even though both
				// may look empty to a user.
				if ((this._BulkData != value))
				{
					this.OnBulkDataChanging(value);
					this.SendPropertyChanging();
					this._BulkData = value;
					this.SendPropertyChanged("BulkData");
					this.OnBulkDataChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(100) stores Unicode text. The setter accepts a string of any length; the
		/// 100-character limit appears only in the mapping, so a longer value is not refused here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field1", DbType="NVarChar(100)")]
		public string Field1
		{
			get
			{
				return this._Field1;
			}
			set
			{
				// Case matters in this comparison: "abc" replaced by "ABC" is a change, while
				// assigning "abc" over "abc" is not.
				if ((this._Field1 != value))
				{
					this.OnField1Changing(value);
					this.SendPropertyChanging();
					this._Field1 = value;
					this.SendPropertyChanged("Field1");
					this.OnField1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same shape as Field1: an optional Unicode string with a 100-character limit in its
		/// mapping and a null default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field2", DbType="NVarChar(100)")]
		public string Field2
		{
			get
			{
				return this._Field2;
			}
			set
			{
				if ((this._Field2 != value))
				{
					this.OnField2Changing(value);
					this.SendPropertyChanging();
					this._Field2 = value;
					this.SendPropertyChanged("Field2");
					this.OnField2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field3", DbType="NVarChar(100)")]
		public string Field3
		{
			get
			{
				return this._Field3;
			}
			set
			{
				if ((this._Field3 != value))
				{
					this.OnField3Changing(value);
					this.SendPropertyChanging();
					this._Field3 = value;
					this.SendPropertyChanged("Field3");
					this.OnField3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field4", DbType="NVarChar(100)")]
		public string Field4
		{
			get
			{
				return this._Field4;
			}
			set
			{
				if ((this._Field4 != value))
				{
					this.OnField4Changing(value);
					this.SendPropertyChanging();
					this._Field4 = value;
					this.SendPropertyChanged("Field4");
					this.OnField4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field5", DbType="NVarChar(100)")]
		public string Field5
		{
			get
			{
				return this._Field5;
			}
			set
			{
				if ((this._Field5 != value))
				{
					this.OnField5Changing(value);
					this.SendPropertyChanging();
					this._Field5 = value;
					this.SendPropertyChanged("Field5");
					this.OnField5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field6", DbType="NVarChar(100)")]
		public string Field6
		{
			get
			{
				return this._Field6;
			}
			set
			{
				if ((this._Field6 != value))
				{
					this.OnField6Changing(value);
					this.SendPropertyChanging();
					this._Field6 = value;
					this.SendPropertyChanged("Field6");
					this.OnField6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field7", DbType="NVarChar(100)")]
		public string Field7
		{
			get
			{
				return this._Field7;
			}
			set
			{
				if ((this._Field7 != value))
				{
					this.OnField7Changing(value);
					this.SendPropertyChanging();
					this._Field7 = value;
					this.SendPropertyChanged("Field7");
					this.OnField7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field8", DbType="NVarChar(100)")]
		public string Field8
		{
			get
			{
				return this._Field8;
			}
			set
			{
				if ((this._Field8 != value))
				{
					this.OnField8Changing(value);
					this.SendPropertyChanging();
					this._Field8 = value;
					this.SendPropertyChanged("Field8");
					this.OnField8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field9", DbType="NVarChar(100)")]
		public string Field9
		{
			get
			{
				return this._Field9;
			}
			set
			{
				if ((this._Field9 != value))
				{
					this.OnField9Changing(value);
					this.SendPropertyChanging();
					this._Field9 = value;
					this.SendPropertyChanged("Field9");
					this.OnField9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field10", DbType="NVarChar(100)")]
		public string Field10
		{
			get
			{
				return this._Field10;
			}
			set
			{
				if ((this._Field10 != value))
				{
					this.OnField10Changing(value);
					this.SendPropertyChanging();
					this._Field10 = value;
					this.SendPropertyChanged("Field10");
					this.OnField10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field11", DbType="NVarChar(100)")]
		public string Field11
		{
			get
			{
				return this._Field11;
			}
			set
			{
				if ((this._Field11 != value))
				{
					this.OnField11Changing(value);
					this.SendPropertyChanging();
					this._Field11 = value;
					this.SendPropertyChanged("Field11");
					this.OnField11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field12", DbType="NVarChar(100)")]
		public string Field12
		{
			get
			{
				return this._Field12;
			}
			set
			{
				if ((this._Field12 != value))
				{
					this.OnField12Changing(value);
					this.SendPropertyChanging();
					this._Field12 = value;
					this.SendPropertyChanged("Field12");
					this.OnField12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field13", DbType="NVarChar(100)")]
		public string Field13
		{
			get
			{
				return this._Field13;
			}
			set
			{
				if ((this._Field13 != value))
				{
					this.OnField13Changing(value);
					this.SendPropertyChanging();
					this._Field13 = value;
					this.SendPropertyChanged("Field13");
					this.OnField13Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field14", DbType="NVarChar(100)")]
		public string Field14
		{
			get
			{
				return this._Field14;
			}
			set
			{
				if ((this._Field14 != value))
				{
					this.OnField14Changing(value);
					this.SendPropertyChanging();
					this._Field14 = value;
					this.SendPropertyChanged("Field14");
					this.OnField14Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field15", DbType="NVarChar(100)")]
		public string Field15
		{
			get
			{
				return this._Field15;
			}
			set
			{
				if ((this._Field15 != value))
				{
					this.OnField15Changing(value);
					this.SendPropertyChanging();
					this._Field15 = value;
					this.SendPropertyChanged("Field15");
					this.OnField15Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field16", DbType="NVarChar(100)")]
		public string Field16
		{
			get
			{
				return this._Field16;
			}
			set
			{
				if ((this._Field16 != value))
				{
					this.OnField16Changing(value);
					this.SendPropertyChanging();
					this._Field16 = value;
					this.SendPropertyChanged("Field16");
					this.OnField16Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field17", DbType="NVarChar(100)")]
		public string Field17
		{
			get
			{
				return this._Field17;
			}
			set
			{
				if ((this._Field17 != value))
				{
					this.OnField17Changing(value);
					this.SendPropertyChanging();
					this._Field17 = value;
					this.SendPropertyChanged("Field17");
					this.OnField17Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field18", DbType="NVarChar(100)")]
		public string Field18
		{
			get
			{
				return this._Field18;
			}
			set
			{
				if ((this._Field18 != value))
				{
					this.OnField18Changing(value);
					this.SendPropertyChanging();
					this._Field18 = value;
					this.SendPropertyChanged("Field18");
					this.OnField18Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field19", DbType="NVarChar(100)")]
		public string Field19
		{
			get
			{
				return this._Field19;
			}
			set
			{
				if ((this._Field19 != value))
				{
					this.OnField19Changing(value);
					this.SendPropertyChanging();
					this._Field19 = value;
					this.SendPropertyChanged("Field19");
					this.OnField19Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field20", DbType="NVarChar(100)")]
		public string Field20
		{
			get
			{
				return this._Field20;
			}
			set
			{
				if ((this._Field20 != value))
				{
					this.OnField20Changing(value);
					this.SendPropertyChanging();
					this._Field20 = value;
					this.SendPropertyChanged("Field20");
					this.OnField20Changed();
				}
			}
		}
		
		/// <summary>
		/// Field21 is the last of the twenty-one identical NVarChar(100) text columns; they differ
		/// only in their storage field and in the property name passed to PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field21", DbType="NVarChar(100)")]
		public string Field21
		{
			get
			{
				return this._Field21;
			}
			set
			{
				if ((this._Field21 != value))
				{
					this.OnField21Changing(value);
					this.SendPropertyChanging();
					this._Field21 = value;
					this.SendPropertyChanged("Field21");
					this.OnField21Changed();
				}
			}
		}
		
		/// <summary>
		/// Mapped to the SQL DateTime type, whose range is narrower than that of .NET DateTime, so
		/// DateTime.MinValue cannot be stored. Leaving the property null is how to write NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				// Comparison of two nullable DateTime values: null versus null counts as equal and
				// raises nothing, and two values with equal ticks are equal even if their Kind
				// differs.
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is a non-Unicode column, unlike the NVarChar Field columns, so characters
		/// outside the column's code page cannot be stored as they are.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="VarChar(50)")]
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
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VouchDate
		{
			get
			{
				return this._VouchDate;
			}
			set
			{
				if ((this._VouchDate != value))
				{
					this.OnVouchDateChanging(value);
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
					this.OnVouchDateChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable integer with no range or enumeration check in this class; any int, or null,
		/// can be set and written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryType", DbType="Int")]
		public System.Nullable<int> EntryType
		{
			get
			{
				return this._EntryType;
			}
			set
			{
				if ((this._EntryType != value))
				{
					this.OnEntryTypeChanging(value);
					this.SendPropertyChanging();
					this._EntryType = value;
					this.SendPropertyChanged("EntryType");
					this.OnEntryTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50). OffAccNo allows only 25 characters, so a value that fits here may be too
		/// long there; for example a 30-character value fits AccNo but exceeds OffAccNo's mapped
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="VarChar(50)")]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(10); the setter performs no format check on CurrCd, so any string, or null, is
		/// accepted and stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrCd", DbType="VarChar(10)")]
		public string CurrCd
		{
			get
			{
				return this._CurrCd;
			}
			set
			{
				if ((this._CurrCd != value))
				{
					this.OnCurrCdChanging(value);
					this.SendPropertyChanging();
					this._CurrCd = value;
					this.SendPropertyChanged("CurrCd");
					this.OnCurrCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,9) leaves 18 - 9 = 9 digits before the point, so the largest value it can
		/// hold is 999999999.999999999. The amount columns use scale 2 and so allow 16 digits
		/// before the point but only two after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrRate", DbType="Decimal(18,9)")]
		public System.Nullable<decimal> CurrRate
		{
			get
			{
				return this._CurrRate;
			}
			set
			{
				// Decimal equality compares numeric value, not scale: setting 1.50m when 1.5m is
				// stored counts as no change, so no event fires and the stored scale stays as it
				// was.
				if ((this._CurrRate != value))
				{
					this.OnCurrRateChanging(value);
					this.SendPropertyChanging();
					this._CurrRate = value;
					this.SendPropertyChanged("CurrRate");
					this.OnCurrRateChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2). This class does not round, so a value such as 12.345 is held in memory as
		/// given; the mapped column has only two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmountCurr
		{
			get
			{
				return this._AmountCurr;
			}
			set
			{
				if ((this._AmountCurr != value))
				{
					this.OnAmountCurrChanging(value);
					this.SendPropertyChanging();
					this._AmountCurr = value;
					this.SendPropertyChanged("AmountCurr");
					this.OnAmountCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Decimal(18,2) amount. Nothing here ties Amount to AmountCurr or CurrRate; any
		/// relation between them must be kept by the code that sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable integer like EntryType, checked neither for range nor against EntryType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffEntryType", DbType="Int")]
		public System.Nullable<int> OffEntryType
		{
			get
			{
				return this._OffEntryType;
			}
			set
			{
				if ((this._OffEntryType != value))
				{
					this.OnOffEntryTypeChanging(value);
					this.SendPropertyChanging();
					this._OffEntryType = value;
					this.SendPropertyChanged("OffEntryType");
					this.OnOffEntryTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(25), half the mapped length of AccNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffAccNo", DbType="VarChar(25)")]
		public string OffAccNo
		{
			get
			{
				return this._OffAccNo;
			}
			set
			{
				if ((this._OffAccNo != value))
				{
					this.OnOffAccNoChanging(value);
					this.SendPropertyChanging();
					this._OffAccNo = value;
					this.SendPropertyChanged("OffAccNo");
					this.OnOffAccNoChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(25) text code. The matching integer ActVatId is a separate column, and this
		/// class never derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActVatCd", DbType = "VarChar(25)")]
		public string ActVatCd
		{
			get
			{
				return this._ActVatCd;
			}
			set
			{
				if ((this._ActVatCd != value))
				{
					this.OnActVatCdChanging(value);
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
					this.OnActVatCdChanged();
				}
			}
		}

		/// <summary>
		/// Same mapping as ActVatCd, paired with the separate ArpVatId integer column; setting one
		/// does not update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="VarChar(25)")]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.OnArpVatCdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
					this.OnArpVatCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2). How VatAmt relates to Amount is not computed here; VatIsAmountIncl is
		/// only stored beside it and is never read by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VatAmt
		{
			get
			{
				return this._VatAmt;
			}
			set
			{
				if ((this._VatAmt != value))
				{
					this.OnVatAmtChanging(value);
					this.SendPropertyChanging();
					this._VatAmt = value;
					this.SendPropertyChanged("VatAmt");
					this.OnVatAmtChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(250), the longest limited text column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText", DbType="VarChar(250)")]
		public string PostText
		{
			get
			{
				return this._PostText;
			}
			set
			{
				if ((this._PostText != value))
				{
					this.OnPostTextChanging(value);
					this.SendPropertyChanging();
					this._PostText = value;
					this.SendPropertyChanged("PostText");
					this.OnPostTextChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) text, accepted without any format check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNo", DbType="VarChar(50)")]
		public string InvoiceNo
		{
			get
			{
				return this._InvoiceNo;
			}
			set
			{
				if ((this._InvoiceNo != value))
				{
					this.OnInvoiceNoChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNo = value;
					this.SendPropertyChanged("InvoiceNo");
					this.OnInvoiceNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2), the counterpart of VatAmt in the same way that AmountCurr stands beside
		/// Amount; no conversion between them happens in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatAmtCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VatAmtCurr
		{
			get
			{
				return this._VatAmtCurr;
			}
			set
			{
				if ((this._VatAmtCurr != value))
				{
					this.OnVatAmtCurrChanging(value);
					this.SendPropertyChanging();
					this._VatAmtCurr = value;
					this.SendPropertyChanged("VatAmtCurr");
					this.OnVatAmtCurrChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable SQL DateTime, with the same range limit as PostDate and VouchDate; this class
		/// never compares it with the other dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if ((this._DueDate != value))
				{
					this.OnDueDateChanging(value);
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
					this.OnDueDateChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) text; nothing here checks its characters or length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNum", DbType="VarChar(20)")]
		public string PayCreditorNum
		{
			get
			{
				return this._PayCreditorNum;
			}
			set
			{
				if ((this._PayCreditorNum != value))
				{
					this.OnPayCreditorNumChanging(value);
					this.SendPropertyChanging();
					this._PayCreditorNum = value;
					this.SendPropertyChanged("PayCreditorNum");
					this.OnPayCreditorNumChanged();
				}
			}
		}
		
		/// <summary>
		/// The only NVarChar column among the payment and bank columns; those beside it are
		/// VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNum", DbType="NVarChar(50)")]
		public string PayIdentifyingNum
		{
			get
			{
				return this._PayIdentifyingNum;
			}
			set
			{
				if ((this._PayIdentifyingNum != value))
				{
					this.OnPayIdentifyingNumChanging(value);
					this.SendPropertyChanging();
					this._PayIdentifyingNum = value;
					this.SendPropertyChanged("PayIdentifyingNum");
					this.OnPayIdentifyingNumChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), the same length as PayCreditorNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="VarChar(20)")]
		public string BankRegNo
		{
			get
			{
				return this._BankRegNo;
			}
			set
			{
				if ((this._BankRegNo != value))
				{
					this.OnBankRegNoChanging(value);
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
					this.OnBankRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="VarChar(50)")]
		public string BankAccNo
		{
			get
			{
				return this._BankAccNo;
			}
			set
			{
				if ((this._BankAccNo != value))
				{
					this.OnBankAccNoChanging(value);
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
					this.OnBankAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), with no check on format or length in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="VarChar(50)")]
		public string SwiftNo
		{
			get
			{
				return this._SwiftNo;
			}
			set
			{
				if ((this._SwiftNo != value))
				{
					this.OnSwiftNoChanging(value);
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
					this.OnSwiftNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="VarChar(50)")]
		public string IbanNo
		{
			get
			{
				return this._IbanNo;
			}
			set
			{
				if ((this._IbanNo != value))
				{
					this.OnIbanNoChanging(value);
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
					this.OnIbanNoChanged();
				}
			}
		}
		
		/// <summary>
		/// The only primary key, so the DataContext tracks each instance by this value.
		/// IsDbGenerated with IDENTITY means the database assigns it on insert, and
		/// AutoSync.OnInsert copies the assigned number back into the field after SubmitChanges.
		/// Before insert it is 0 for every new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				// Setting RowId on a tracked instance raises the same events as any other column,
				// but the key is used to identify the row, so changing it after load alters which
				// row the instance stands for.
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Dim1 to Dim10 are ten identical nullable Int columns, each with its own backing field
		/// and its own pair of hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
		public System.Nullable<int> Dim1
		{
			get
			{
				return this._Dim1;
			}
			set
			{
				if ((this._Dim1 != value))
				{
					this.OnDim1Changing(value);
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
					this.OnDim1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
		public System.Nullable<int> Dim2
		{
			get
			{
				return this._Dim2;
			}
			set
			{
				if ((this._Dim2 != value))
				{
					this.OnDim2Changing(value);
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
					this.OnDim2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
		public System.Nullable<int> Dim3
		{
			get
			{
				return this._Dim3;
			}
			set
			{
				if ((this._Dim3 != value))
				{
					this.OnDim3Changing(value);
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
					this.OnDim3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
		public System.Nullable<int> Dim4
		{
			get
			{
				return this._Dim4;
			}
			set
			{
				if ((this._Dim4 != value))
				{
					this.OnDim4Changing(value);
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
					this.OnDim4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
		public System.Nullable<int> Dim5
		{
			get
			{
				return this._Dim5;
			}
			set
			{
				if ((this._Dim5 != value))
				{
					this.OnDim5Changing(value);
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
					this.OnDim5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
		public System.Nullable<int> Dim6
		{
			get
			{
				return this._Dim6;
			}
			set
			{
				if ((this._Dim6 != value))
				{
					this.OnDim6Changing(value);
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
					this.OnDim6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
		public System.Nullable<int> Dim7
		{
			get
			{
				return this._Dim7;
			}
			set
			{
				if ((this._Dim7 != value))
				{
					this.OnDim7Changing(value);
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
					this.OnDim7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
		public System.Nullable<int> Dim8
		{
			get
			{
				return this._Dim8;
			}
			set
			{
				if ((this._Dim8 != value))
				{
					this.OnDim8Changing(value);
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
					this.OnDim8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
		public System.Nullable<int> Dim9
		{
			get
			{
				return this._Dim9;
			}
			set
			{
				if ((this._Dim9 != value))
				{
					this.OnDim9Changing(value);
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
					this.OnDim9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
		public System.Nullable<int> Dim10
		{
			get
			{
				return this._Dim10;
			}
			set
			{
				if ((this._Dim10 != value))
				{
					this.OnDim10Changing(value);
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
					this.OnDim10Changed();
				}
			}
		}
		
		/// <summary>
		/// From here on the columns are nullable integer ids, each independent, with no foreign-key
		/// association declared in this mapping.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
		public System.Nullable<int> DivisionId
		{
			get
			{
				return this._DivisionId;
			}
			set
			{
				if ((this._DivisionId != value))
				{
					this.OnDivisionIdChanging(value);
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
					this.OnDivisionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
		public System.Nullable<int> DepId
		{
			get
			{
				return this._DepId;
			}
			set
			{
				if ((this._DepId != value))
				{
					this.OnDepIdChanging(value);
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
					this.OnDepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
		public System.Nullable<int> ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.OnProductIdChanging(value);
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
					this.OnProductIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
		public System.Nullable<int> ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.OnProjectIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
					this.OnProjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
		public System.Nullable<int> JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.OnJobTypeIdChanging(value);
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
					this.OnJobTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
		public System.Nullable<int> PlatformId
		{
			get
			{
				return this._PlatformId;
			}
			set
			{
				if ((this._PlatformId != value))
				{
					this.OnPlatformIdChanging(value);
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
					this.OnPlatformIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpDepId", DbType="Int")]
		public System.Nullable<int> EmpDepId
		{
			get
			{
				return this._EmpDepId;
			}
			set
			{
				if ((this._EmpDepId != value))
				{
					this.OnEmpDepIdChanging(value);
					this.SendPropertyChanging();
					this._EmpDepId = value;
					this.SendPropertyChanged("EmpDepId");
					this.OnEmpDepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRespEmpId", DbType="Int")]
		public System.Nullable<int> JobRespEmpId
		{
			get
			{
				return this._JobRespEmpId;
			}
			set
			{
				if ((this._JobRespEmpId != value))
				{
					this.OnJobRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._JobRespEmpId = value;
					this.SendPropertyChanged("JobRespEmpId");
					this.OnJobRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCustRespEmpId", DbType="Int")]
		public System.Nullable<int> JobCustRespEmpId
		{
			get
			{
				return this._JobCustRespEmpId;
			}
			set
			{
				if ((this._JobCustRespEmpId != value))
				{
					this.OnJobCustRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._JobCustRespEmpId = value;
					this.SendPropertyChanged("JobCustRespEmpId");
					this.OnJobCustRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", DbType="Int")]
		public System.Nullable<int> TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				if ((this._TeamId != value))
				{
					this.OnTeamIdChanging(value);
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
					this.OnTeamIdChanged();
				}
			}
		}
		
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
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.OnRegionIdChanging(value);
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
					this.OnRegionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
		public System.Nullable<int> QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				if ((this._QualityLevelId != value))
				{
					this.OnQualityLevelIdChanging(value);
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
					this.OnQualityLevelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to a plain bool, so it can never be null and starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatIsAmountIncl", DbType="Bit NOT NULL")]
		public bool VatIsAmountIncl
		{
			get
			{
				return this._VatIsAmountIncl;
			}
			set
			{
				// Bool inequality: setting false over the default false raises nothing, so a new
				// instance that is never set to true is inserted with false and with no change
				// events recorded.
				if ((this._VatIsAmountIncl != value))
				{
					this.OnVatIsAmountInclChanging(value);
					this.SendPropertyChanging();
					this._VatIsAmountIncl = value;
					this.SendPropertyChanged("VatIsAmountIncl");
					this.OnVatIsAmountInclChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int id with no association; PayModeId and PayMethodId are set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int")]
		public System.Nullable<int> PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.OnPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int")]
		public System.Nullable<int> PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.OnPayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
					this.OnPayMethodIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before each real change with an empty property name. LINQ to SQL's change tracker
		/// subscribes to this event on entities that implement INotifyPropertyChanging, in order to
		/// copy original values on the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name, so data-bound views can refresh
		/// just that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept or extend the notice. Each setter calls it between
		/// its Changing hook and its assignment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised, so an untracked instance created with new
			// changes silently.
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared empty-name args from the static field, never a
				// per-property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Virtual like SendPropertyChanging; it is called by each setter only after the field
		/// holds the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notice, a new args object is created on each call, because
				// each carries a different property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// These partial methods have no body here. A call to a partial method without an
		/// implementation is dropped together with the evaluation of its arguments, so the hooks
		/// cost nothing until they are implemented.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value with the old one still in the field; each
		/// Changed hook takes no argument and runs after PropertyChanged.
		/// </summary>
		partial void OnImportIdChanging(int value);
		partial void OnImportIdChanged();
		partial void OnUserIdChanging(int value);
		partial void OnUserIdChanged();
		partial void OnSeqNumChanging(int value);
		partial void OnSeqNumChanged();
		partial void OnLineNumChanging(int value);
		partial void OnLineNumChanged();
		partial void OnBulkDataChanging(string value);
		partial void OnBulkDataChanged();
		partial void OnField1Changing(string value);
		partial void OnField1Changed();
		partial void OnField2Changing(string value);
		partial void OnField2Changed();
		partial void OnField3Changing(string value);
		partial void OnField3Changed();
		partial void OnField4Changing(string value);
		partial void OnField4Changed();
		partial void OnField5Changing(string value);
		partial void OnField5Changed();
		partial void OnField6Changing(string value);
		partial void OnField6Changed();
		partial void OnField7Changing(string value);
		partial void OnField7Changed();
		partial void OnField8Changing(string value);
		partial void OnField8Changed();
		partial void OnField9Changing(string value);
		partial void OnField9Changed();
		partial void OnField10Changing(string value);
		partial void OnField10Changed();
		partial void OnField11Changing(string value);
		partial void OnField11Changed();
		partial void OnField12Changing(string value);
		partial void OnField12Changed();
		partial void OnField13Changing(string value);
		partial void OnField13Changed();
		partial void OnField14Changing(string value);
		partial void OnField14Changed();
		partial void OnField15Changing(string value);
		partial void OnField15Changed();
		partial void OnField16Changing(string value);
		partial void OnField16Changed();
		partial void OnField17Changing(string value);
		partial void OnField17Changed();
		partial void OnField18Changing(string value);
		partial void OnField18Changed();
		partial void OnField19Changing(string value);
		partial void OnField19Changed();
		partial void OnField20Changing(string value);
		partial void OnField20Changed();
		partial void OnField21Changing(string value);
		partial void OnField21Changed();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnVouchDateChanging(System.Nullable<System.DateTime> value);
		partial void OnVouchDateChanged();
		partial void OnEntryTypeChanging(System.Nullable<int> value);
		partial void OnEntryTypeChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnCurrCdChanging(string value);
		partial void OnCurrCdChanged();
		partial void OnCurrRateChanging(System.Nullable<decimal> value);
		partial void OnCurrRateChanged();
		partial void OnAmountCurrChanging(System.Nullable<decimal> value);
		partial void OnAmountCurrChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnOffEntryTypeChanging(System.Nullable<int> value);
		partial void OnOffEntryTypeChanged();
		partial void OnOffAccNoChanging(string value);
		partial void OnOffAccNoChanged();
		partial void OnActVatCdChanging(string value);
		partial void OnActVatCdChanged();
		partial void OnArpVatCdChanging(string value);
		partial void OnArpVatCdChanged();
		partial void OnVatAmtChanging(System.Nullable<decimal> value);
		partial void OnVatAmtChanged();
		partial void OnPostTextChanging(string value);
		partial void OnPostTextChanged();
		partial void OnInvoiceNoChanging(string value);
		partial void OnInvoiceNoChanged();
		partial void OnVatAmtCurrChanging(System.Nullable<decimal> value);
		partial void OnVatAmtCurrChanged();
		partial void OnDueDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDueDateChanged();
		partial void OnPayCreditorNumChanging(string value);
		partial void OnPayCreditorNumChanged();
		partial void OnPayIdentifyingNumChanging(string value);
		partial void OnPayIdentifyingNumChanged();
		partial void OnBankRegNoChanging(string value);
		partial void OnBankRegNoChanged();
		partial void OnBankAccNoChanging(string value);
		partial void OnBankAccNoChanged();
		partial void OnSwiftNoChanging(string value);
		partial void OnSwiftNoChanged();
		partial void OnIbanNoChanging(string value);
		partial void OnIbanNoChanged();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnDim1Changing(System.Nullable<int> value);
		partial void OnDim1Changed();
		partial void OnDim2Changing(System.Nullable<int> value);
		partial void OnDim2Changed();
		partial void OnDim3Changing(System.Nullable<int> value);
		partial void OnDim3Changed();
		partial void OnDim4Changing(System.Nullable<int> value);
		partial void OnDim4Changed();
		partial void OnDim5Changing(System.Nullable<int> value);
		partial void OnDim5Changed();
		partial void OnDim6Changing(System.Nullable<int> value);
		partial void OnDim6Changed();
		partial void OnDim7Changing(System.Nullable<int> value);
		partial void OnDim7Changed();
		partial void OnDim8Changing(System.Nullable<int> value);
		partial void OnDim8Changed();
		partial void OnDim9Changing(System.Nullable<int> value);
		partial void OnDim9Changed();
		partial void OnDim10Changing(System.Nullable<int> value);
		partial void OnDim10Changed();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnDivisionIdChanging(System.Nullable<int> value);
		partial void OnDivisionIdChanged();
		partial void OnDepIdChanging(System.Nullable<int> value);
		partial void OnDepIdChanged();
		partial void OnProductIdChanging(System.Nullable<int> value);
		partial void OnProductIdChanged();
		partial void OnCustIdChanging(System.Nullable<int> value);
		partial void OnCustIdChanged();
		partial void OnProjectIdChanging(System.Nullable<int> value);
		partial void OnProjectIdChanged();
		partial void OnJobTypeIdChanging(System.Nullable<int> value);
		partial void OnJobTypeIdChanged();
		partial void OnPlatformIdChanging(System.Nullable<int> value);
		partial void OnPlatformIdChanged();
		partial void OnEmpDepIdChanging(System.Nullable<int> value);
		partial void OnEmpDepIdChanged();
		partial void OnJobRespEmpIdChanging(System.Nullable<int> value);
		partial void OnJobRespEmpIdChanged();
		partial void OnJobCustRespEmpIdChanging(System.Nullable<int> value);
		partial void OnJobCustRespEmpIdChanged();
		partial void OnTeamIdChanging(System.Nullable<int> value);
		partial void OnTeamIdChanged();
		partial void OnEmpIdChanging(System.Nullable<int> value);
		partial void OnEmpIdChanged();
		partial void OnCountryIdChanging(System.Nullable<int> value);
		partial void OnCountryIdChanged();
		partial void OnRegionIdChanging(System.Nullable<int> value);
		partial void OnRegionIdChanged();
		partial void OnQualityLevelIdChanging(System.Nullable<int> value);
		partial void OnQualityLevelIdChanged();
		partial void OnActVatIdChanging(System.Nullable<int> value);
		partial void OnActVatIdChanged();
		partial void OnArpVatIdChanging(System.Nullable<int> value);
		partial void OnArpVatIdChanged();
		partial void OnVatIsAmountInclChanging(bool value);
		partial void OnVatIsAmountInclChanged();
		partial void OnPayModeIdChanging(System.Nullable<int> value);
		partial void OnPayModeIdChanged();
		partial void OnPayMethodIdChanging(System.Nullable<int> value);
		partial void OnPayMethodIdChanged();

		/// <summary>
		/// Named by the MetadataType attribute on the entity, so DataAnnotations looks up its
		/// members by name to find attributes for the matching entity properties. As shown, its
		/// members carry no attributes.
		/// </summary>
		internal sealed class FinJournalFileImportDataMetadata
		{
			/// <summary>
			/// Private and empty: the class is only read through reflection for its member
			/// attributes and never needs to be instantiated.
			/// </summary>
			private FinJournalFileImportDataMetadata()
			{
			}

			/// <summary>
			/// The members mirror the entity's mapped properties by name and type, listed
			/// alphabetically rather than in column order; an attribute added to one applies to the
			/// entity property with the same name.
			/// </summary>
			public string AccNo { get; set; }

			public string ActVatCd { get; set; }

			public int? ActVatId { get; set; }

			public decimal? Amount { get; set; }

			public decimal? AmountCurr { get; set; }

			public string ArpVatCd { get; set; }

			public int? ArpVatId { get; set; }

			public string BankAccNo { get; set; }

			public string BankRegNo { get; set; }

			public string BulkData { get; set; }

			public int? CountryId { get; set; }

			public string CurrCd { get; set; }

			public decimal? CurrRate { get; set; }

			public int? CustId { get; set; }

			public int? DepId { get; set; }

			public int? Dim1 { get; set; }

			public int? Dim10 { get; set; }

			public int? Dim2 { get; set; }

			public int? Dim3 { get; set; }

			public int? Dim4 { get; set; }

			public int? Dim5 { get; set; }

			public int? Dim6 { get; set; }

			public int? Dim7 { get; set; }

			public int? Dim8 { get; set; }

			public int? Dim9 { get; set; }

			public int? DivisionId { get; set; }

			public DateTime? DueDate { get; set; }

			public int? EmpDepId { get; set; }

			public int? EmpId { get; set; }

			public int? EntryType { get; set; }

			public string Field1 { get; set; }

			public string Field10 { get; set; }

			public string Field11 { get; set; }

			public string Field12 { get; set; }

			public string Field13 { get; set; }

			public string Field14 { get; set; }

			public string Field15 { get; set; }

			public string Field16 { get; set; }

			public string Field17 { get; set; }

			public string Field18 { get; set; }

			public string Field19 { get; set; }

			public string Field2 { get; set; }

			public string Field20 { get; set; }

			public string Field21 { get; set; }

			public string Field3 { get; set; }

			public string Field4 { get; set; }

			public string Field5 { get; set; }

			public string Field6 { get; set; }

			public string Field7 { get; set; }

			public string Field8 { get; set; }

			public string Field9 { get; set; }

			public string IbanNo { get; set; }

			/// <summary>
			/// Kept as non-nullable int to match the Int NOT NULL ImportId on the entity.
			/// </summary>
			public int ImportId { get; set; }

			public string InvoiceNo { get; set; }

			public int? JobCustRespEmpId { get; set; }

			public int? JobId { get; set; }

			public int? JobRespEmpId { get; set; }

			public int? JobTypeId { get; set; }

			public int LineNum { get; set; }

			public string OffAccNo { get; set; }

			public int? OffEntryType { get; set; }

			public string PayCreditorNum { get; set; }

			public string PayIdentifyingNum { get; set; }

			public int? PayMethodId { get; set; }

			public int? PayModeId { get; set; }

			public int? PlatformId { get; set; }

			public DateTime? PostDate { get; set; }

			public string PostText { get; set; }

			public int? ProductId { get; set; }

			public int? ProjectId { get; set; }

			public int? QualityLevelId { get; set; }

			public int? RegionId { get; set; }

			/// <summary>
			/// Non-nullable like the entity's RowId key; the identity and key settings live only on
			/// the entity's ColumnAttribute, not here.
			/// </summary>
			public int RowId { get; set; }

			public int SeqNum { get; set; }

			public string SwiftNo { get; set; }

			public int? TeamId { get; set; }

			public int UserId { get; set; }

			public decimal? VatAmt { get; set; }

			public decimal? VatAmtCurr { get; set; }

			/// <summary>
			/// A plain bool, matching the Bit NOT NULL mapping of the entity property.
			/// </summary>
			public bool VatIsAmountIncl { get; set; }

			public DateTime? VouchDate { get; set; }

			public string VouchNo { get; set; }
		}
	}
}
