/*
 * Maps one row of the database table dbo.FinJournalFileImportData to a LINQ to SQL entity, so a
 * DataContext can query, insert, update and delete these rows through the properties below. Each
 * mapped property pairs with a private backing field named in its Storage setting. LINQ to SQL
 * fills those fields directly when it reads rows, while code that sets a property goes through a
 * setter that compares, raises PropertyChanging, stores and then raises PropertyChanged. The
 * change tracker relies on that order to learn about an edit before it happens. A row holds
 * required integer columns, one bulk text column, thirty-two untyped text columns and many typed
 * nullable columns, with RowId as the identity primary key the database assigns on insert.
 */
namespace WorkBook.Server.Services.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the dbo.FinJournalFileImportData table, and LINQ to SQL builds its SQL
	/// against this name, so renaming the table means changing it here too. Implementing both
	/// notification interfaces lets a DataContext track edits by listening to events instead of
	/// keeping a full copy of every loaded row to compare at submit time.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalFileImportData")]
	public class FinJournalFileImportData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object sent with every PropertyChanging event, which saves an allocation
		/// per change. Its property name is empty, so listeners learn only that something on this
		/// row is about to change, not which member. The PropertyChanged event, by contrast,
		/// carries the real name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// LINQ to SQL writes these backing fields directly when it materializes a row, bypassing
		/// the setters, so loading a row raises no change events. Non-nullable fields such as this
		/// one start at 0 on a new object until assigned.
		/// </summary>
		private int _ImportId;
		
		private int _UserId;
		
		private int _SeqNum;
		
		private int _LineNum;
		
		/// <summary>
		/// Holds the NText column, whose strings can be far larger than the length-limited nvarchar
		/// columns further down.
		/// </summary>
		private string _BulkData;
		
		/// <summary>
		/// Backing stores for the thirty-two NVarChar(MAX) text columns. All start null, and a null
		/// left unset on insert is stored as SQL NULL.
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
		
		private string _Field22;
		
		private string _Field23;
		
		private string _Field24;
		
		private string _Field25;
		
		private string _Field26;
		
		private string _Field27;
		
		private string _Field28;
		
		private string _Field29;
		
		private string _Field30;
		
		private string _Field31;
		
		private string _Field32;
		
		/// <summary>
		/// From here on, the typed columns use Nullable&lt;T&gt; wherever the database column
		/// allows NULL. An unset value therefore stays null and is written as SQL NULL, rather than
		/// as a default such as 0 or DateTime.MinValue.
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
		/// Storage for the identity primary key, which stays zero until the database assigns a
		/// value on insert.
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
		/// One of the few non-nullable fields outside the leading integers, so a new object holds
		/// false until set.
		/// </summary>
		private bool _VatIsAmountIncl;
		
		private System.Nullable<int> _PayModeId;
		
		private System.Nullable<int> _PayMethodId;

		
    	/// <summary>
    	/// LINQ to SQL needs a public parameterless constructor to create instances while reading
    	/// rows. This one leaves every field at its default (0, false or null), and the fields are
    	/// filled afterwards.
    	/// </summary>
    	public FinJournalFileImportData()
		{
		}
		
		/// <summary>
		/// ImportId, UserId, SeqNum and LineNum are the required integer columns (Int NOT NULL).
		/// Because their .NET type is int they can never be null here, and a row inserted without
		/// setting them is saved with 0.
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
				// Setting the same value again returns early, so no events fire and the change
				// tracker does not mark the row as modified. An unchanged assignment therefore
				// causes no UPDATE on submit.
				if ((this._ImportId != value))
				{
					// PropertyChanging must fire before the field is overwritten, because the
					// tracker uses it to record the original values while they are still present.
					// If these two lines were swapped, the new value could be captured as the
					// original and the change could be lost at submit time.
					this.SendPropertyChanging();
					this._ImportId = value;
					// Fires only after the store, so listeners that read ImportId inside their
					// handler see the new value. The name passed must match the property name
					// exactly for bindings keyed on it.
					this.SendPropertyChanged("ImportId");
				}
			}
		}
		
		/// <summary>
		/// Required integer column that follows the same compare, notify, store, notify sequence as
		/// ImportId.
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
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		/// <summary>
		/// Required integer column. Nothing in this class keeps SeqNum unique or ordered, so any
		/// such rule must be kept by the code that fills these rows.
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
					this.SendPropertyChanging();
					this._SeqNum = value;
					this.SendPropertyChanged("SeqNum");
				}
			}
		}
		
		/// <summary>
		/// Required integer column that is saved as 0 when left unset on a new row.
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
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check that LINQ to
		/// SQL adds to the WHERE clause of UPDATE and DELETE statements. SQL Server cannot compare
		/// NText values with =, so including the column would make those statements fail. The cost
		/// is that a concurrent change to BulkData alone is not detected.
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
				// For strings, != compares contents rather than references, so assigning an equal
				// string built elsewhere fires no events. Changing from null to "" counts as a
				// change, and so does "" to null.
				if ((this._BulkData != value))
				{
					this.SendPropertyChanging();
					this._BulkData = value;
					this.SendPropertyChanged("BulkData");
				}
			}
		}
		
		/// <summary>
		/// First of the thirty-two NVarChar(MAX) columns Field1 through Field32, all plain strings
		/// that this class neither parses nor validates. They keep the default UpdateCheck, so
		/// unlike BulkData they take part in concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field1", DbType="NVarChar(MAX)")]
		public string Field1
		{
			get
			{
				return this._Field1;
			}
			set
			{
				if ((this._Field1 != value))
				{
					this.SendPropertyChanging();
					this._Field1 = value;
					this.SendPropertyChanged("Field1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field2", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field2 = value;
					this.SendPropertyChanged("Field2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field3", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field3 = value;
					this.SendPropertyChanged("Field3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field4", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field4 = value;
					this.SendPropertyChanged("Field4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field5", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field5 = value;
					this.SendPropertyChanged("Field5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field6", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field6 = value;
					this.SendPropertyChanged("Field6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field7", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field7 = value;
					this.SendPropertyChanged("Field7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field8", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field8 = value;
					this.SendPropertyChanged("Field8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field9", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field9 = value;
					this.SendPropertyChanged("Field9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field10", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field10 = value;
					this.SendPropertyChanged("Field10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field11", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field11 = value;
					this.SendPropertyChanged("Field11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field12", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field12 = value;
					this.SendPropertyChanged("Field12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field13", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field13 = value;
					this.SendPropertyChanged("Field13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field14", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field14 = value;
					this.SendPropertyChanged("Field14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field15", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field15 = value;
					this.SendPropertyChanged("Field15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field16", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field16 = value;
					this.SendPropertyChanged("Field16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field17", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field17 = value;
					this.SendPropertyChanged("Field17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field18", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field18 = value;
					this.SendPropertyChanged("Field18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field19", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field19 = value;
					this.SendPropertyChanged("Field19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field20", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field20 = value;
					this.SendPropertyChanged("Field20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field21", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Field21 = value;
					this.SendPropertyChanged("Field21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field22", DbType="NVarChar(MAX)")]
		public string Field22
		{
			get
			{
				return this._Field22;
			}
			set
			{
				if ((this._Field22 != value))
				{
					this.SendPropertyChanging();
					this._Field22 = value;
					this.SendPropertyChanged("Field22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field23", DbType="NVarChar(MAX)")]
		public string Field23
		{
			get
			{
				return this._Field23;
			}
			set
			{
				if ((this._Field23 != value))
				{
					this.SendPropertyChanging();
					this._Field23 = value;
					this.SendPropertyChanged("Field23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field24", DbType="NVarChar(MAX)")]
		public string Field24
		{
			get
			{
				return this._Field24;
			}
			set
			{
				if ((this._Field24 != value))
				{
					this.SendPropertyChanging();
					this._Field24 = value;
					this.SendPropertyChanged("Field24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field25", DbType="NVarChar(MAX)")]
		public string Field25
		{
			get
			{
				return this._Field25;
			}
			set
			{
				if ((this._Field25 != value))
				{
					this.SendPropertyChanging();
					this._Field25 = value;
					this.SendPropertyChanged("Field25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field26", DbType="NVarChar(MAX)")]
		public string Field26
		{
			get
			{
				return this._Field26;
			}
			set
			{
				if ((this._Field26 != value))
				{
					this.SendPropertyChanging();
					this._Field26 = value;
					this.SendPropertyChanged("Field26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field27", DbType="NVarChar(MAX)")]
		public string Field27
		{
			get
			{
				return this._Field27;
			}
			set
			{
				if ((this._Field27 != value))
				{
					this.SendPropertyChanging();
					this._Field27 = value;
					this.SendPropertyChanged("Field27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field28", DbType="NVarChar(MAX)")]
		public string Field28
		{
			get
			{
				return this._Field28;
			}
			set
			{
				if ((this._Field28 != value))
				{
					this.SendPropertyChanging();
					this._Field28 = value;
					this.SendPropertyChanged("Field28");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field29", DbType="NVarChar(MAX)")]
		public string Field29
		{
			get
			{
				return this._Field29;
			}
			set
			{
				if ((this._Field29 != value))
				{
					this.SendPropertyChanging();
					this._Field29 = value;
					this.SendPropertyChanged("Field29");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field30", DbType="NVarChar(MAX)")]
		public string Field30
		{
			get
			{
				return this._Field30;
			}
			set
			{
				if ((this._Field30 != value))
				{
					this.SendPropertyChanging();
					this._Field30 = value;
					this.SendPropertyChanged("Field30");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field31", DbType="NVarChar(MAX)")]
		public string Field31
		{
			get
			{
				return this._Field31;
			}
			set
			{
				if ((this._Field31 != value))
				{
					this.SendPropertyChanging();
					this._Field31 = value;
					this.SendPropertyChanged("Field31");
				}
			}
		}
		
		/// <summary>
		/// Last of the generic text columns; the typed columns start right after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field32", DbType="NVarChar(MAX)")]
		public string Field32
		{
			get
			{
				return this._Field32;
			}
			set
			{
				if ((this._Field32 != value))
				{
					this.SendPropertyChanging();
					this._Field32 = value;
					this.SendPropertyChanged("Field32");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime mapped to SQL DateTime. That SQL type covers a narrower range than
		/// .NET DateTime, starting in the year 1753, so a value such as DateTime.MinValue passes
		/// this setter but is rejected when the row is saved.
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
				// With Nullable<T>, != is lifted: null against null counts as equal and fires
				// nothing, while null against a value counts as a change. For example, with the
				// field null, setting PostDate to null raises no events, and setting it to a date
				// raises both events and stores the date.
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		/// <summary>
		/// The nvarchar(50) limit is not checked here. A longer string is accepted by the setter
		/// and only meets the limit when the row reaches the database, and the same holds for every
		/// length-limited string column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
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
		/// Has the same SQL DateTime range limit as PostDate. Nothing here orders VouchDate
		/// relative to PostDate or DueDate.
		/// </summary>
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
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable int. The class gives no meaning to particular values and accepts any int or
		/// null.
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
					this.SendPropertyChanging();
					this._EntryType = value;
					this.SendPropertyChanged("EntryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		/// <summary>
		/// Limited to 10 characters, and the class does not check the code against any list.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrCd", DbType="nvarchar(10)")]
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
					this.SendPropertyChanging();
					this._CurrCd = value;
					this.SendPropertyChanged("CurrCd");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,9) keeps nine digits after the point, unlike the amount columns that keep
		/// two, so a rate such as 7.123456789 fits the column fully.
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
				// Decimal equality compares value, not scale. With 1.0 stored, setting 1.00 counts
				// as equal, fires no events and leaves 1.0 in place.
				if ((this._CurrRate != value))
				{
					this.SendPropertyChanging();
					this._CurrRate = value;
					this.SendPropertyChanged("CurrRate");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) allows two digits after the point and up to sixteen before it, so a value
		/// such as 12345.678 carries more precision than the column holds.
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
					this.SendPropertyChanging();
					this._AmountCurr = value;
					this.SendPropertyChanged("AmountCurr");
				}
			}
		}
		
		/// <summary>
		/// Has the same Decimal(18,2) shape as AmountCurr. This class does not link the two through
		/// CurrRate, and nothing here computes one from the other.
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
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Nullable int like EntryType, and the class sets no rule tying the two together.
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
					this.SendPropertyChanging();
					this._OffEntryType = value;
					this.SendPropertyChanged("OffEntryType");
				}
			}
		}
		
		/// <summary>
		/// Allows 25 characters, half of AccNo's 50, so a value that fits AccNo may not fit here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffAccNo", DbType="nvarchar(25)")]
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
					this.SendPropertyChanging();
					this._OffAccNo = value;
					this.SendPropertyChanged("OffAccNo");
				}
			}
		}
		
		/// <summary>
		/// ActVatCd and ArpVatCd are 25-character text codes, while ActVatId and ArpVatId further
		/// down are separate nullable ints. Nothing in this class keeps a code and its int in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatCd", DbType="nvarchar(25)")]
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
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(25)")]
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
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
				}
			}
		}
		
		/// <summary>
		/// VatAmt and VatAmtCurr are separate Decimal(18,2) values. No code here derives either of
		/// them from Amount or from the VatIsAmountIncl flag.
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
					this.SendPropertyChanging();
					this._VatAmt = value;
					this.SendPropertyChanged("VatAmt");
				}
			}
		}
		
		/// <summary>
		/// At 250 characters, this is the longest length-limited text column in the typed set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText", DbType="nvarchar(250)")]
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
					this.SendPropertyChanging();
					this._PostText = value;
					this.SendPropertyChanged("PostText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._InvoiceNo = value;
					this.SendPropertyChanged("InvoiceNo");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._VatAmtCurr = value;
					this.SendPropertyChanged("VatAmtCurr");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a value left null is saved as SQL NULL; the same SQL DateTime range limit
		/// as PostDate applies.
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
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}
		
		/// <summary>
		/// BankRegNo shares this 20-character limit, while PayIdentifyingNum allows 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNum", DbType="nvarchar(20)")]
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
					this.SendPropertyChanging();
					this._PayCreditorNum = value;
					this.SendPropertyChanged("PayCreditorNum");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PayIdentifyingNum = value;
					this.SendPropertyChanged("PayIdentifyingNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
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
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
				}
			}
		}
		
		/// <summary>
		/// SwiftNo and IbanNo both allow 50 characters, and this class checks neither for format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
				}
			}
		}
		
		/// <summary>
		/// Primary key filled by the database. IsDbGenerated leaves it out of the INSERT, and
		/// AutoSync.OnInsert makes LINQ to SQL read the new identity back into _RowId after the
		/// insert. For example, a new row holds 0 here and, after SubmitChanges, holds whatever
		/// identity the table assigned. The DataContext keys its identity cache on this value and
		/// refuses changes to the key of a tracked entity.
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
				// A new object's RowId can be assigned before insert, but IsDbGenerated means LINQ
				// to SQL leaves it out of the INSERT and overwrites it with the generated value
				// afterwards.
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		/// <summary>
		/// Dim1 through Dim10 are ten nullable int columns with identical mapping and setters. A
		/// null means no value and is saved as SQL NULL.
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
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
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
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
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
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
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
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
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
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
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
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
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
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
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
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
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
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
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
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
				}
			}
		}
		
		/// <summary>
		/// From JobId through PayMethodId, apart from VatIsAmountIncl, each column is a nullable
		/// int that behaves like the Dim columns. The class defines no relationships to other
		/// tables, so these values are plain numbers here and are not checked against anything
		/// before submit.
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
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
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
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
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
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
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
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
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
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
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
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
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
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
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
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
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
					this.SendPropertyChanging();
					this._EmpDepId = value;
					this.SendPropertyChanged("EmpDepId");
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
					this.SendPropertyChanging();
					this._JobRespEmpId = value;
					this.SendPropertyChanged("JobRespEmpId");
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
					this.SendPropertyChanging();
					this._JobCustRespEmpId = value;
					this.SendPropertyChanged("JobCustRespEmpId");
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
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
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
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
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
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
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
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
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
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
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
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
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
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to bool, so it has no null state, and a new row saves false unless
		/// the property is set.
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
				// Setting false on a new row changes nothing and raises no events, because the
				// field already holds false.
				if ((this._VatIsAmountIncl != value))
				{
					this.SendPropertyChanging();
					this._VatIsAmountIncl = value;
					this.SendPropertyChanged("VatIsAmountIncl");
				}
			}
		}
		
		/// <summary>
		/// Any added column needs its own private field named in Storage and the same
		/// compare-and-notify setter; a setter that skips the notifications leaves edits unseen by
		/// the change tracker.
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
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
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
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		/// <summary>
		/// Raised before any property value changes; subscribers receive the shared args with an
		/// empty name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property value changes, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter right before it overwrites a field. It is virtual, so a subclass
		/// can add work, but an override that skips the base call stops the DataContext from
		/// learning of edits.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, as on an object not attached to a DataContext and not bound
			// anywhere, the call does nothing.
			if ((this.PropertyChanging != null))
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		/// <summary>
		/// Called after each store with the property name, and builds a fresh args object each time
		/// because the name differs per call.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Without this null check, raising the event with no subscribers would throw a
			// NullReferenceException.
			if ((this.PropertyChanged != null))
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
#pragma warning restore 1591
