/*
 * Holds two LINQ to SQL mapping classes that carry column values and report changes but contain no
 * business logic. JobAdjustmentDetail maps rows of dbo.JobAdjustmentDetails, keyed by an identity
 * RecordId that the database generates. CollectedDlgDataView has an empty table name and, per its
 * summary, maps the columns returned by a SQL statement rather than one table. In both classes
 * each setter ignores an assignment equal to the current value. Otherwise it raises
 * PropertyChanging, stores the value exactly as given, then raises PropertyChanged with the
 * property's name. No setter validates ranges or lengths, or derives one column from another.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    ///<summary>
    /// Mapping for the SQL table "dbo.JobAdjustmentDetails"
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobAdjustmentDetails")]
    public class JobAdjustmentDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared instance with an empty property name serves every changing notification,
        /// so listeners learn that some property will change but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each field is the Storage target named in a Column attribute, so LINQ to SQL fills it
        /// directly when materializing rows and skips the setters and their events.
        /// </summary>
        private int _RecordId;
        private System.Nullable<int> _JobReservationId;
        private int _JobId;
        private int _AdjustmentNumber;
        private System.Nullable<System.DateTime> _AdjustmentDate;
        private System.Nullable<int> _CurrencyId;
        private string _CurrencyCode;
        private int _ExpType;
        private string _ExpTypeDescr;
        /// <summary>
        /// Money columns are nullable decimals: null stands for SQL NULL and stays distinct from 0.
        /// </summary>
        private System.Nullable<decimal> _Price;
        private System.Nullable<decimal> _Expense;
        private System.Nullable<decimal> _ExpensePartInvoiced;
        private System.Nullable<decimal> _PreviouslyAdjustments;
        private System.Nullable<decimal> _ActualTALRATOR;
        private System.Nullable<decimal> _NewAdjustment;
        private System.Nullable<decimal> _CompletionRate;
        private System.Nullable<decimal> _NewTALRATOR;
        private System.Nullable<decimal> _PreviouslyPartielInvoiced;

		/// <summary>
		/// No associations exist here, so there is nothing to initialize; every field starts at its
		/// type's default.
		/// </summary>
		public JobAdjustmentDetail()
		{
		}
		
		/// <summary>
		/// Because the column is IsDbGenerated, the DataContext leaves it out of inserts.
		/// AutoSync.OnInsert then reads the generated identity back into RecordId after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobReservationId", DbType="Int")]
		public System.Nullable<int> JobReservationId
		{
			get
			{
				return this._JobReservationId;
			}
			set
			{
				// The lifted != on nullable ints treats null == null as equal, so assigning null
				// twice raises nothing, while switching from null to 0 counts as a change and
				// notifies.
				if ((this._JobReservationId != value))
				{
					this.SendPropertyChanging();
					this._JobReservationId = value;
					this.SendPropertyChanged("JobReservationId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdjustmentNumber", DbType="Int NOT NULL")]
		public int AdjustmentNumber
		{
			get
			{
				return this._AdjustmentNumber;
			}
			set
			{
				if ((this._AdjustmentNumber != value))
				{
					this.SendPropertyChanging();
					this._AdjustmentNumber = value;
					this.SendPropertyChanged("AdjustmentNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdjustmentDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AdjustmentDate
		{
			get
			{
				return this._AdjustmentDate;
			}
			set
			{
				if ((this._AdjustmentDate != value))
				{
					this.SendPropertyChanging();
					this._AdjustmentDate = value;
					this.SendPropertyChanged("AdjustmentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(25)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				// String != compares by value and ordinally, so the same text in a new string
				// object raises no events, but a change of letter case does.
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpType", DbType="Int NOT NULL")]
		public int ExpType
		{
			get
			{
				return this._ExpType;
			}
			set
			{
				if ((this._ExpType != value))
				{
					this.SendPropertyChanging();
					this._ExpType = value;
					this.SendPropertyChanged("ExpType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpTypeDescr", DbType="NVarChar(128)")]
		public string ExpTypeDescr
		{
			get
			{
				return this._ExpTypeDescr;
			}
			set
			{
				if ((this._ExpTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._ExpTypeDescr = value;
					this.SendPropertyChanged("ExpTypeDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expense", DbType="Money")]
		public System.Nullable<decimal> Expense
		{
			get
			{
				return this._Expense;
			}
			set
			{
				if ((this._Expense != value))
				{
					this.SendPropertyChanging();
					this._Expense = value;
					this.SendPropertyChanged("Expense");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpensePartInvoiced", DbType="Money")]
		public System.Nullable<decimal> ExpensePartInvoiced
		{
			get
			{
				return this._ExpensePartInvoiced;
			}
			set
			{
				if ((this._ExpensePartInvoiced != value))
				{
					this.SendPropertyChanging();
					this._ExpensePartInvoiced = value;
					this.SendPropertyChanged("ExpensePartInvoiced");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviouslyAdjustments", DbType="Money")]
		public System.Nullable<decimal> PreviouslyAdjustments
		{
			get
			{
				return this._PreviouslyAdjustments;
			}
			set
			{
				if ((this._PreviouslyAdjustments != value))
				{
					this.SendPropertyChanging();
					this._PreviouslyAdjustments = value;
					this.SendPropertyChanged("PreviouslyAdjustments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualTALRATOR", DbType="Money")]
		public System.Nullable<decimal> ActualTALRATOR
		{
			get
			{
				return this._ActualTALRATOR;
			}
			set
			{
				if ((this._ActualTALRATOR != value))
				{
					this.SendPropertyChanging();
					this._ActualTALRATOR = value;
					this.SendPropertyChanged("ActualTALRATOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewAdjustment", DbType="Money")]
		public System.Nullable<decimal> NewAdjustment
		{
			get
			{
				return this._NewAdjustment;
			}
			set
			{
				if ((this._NewAdjustment != value))
				{
					this.SendPropertyChanging();
					this._NewAdjustment = value;
					this.SendPropertyChanged("NewAdjustment");
				}
			}
		}
		
		/// <summary>
		/// The value is stored in a Money column, so SQL Server keeps four decimal places; a rate
		/// such as 0.12345 is rounded there, while the in-memory value stays unrounded until the
		/// row is read again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletionRate", DbType="Money")]
		public System.Nullable<decimal> CompletionRate
		{
			get
			{
				return this._CompletionRate;
			}
			set
			{
				if ((this._CompletionRate != value))
				{
					this.SendPropertyChanging();
					this._CompletionRate = value;
					this.SendPropertyChanged("CompletionRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTALRATOR", DbType="Money")]
		public System.Nullable<decimal> NewTALRATOR
		{
			get
			{
				return this._NewTALRATOR;
			}
			set
			{
				if ((this._NewTALRATOR != value))
				{
					this.SendPropertyChanging();
					this._NewTALRATOR = value;
					this.SendPropertyChanged("NewTALRATOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviouslyPartielInvoiced", DbType="Money")]
		public System.Nullable<decimal> PreviouslyPartielInvoiced
		{
			get
			{
				return this._PreviouslyPartielInvoiced;
			}
			set
			{
				if ((this._PreviouslyPartielInvoiced != value))
				{
					this.SendPropertyChanging();
					this._PreviouslyPartielInvoiced = value;
					this.SendPropertyChanged("PreviouslyPartielInvoiced");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// PropertyChanging is raised before the field is overwritten, so handlers still see the
		/// old value on the object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args carrying the literal name passed by the setter, so a
		/// renamed property must also have its string renamed or listeners filtering by name will
		/// miss it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// Mapping "anonymous type" the sql statement
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class CollectedDlgDataView : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The empty table name binds this class to no table; the mapping only describes which
        /// result columns fill which fields.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Column order in the SQL result does not matter, because LINQ to SQL matches result
        /// columns to these fields by the mapped property names.
        /// </summary>
        private bool _RegDescrReq;
        private string _RegDescrInternal;
        private string _RegDescr;
        private System.Nullable<decimal> _RegHrs;
        private System.DateTime _RegDate;
        private int _JobID;
        private string _JobNavn;
        private string _EmpName;
        private int _RecId;
        private string _CustName;
        
		/// <summary>
		/// The constructor sets nothing, so non-nullable fields such as RegDate and JobID keep
		/// their type defaults until a row fills them.
		/// </summary>
		public CollectedDlgDataView()
		{
		}

		/// <summary>
		/// A NOT NULL bit column maps to a plain bool, so a NULL in the result cannot be
		/// represented here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
		public bool RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				if ((this._RegDescrReq != value))
				{
					this.SendPropertyChanging();
					this._RegDescrReq = value;
					this.SendPropertyChanged("RegDescrReq");
				}
			}
		}
		
		/// <summary>
		/// RegDescrInternal is NVarChar(MAX) while RegDescr is limited to 1000; the setters enforce
		/// neither length, since the DbType only declares the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
		public string RegDescrInternal
		{
			get
			{
				return this._RegDescrInternal;
			}
			set
			{
				if ((this._RegDescrInternal != value))
				{
					this.SendPropertyChanging();
					this._RegDescrInternal = value;
					this.SendPropertyChanged("RegDescrInternal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="nvarchar(1000)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}
		
		/// <summary>
		/// Hours are held in a nullable Money column, so a missing value stays null instead of
		/// becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime that holds DateTime.MinValue until a row fills it.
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
		/// JobID and RecId are both marked IsPrimaryKey, so the DataContext identifies a row by the
		/// pair; two results with the same JobID and RecId resolve to one tracked object.
		/// UpdateCheck.Never leaves JobID out of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps JobNavn out of the WHERE clause used for concurrency checks on
		/// update or delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as never null for LINQ to SQL, but the setter does not
		/// stop a null from being assigned in code.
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
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		/// <summary>
		/// RecId is declared as a database-generated identity that is synced back on insert, the
		/// same as RecordId above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// Declared the same way as Cust.CustName, NVarChar(250) and not null, so the value can be
		/// copied from a Cust row unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The same helper as in JobAdjustmentDetail, raised before every real change with the
		/// shared empty-named args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name passed in is the literal string from each setter, so listeners see exactly that
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
