/*
 * Maps employee, company and consolidation-proposal rows to LINQ to SQL entity classes, and
 * supplies a DataContext that exposes typed tables and wraps the consolidation stored procedures
 * and table-valued functions. Each entity setter compares the new value with its backing field
 * and, only when they differ, raises PropertyChanging before the write and PropertyChanged after
 * it, so the context's change tracker can see edits without keeping a copy of every loaded row.
 * The context builds its model from one static attribute-based mapping source that reads the
 * Table, Column, Function and Parameter attributes below. Callers create a context, then query its
 * tables, call procedures that return an integer code, or compose table-valued functions into
 * queries that run on enumeration.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    /// <summary>
    /// Employee rows from dbo.Emp: an integer key and a required name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
    public class Employee : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance serves every changing notification, because SendPropertyChanging
        /// takes no property name; listeners get an empty name and cannot tell which property is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EmpId;
        
        private string _EmpName;

		public Employee()
        {
        }		

        /// <summary>
        /// As the primary key, EmpId drives the context's identity cache: two queries in one
        /// context that return the same EmpId yield the same Employee object.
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
                // Assigning the value already held raises no events, so the entity is not marked
                // as modified.
                if ((this._EmpId != value))
                {
                    // Changing has to fire before the field is overwritten, so a tracker listening
                    // to it can still record the original value.
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Storage names the backing field, so LINQ to SQL writes _EmpName directly when it
        /// materializes a row, and loading raises none of the setter's events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal but separate
                // string is treated as no change.
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        
		public event PropertyChangingEventHandler PropertyChanging;
        
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check lets a setter run on an object with no subscribers, such as one built by
		/// hand before it is attached to a context.
		/// </summary>
		protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, each changed notification carries a new args object with the
        /// property name the setter passes in.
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
    /// Company rows from dbo.Comp, with an integer key, a required name and a short initial.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    public class Company : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CompID;
        
        private string _CompName;
        
        private string _CompInitial;
                
		public Company()
        {
        }
        
        /// <summary>
        /// CompID is the identity key for Company objects within one context.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// CompInitial holds at most six characters in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="nvarchar(6)", CanBeNull=false)]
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
        
 		public event PropertyChangingEventHandler PropertyChanging;
 		
		public event PropertyChangedEventHandler PropertyChanged;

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
		
        /// <summary>
        /// The display text puts the initial before the name, so "ABC" and "Alpha" give "ABC -
        /// Alpha"; a null part joins as empty text, so a null initial gives " - Alpha".
        /// </summary>
        public override string ToString()
        {
            return CompInitial + " - " + CompName;
        }
	}

    /// <summary>
    /// One row per consolidation journal proposal, holding its period range, transaction date,
    /// currency and creator name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class ConsolidationLedgerProposalsList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ConsolidationJournalId;
        
        private System.Nullable<int> _JournalNumber;
        
        private System.Nullable<System.DateTime> _FromDate;
        
        private System.Nullable<System.DateTime> _ToDate;
        
        private System.Nullable<System.DateTime> _TransactionDate;
        
        private string _Currency;
        
        private string _EmpName;

		public ConsolidationLedgerProposalsList()
        {
        }

        /// <summary>
        /// The database assigns the key as an identity. After an insert is submitted,
        /// AutoSync.OnInsert reads the generated value back into this property, and a value set
        /// before the insert is not sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationJournalId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ConsolidationJournalId
        {
            get
            {
                return this._ConsolidationJournalId;
            }
            set
            {
                if ((this._ConsolidationJournalId != value))
                {
                    this.SendPropertyChanging();
                    this._ConsolidationJournalId = value;
                    this.SendPropertyChanged("ConsolidationJournalId");
                }
            }
        }
        
        /// <summary>
        /// JournalNumber maps to a nullable Int column, so a row without a number reads as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
        public System.Nullable<int> JournalNumber
        {
            get
            {
                return this._JournalNumber;
            }
            set
            {
                if ((this._JournalNumber != value))
                {
                    this.SendPropertyChanging();
                    this._JournalNumber = value;
                    this.SendPropertyChanged("JournalNumber");
                }
            }
        }
        
        /// <summary>
        /// FromDate and ToDate bound the proposal's period, and their setters follow the same
        /// compare-then-notify pattern as the other columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime NOT NULL")]
        public System.Nullable<System.DateTime> FromDate
        {
            get
            {
                return this._FromDate;
            }
            set
            {
                if ((this._FromDate != value))
                {
                    this.SendPropertyChanging();
                    this._FromDate = value;
                    this.SendPropertyChanged("FromDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime NOT NULL")]
        public System.Nullable<System.DateTime> ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this.SendPropertyChanging();
                    this._ToDate = value;
                    this.SendPropertyChanged("ToDate");
                }
            }
        }
        
        /// <summary>
        /// The property is named CreatedDate while the column is TransactionDate. LINQ queries use
        /// the property name, SQL uses the column name, and change notifications report
        /// "CreatedDate".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TransactionDate", Storage="_TransactionDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return this._TransactionDate;
            }
            set
            {
                if ((this._TransactionDate != value))
                {
                    this.SendPropertyChanging();
                    this._TransactionDate = value;
                    this.SendPropertyChanged("CreatedDate");
                }
            }
        }
        
        /// <summary>
        /// Currency is read from the IsoCode column, which is limited to ten characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsoCode", Storage="_Currency", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                if ((this._Currency != value))
                {
                    this.SendPropertyChanging();
                    this._Currency = value;
                    this.SendPropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// CreatedBy is stored in the _EmpName field and mapped to the EmpName column, and its
        /// notifications report "CreatedBy".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="EmpName", Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string CreatedBy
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
                    this.SendPropertyChanged("CreatedBy");
                }
            }
        }
        
		public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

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

	/// <summary>
	/// The context's tables and procedure wrappers are all bound to the database named in this
	/// attribute.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ConsolidationCompanyLedgerDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static mapping source is shared by every context built through the constructors that
		/// take none of their own, so the attribute metadata is read once and reused instead of
		/// being rebuilt per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string entry named "ConnectionString" from the application
		/// configuration. If that entry is absent, the indexer returns null and reading
		/// .ConnectionString throws before the context is created.
		/// </summary>
		public ConsolidationCompanyLedgerDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Uses the given connection string with the shared attribute mapping.
		/// </summary>
		public ConsolidationCompanyLedgerDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Wraps an existing connection object with the shared attribute mapping.
		/// </summary>
		public ConsolidationCompanyLedgerDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Any mapping source passed here replaces the attribute-based model for this instance.
		/// </summary>
		public ConsolidationCompanyLedgerDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public ConsolidationCompanyLedgerDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// GetTable returns the context's table for the entity type; LINQ queries against it are
		/// translated to SQL and run only when enumerated, and the results pass through this
		/// context's identity cache and change tracker.
		/// </summary>
		public System.Data.Linq.Table<Employee> Employees
		{
			get
			{
				return this.GetTable<Employee>();
			}
		}

		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}

		public System.Data.Linq.Table<ConsolidationLedgerProposalsList> ConsolidationLedgerProposalsLists
		{
			get
			{
				return this.GetTable<ConsolidationLedgerProposalsList>();
			}
		}

		/// <summary>
		/// Details of proposals are exposed the same way as the other tables, through GetTable for
		/// their own entity type.
		/// </summary>
		public System.Data.Linq.Table<ConsolidationLedgerProposalDetails> ConsolidationLedgerProposalDetails
		{
			get
			{
				return this.GetTable<ConsolidationLedgerProposalDetails>();
			}
		}

		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}

		public System.Data.Linq.Table<RessSel> RessSels
		{
			get
			{
				return this.GetTable<RessSel>();
			}
		}

		/// <summary>
		/// Consolidation accounts are exposed through GetTable like the other tables.
		/// </summary>
		public System.Data.Linq.Table<ConsolidationAccount> ConsolidationAccounts
		{
			get
			{
				return this.GetTable<ConsolidationAccount>();
			}
		}

		public System.Data.Linq.Table<ConsolidationJournal> ConsolidationJournals
		{
			get
			{
				return this.GetTable<ConsolidationJournal>();
			}
		}

		public System.Data.Linq.Table<ConsolidationJournalAggregation> ConsolidationJournalAggregations
		{
			get
			{
				return this.GetTable<ConsolidationJournalAggregation>();
			}
		}

		/// <summary>
		/// Consolidation journal postings are likewise reached through GetTable.
		/// </summary>
		public System.Data.Linq.Table<ConsolidationJournalPosting> ConsolidationJournalPostings
		{
			get
			{
				return this.GetTable<ConsolidationJournalPosting>();
			}
		}

		public System.Data.Linq.Table<ConsolidationOperatingComp> ConsolidationOperatingComps
		{
			get
			{
				return this.GetTable<ConsolidationOperatingComp>();
			}
		}

		public System.Data.Linq.Table<ConsolidationLedgerAggregationDetails> ConsolidationLedgerAggregationDetails
		{
			get
			{
				return this.GetTable<ConsolidationLedgerAggregationDetails>();
			}
		}

		/// <summary>
		/// Financial period months are reached through GetTable, like every table on this context.
		/// </summary>
		public System.Data.Linq.Table<FinancialPeriodMonth> FinancialPeriodMonths
		{
			get
			{
				return this.GetTable<FinancialPeriodMonth>();
			}
		}

		/// <summary>
		/// Calls dbo.ConsolidationStructureValidate with the user id and consolidation company id;
		/// a null argument is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationStructureValidate")]
		public int ConsolidationStructureValidate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyId", DbType="Int")] System.Nullable<int> consolidationCompanyId)
		{
			// GetCurrentMethod hands this method's reflection info to ExecuteMethodCall, which
			// reads the Function and Parameter attributes from it and matches the arguments to
			// procedure parameters by position, so their order must match the method signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId);
			// The result is the procedure's integer return value, not a row count or result set.
			return ((int)(result.ReturnValue));
		}

        /// <summary>
        /// IsComposable marks a table-valued function. CreateMethodCallQuery builds a query without
        /// running it, so callers can add Where or OrderBy and the whole thing runs as one SQL
        /// statement when enumerated.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetConsolidationLedgerProposalsList", IsComposable = true)]
        public IQueryable<GetConsolidationLedgerProposalsListResult> GetConsolidationLedgerProposalsList([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId)
        {
            return this.CreateMethodCallQuery<GetConsolidationLedgerProposalsListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
        }
		
        /// <summary>
        /// Calls dbo.ConsolidationDeleteAccountConsolidation for one journal id and returns the
        /// procedure's integer return value.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationDeleteAccountConsolidation")]
        public int ConsolidationDeleteAccountConsolidation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationJournalId", DbType="Int")] System.Nullable<int> consolidationJournalId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationJournalId);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// journNo is passed as a ref parameter and is mapped both ways: its current value goes in
        /// as JournNo, and the value the procedure leaves in that parameter comes back through the
        /// ref argument.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ConsolidationPost")]
        public int ConsolidationPost([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ConsolidationJournalId", DbType = "Int")] System.Nullable<int> consolidationJournalId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JournNo", DbType = "Int")] ref System.Nullable<int> journNo)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, consolidationJournalId, journNo);
            // Index 3 is the zero-based position of journNo among the four parameters, so adding
            // or reordering parameters before it would read back the wrong value.
            journNo = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
		
		/// <summary>
		/// Passes user, company, cut date, job id and the PreviewOnly bit to dbo.ICCalc in the
		/// order declared here, and returns the procedure's return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ICCalc")]
		public int ICCalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CutDateMain", DbType="DateTime")] System.Nullable<System.DateTime> cutDateMain, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PreviewOnly", DbType="Bit")] System.Nullable<bool> previewOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, cutDateMain, jobId, previewOnly);
			return ((int)(result.ReturnValue));
		}

        /// <summary>
        /// Sends five arguments, a consolidation company, an operating company and a from/to
        /// financial period id range, to dbo.ConsolidationCreateAccountConsolidation.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ConsolidationCreateAccountConsolidation")]
        public int ConsolidationCreateAccountConsolidation([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ConsolidationCompanyId", DbType = "Int")] System.Nullable<int> consolidationCompanyId,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "OperatingCompanyId", DbType = "Int")] System.Nullable<int> operatingCompanyId,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "FromFinPeriodId", DbType = "Int")] System.Nullable<int> fromFinPeriodId,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ToFinPeriodId", DbType = "Int")] System.Nullable<int> toFinPeriodId)
        {
            // The argument list mirrors the parameter order in the signature, which
            // ExecuteMethodCall relies on for positional mapping.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId, operatingCompanyId,
        fromFinPeriodId, toFinPeriodId);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// A composable query over dbo.GetFinPeriodMonthList for one company; it runs only when
        /// enumerated.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetFinPeriodMonthList", IsComposable = true)]
        public IQueryable<GetFinPeriodMonthListResult> GetFinPeriodMonthList([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId)
        {
            return this.CreateMethodCallQuery<GetFinPeriodMonthListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
        }
        
        /// <summary>
        /// A composable query returning the detail rows of one consolidation journal, keyed by the
        /// same id as ConsolidationJournalId on the proposal list.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetConsolidationLedgerProposalDetails", IsComposable = true)]
        public IQueryable<GetConsolidationLedgerProposalDetailsResult> GetConsolidationLedgerProposalDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ConsolidationJournalId", DbType = "Int")] System.Nullable<int> consolidationJournalId)
        {
            return this.CreateMethodCallQuery<GetConsolidationLedgerProposalDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consolidationJournalId);
        }
        
        /// <summary>
        /// A composable query returning the detail rows of one journal aggregation id; like the
        /// other functions, it runs on enumeration and may be composed further first.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetConsolidationLedgerAggregationDetails", IsComposable = true)]
        public IQueryable<GetConsolidationLedgerAggregationDetailsResult> GetConsolidationLedgerAggregationDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ConsolidationJournalAggregationId", DbType = "Int")] System.Nullable<int> consolidationJournalAggregationId)
        {
            return this.CreateMethodCallQuery<GetConsolidationLedgerAggregationDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consolidationJournalAggregationId);
        }
    }
}
#pragma warning restore 1591
