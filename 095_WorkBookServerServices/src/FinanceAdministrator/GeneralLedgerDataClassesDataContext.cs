/*
 * LINQ to SQL data access for the finance administrator's journals. A DataContext bound to the
 * wbmaster database exposes typed tables for journal lists, headers, resources, postings, journal
 * users and approvers. It also has wrappers that call stored procedures and one table-valued
 * function by name. Each wrapper passes its arguments in declaration order to ExecuteMethodCall or
 * CreateMethodCallQuery, which read the calling method's Function and Parameter attributes to
 * build the SQL call; output parameters and the return code are then copied back.
 * FinancialJournalList maps rows of dbo.FinJournalList, and each of its setters raises change
 * events so the context can track edits until SubmitChanges.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class GeneralLedgerDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by all instances, so the mapping model is
		/// built from the attributes once and reused rather than rebuilt per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string entry named ConnectionString from the application
		/// configuration each time a context is created.
		/// </summary>
		public GeneralLedgerDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Takes a raw connection string but keeps the shared attribute mapping.
		/// </summary>
		public GeneralLedgerDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Lets the caller supply the connection object instead of a string, while still using the
		/// shared mapping.
		/// </summary>
		public GeneralLedgerDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// These two overloads take a different mapping source, for example an XML mapping, in
		/// place of the shared attribute one.
		/// </summary>
		public GeneralLedgerDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public GeneralLedgerDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns this context's table for the entity type. Queries built on it run only
		/// when enumerated, and rows read through it are tracked by this context.
		/// </summary>
		public System.Data.Linq.Table<FinancialJournalList> FinancialJournalLists
		{
			get
			{
				return this.GetTable<FinancialJournalList>();
			}
		}
		
		public System.Data.Linq.Table<Resource> Resources
		{
			get
			{
				return this.GetTable<Resource>();
			}
		}
		
		public System.Data.Linq.Table<FinancialJournalHdr> FinancialJournalHdrs
		{
			get
			{
				return this.GetTable<FinancialJournalHdr>();
			}
		}
		
		public System.Data.Linq.Table<ArpPayHdr> ArpPayHdrs
		{
			get
			{
				return this.GetTable<ArpPayHdr>();
			}
		}
		
		public System.Data.Linq.Table<FinPostingQryDim> FinPostingQryDims
		{
			get
			{
				return this.GetTable<FinPostingQryDim>();
			}
		}
		
        public System.Data.Linq.Table<FinanceJournalPosting> FinanceJournalPostings
        {
            get
            {
                return this.GetTable<FinanceJournalPosting>();
            }
        }
        
        public System.Data.Linq.Table<FinanceJournalUser> FinanceJournalUsers
        {
            get
            {
                return this.GetTable<FinanceJournalUser>();
            }
        }
        
        /// <summary>
        /// Like the other table properties, this is only a queryable handle; inserts or deletes
        /// queued on it reach the database at SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<ApproverRess> ApproverResses
        {
            get
            {
                return this.GetTable<ApproverRess>();
            }
        }
        
		/// <summary>
		/// Both year bounds are in/out parameters: the caller's current values are sent, then
		/// replaced by whatever the procedure wrote.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinGetMinMaxYear")]
		public int FinGetMinMaxYear([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MinYear", DbType="Int")] ref System.Nullable<int> minYear, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxYear", DbType="Int")] ref System.Nullable<int> maxYear)
		{
			// GetCurrentMethod hands ExecuteMethodCall this method's metadata, from which it reads
			// the procedure name and each parameter's SQL name and type. The argument list must
			// therefore match the declared parameters in the same order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, minYear, maxYear);
			// GetParameterValue uses the zero-based position in the method signature: compId is 0,
			// minYear 1, maxYear 2. Reordering the parameters would read the wrong outputs.
			minYear = ((System.Nullable<int>)(result.GetParameterValue(1)));
			maxYear = ((System.Nullable<int>)(result.GetParameterValue(2)));
			// ReturnValue holds the procedure's integer return code, unboxed here to int.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinCreateJournal")]
		public int FinCreateJournal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournHdrId", DbType="Int")] System.Nullable<int> journHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] ref System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HasTemplate", DbType="Bit")] ref System.Nullable<bool> hasTemplate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceType", DbType="Int")] System.Nullable<int> sourceType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journHdrId, journNo, hasTemplate, sourceType);
			// Among uID, compId, journHdrId, journNo, hasTemplate and sourceType, journNo sits at
			// index 3 and hasTemplate at index 4. Both are in/out, so their values after the call
			// are what the procedure set.
			journNo = ((System.Nullable<int>)(result.GetParameterValue(3)));
			hasTemplate = ((System.Nullable<bool>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalApplyTemplate")]
		public int FinJournalApplyTemplate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserResId", DbType="Int")] System.Nullable<int> userResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, journNo, vouchNo, postDate, userResId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalCopyTurn")]
		public ISingleResult<FinJournalCopyTurnResult> FinJournalCopyTurn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserResId", DbType="Int")] System.Nullable<int> userResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNoOld", DbType="Int")] System.Nullable<int> journNoOld, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TurnAmount", DbType="Int")] System.Nullable<int> turnAmount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userResId, compId, journNo, journNoOld, vouchNo, postDate, turnAmount);
			// The result is a single forward-only row set that can be enumerated once. A caller
			// that needs the rows twice must first copy them, for example with ToList.
			return ((ISingleResult<FinJournalCopyTurnResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalCancel")]
		public int FinJournalCancel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, journNo, compId);
			// Only the procedure's return code comes back; no rows or output parameters are read.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows are materialized as FinanceJournalUser, the same type behind the
		/// FinanceJournalUsers table, so the procedure's columns must match that entity's mapped
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalGetUserList")]
		public ISingleResult<FinanceJournalUser> FinJournalGetUserList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			return ((ISingleResult<FinanceJournalUser>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalCopyTurnNewJournal")]
		public int FinJournalCopyTurnNewJournal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldJournNo", DbType="Int")] System.Nullable<int> oldJournNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TurnAmount", DbType="Int")] System.Nullable<int> turnAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJournNo", DbType="Int")] ref System.Nullable<int> newJournNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalType", DbType="Int")] System.Nullable<int> journalType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, oldJournNo, vouchNo, postDate, turnAmount, newJournNo, journalType);
			// newJournNo is the seventh parameter (index 6), between turnAmount and journalType.
			// It is read back after the call so the caller receives the value the procedure wrote
			// to NewJournNo.
			newJournNo = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function. CreateMethodCallQuery runs nothing yet; it
		/// returns a query that can be filtered or joined further and is translated into one SQL
		/// statement when enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalEntryApproverList", IsComposable=true)]
		public IQueryable<GetFinJournalEntryApproverListResult> GetFinJournalEntryApproverList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo)
		{
			return this.CreateMethodCallQuery<GetFinJournalEntryApproverListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, journNo);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalApproverAdd")]
		public int FinJournalApproverAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalStatus", DbType="Int")] ref System.Nullable<int> approvalStatus)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, resourceID, approvalStatus);
			// approvalStatus follows uID, compId, journNo and resourceID, so it is read from index
			// 4; afterwards it holds the status the procedure wrote.
			approvalStatus = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalApproverRemove")]
		public int FinJournalApproverRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalStatus", DbType="Int")] ref System.Nullable<int> approvalStatus)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, resourceID, approvalStatus);
			// This has the same signature shape as FinJournalApproverAdd, so the status output
			// again comes from index 4.
			approvalStatus = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalSetFavorite")]
		public int FinJournalSetFavorite([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalId", DbType="Int")] System.Nullable<int> journalId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, journalId);
			// Only the return code is read; uID and journalId are passed as plain inputs.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The compid parameter has no Name, so the SQL parameter name is taken from the C#
		/// parameter name compid. Renaming that argument changes the call sent to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPostingSearch")]
		public ISingleResult<FinPostingSearchResult> FinPostingSearch([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> compid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Search", DbType="NVarChar(200)")] string search, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoResults", DbType="Int")] System.Nullable<int> noResults, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compid, search, noResults, fromDate, toDate);
			// Like the other row-returning wrappers, the rows can be enumerated only once.
			return ((ISingleResult<FinPostingSearchResult>)(result.ReturnValue));
		}
	}
    
	/// <summary>
	/// The two notification interfaces let the DataContext notice edits as they happen, instead of
	/// keeping a full copy of every loaded row for comparison.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalList")]
	public class FinancialJournalList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is passed to every PropertyChanging
		/// event, avoiding an allocation per set. Handlers cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The column attributes name these fields as Storage, so loading a row writes the fields
		/// directly rather than calling the setters, and no events fire during loading.
		/// </summary>
		private int _JournalId;
		
		private int _JournHdrId;
		
		private int _CompId;
		
		private int _JournNo;
		
		private System.DateTime _GenDate;
		
		private System.Nullable<System.DateTime> _TransferDate;
		
		private bool _IsBooked;
		
		private bool _IsCancelled;
		
		private string _JournName;
		
		private string _GenRessNavn;
		
		private string _TransRessNavn;
		
		private bool _IsAutomatic;
		
		private int _GenUser;
		
		private int _SourceType;
		
		private string _SourceDescr;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private string _ApprovalStatusDescr;

        private string _StatusIcon;

        private string _Description;

        private bool _Favorite;

		public FinancialJournalList()
		{
		}
		
		/// <summary>
		/// JournalId is the only primary key column. The context uses it to keep one object per row
		/// and to locate the row on update or delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JournalId
		{
			get
			{
				return this._JournalId;
			}
			set
			{
				// Assigning an equal value does nothing: neither event fires and the row is not
				// marked as changed.
				if ((this._JournalId != value))
				{
					// PropertyChanging must be raised before the field is written, so the context
					// can record the original values first.
					this.SendPropertyChanging();
					this._JournalId = value;
					// The changed event names the property that changed, unlike the changing event
					// raised just before it.
					this.SendPropertyChanged("JournalId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", DbType="Int NOT NULL")]
		public int JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenDate", DbType="DateTime NOT NULL")]
		public System.DateTime GenDate
		{
			get
			{
				return this._GenDate;
			}
			set
			{
				if ((this._GenDate != value))
				{
					this.SendPropertyChanging();
					this._GenDate = value;
					this.SendPropertyChanged("GenDate");
				}
			}
		}
		
		/// <summary>
		/// TransferDate is nullable, unlike GenDate, so a missing value stays null rather than
		/// becoming a default date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransferDate
		{
			get
			{
				return this._TransferDate;
			}
			set
			{
				if ((this._TransferDate != value))
				{
					this.SendPropertyChanging();
					this._TransferDate = value;
					this.SendPropertyChanged("TransferDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBooked", DbType="Bit NOT NULL")]
		public bool IsBooked
		{
			get
			{
				return this._IsBooked;
			}
			set
			{
				if ((this._IsBooked != value))
				{
					this.SendPropertyChanging();
					this._IsBooked = value;
					this.SendPropertyChanged("IsBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCancelled", DbType="Bit NOT NULL")]
		public bool IsCancelled
		{
			get
			{
				return this._IsCancelled;
			}
			set
			{
				if ((this._IsCancelled != value))
				{
					this.SendPropertyChanging();
					this._IsCancelled = value;
					this.SendPropertyChanged("IsCancelled");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares JournName non-nullable, the only string column here marked so;
		/// it matches the NOT NULL on the database column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JournName
		{
			get
			{
				return this._JournName;
			}
			set
			{
				if ((this._JournName != value))
				{
					this.SendPropertyChanging();
					this._JournName = value;
					this.SendPropertyChanged("JournName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenRessNavn", DbType="nvarchar(255)")]
		public string GenRessNavn
		{
			get
			{
				return this._GenRessNavn;
			}
			set
			{
				if ((this._GenRessNavn != value))
				{
					this.SendPropertyChanging();
					this._GenRessNavn = value;
					this.SendPropertyChanged("GenRessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransRessNavn", DbType="nvarchar(255)")]
		public string TransRessNavn
		{
			get
			{
				return this._TransRessNavn;
			}
			set
			{
				if ((this._TransRessNavn != value))
				{
					this.SendPropertyChanging();
					this._TransRessNavn = value;
					this.SendPropertyChanged("TransRessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutomatic", DbType="Bit NOT NULL")]
		public bool IsAutomatic
		{
			get
			{
				return this._IsAutomatic;
			}
			set
			{
				if ((this._IsAutomatic != value))
				{
					this.SendPropertyChanging();
					this._IsAutomatic = value;
					this.SendPropertyChanged("IsAutomatic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenUser", DbType="Int NOT NULL")]
		public int GenUser
		{
			get
			{
				return this._GenUser;
			}
			set
			{
				if ((this._GenUser != value))
				{
					this.SendPropertyChanging();
					this._GenUser = value;
					this.SendPropertyChanged("GenUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceType", DbType="Int NOT NULL")]
		public int SourceType
		{
			get
			{
				return this._SourceType;
			}
			set
			{
				if ((this._SourceType != value))
				{
					this.SendPropertyChanging();
					this._SourceType = value;
					this.SendPropertyChanged("SourceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceDescr", DbType="NVarChar(1000)")]
		public string SourceDescr
		{
			get
			{
				return this._SourceDescr;
			}
			set
			{
				if ((this._SourceDescr != value))
				{
					this.SendPropertyChanging();
					this._SourceDescr = value;
					this.SendPropertyChanged("SourceDescr");
				}
			}
		}
		
		/// <summary>
		/// ApprovalStatus is a nullable int, so a row can carry no status value at all; its text is
		/// held separately in ApprovalStatusDescr.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatusDescr", DbType = "NVarChar(1000)")]
		public string ApprovalStatusDescr
		{
			get
			{
                return this._ApprovalStatusDescr;
			}
			set
			{
				if ((this._ApprovalStatusDescr != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatusDescr = value;
					this.SendPropertyChanged("ApprovalStatusDescr");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatusIcon", DbType = "nvarchar(36)")]
        public string StatusIcon
        {
            get
            {
                return this._StatusIcon;
            }
            set
            {
                if ((this._StatusIcon != value))
                {
                    this.SendPropertyChanging();
                    this._StatusIcon = value;
                    this.SendPropertyChanged("StatusIcon");
                }
            }
        }

        /// <summary>
        /// No DbType is given here, so the SQL type is inferred from the string property instead of
        /// being stated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Favorite maps a NOT NULL bit column, so it is a plain bool with no null state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Favorite", DbType = "Bit NOT NULL")]
        public bool Favorite
        {
            get
            {
                return this._Favorite;
            }
            set
            {
                if ((this._Favorite != value))
                {
                    this.SendPropertyChanging();
                    this._Favorite = value;
                    this.SendPropertyChanged("Favorite");
                }
            }
        }

		/// <summary>
		/// The context subscribes to these events on rows it tracks. With no subscriber, the Send
		/// methods below do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can add work around the notification. An override that never
		/// raises the event would leave the context unaware of the change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object per call carries the property name, so listeners such as data-bound
		/// controls know which value changed.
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
