/*
 * A LINQ to SQL DataContext for the "wbmaster" database that gives typed access to tables for
 * debtor reminders, reminder texts and languages, receivable accounts and groups, job invoice
 * accruals, report layouts and employees, and wraps the matching stored procedures and SQL
 * functions. Every wrapper passes its own MethodInfo to DataContext, which reads the [Function]
 * and [Parameter] attributes to build the SQL call. Procedure wrappers return the integer return
 * code and copy output values back into their ref arguments by position. Composable wrappers
 * return IQueryable results that run only when enumerated.
 */
using System;
using System.Linq;
using ServiceStack.ServiceInterface;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	[Database(Name = "wbmaster")]
	public partial class DebtorReminderManagementDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One attribute-based mapping source, shared by every instance built through the first
		/// three constructors. It reads the [Database], [Function] and [Parameter] attributes here
		/// and the table attributes on the entity types.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string entry named "ConnectionString" from the application
		/// configuration. If that entry is absent, the indexer returns null and reading
		/// .ConnectionString throws before the base constructor runs.
		/// </summary>
		public DebtorReminderManagementDataClassesDataContext() :
			base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public DebtorReminderManagementDataClassesDataContext(string connection) :
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Uses a connection the caller already holds, so the caller decides how that connection is
		/// opened and shared.
		/// </summary>
		public DebtorReminderManagementDataClassesDataContext(System.Data.IDbConnection connection) :
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so the caller's
		/// mapping is the one passed to the base class.
		/// </summary>
		public DebtorReminderManagementDataClassesDataContext(string connection, MappingSource mappingSource) :
			base(connection, mappingSource)
		{
		}

		public DebtorReminderManagementDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property calls GetTable on every access. Queries against it are deferred
		/// until enumerated, and inserts or deletes made through it take effect only when
		/// SubmitChanges is called on this context.
		/// </summary>
		public Table<DebtorReminder> DebtorReminders
		{
			get { return this.GetTable<DebtorReminder>(); }
		}

		public Table<DebtorReminderOperation> DebtorReminderOperations
		{
			get { return this.GetTable<DebtorReminderOperation>(); }
		}

		public Table<DebtorReminderOperationInvoice> DebtorReminderOperationInvoices
		{
			get { return this.GetTable<DebtorReminderOperationInvoice>(); }
		}

		public Table<DebtorReminderText> DebtorReminderTexts
		{
			get { return this.GetTable<DebtorReminderText>(); }
		}

		public Table<DebtorReminderTextLang> DebtorReminderTextLangs
		{
			get { return this.GetTable<DebtorReminderTextLang>(); }
		}

		public Table<Lang> Langs
		{
			get { return this.GetTable<Lang>(); }
		}

		public Table<Translation> Translations
		{
			get { return this.GetTable<Translation>(); }
		}

		public Table<ArpTran> ArpTrans
		{
			get { return this.GetTable<ArpTran>(); }
		}

		public Table<ArpAccountData> ArpAccountDatas
		{
			get { return this.GetTable<ArpAccountData>(); }
		}

		public Table<ArpAccGrp> ArpAccGrps
		{
			get { return this.GetTable<ArpAccGrp>(); }
		}

		public Table<ArpGrp> ArpGrps
		{
			get { return this.GetTable<ArpGrp>(); }
		}

		/// <summary>
		/// The *Data entity types are mapped like the other tables; how they relate to their base
		/// tables depends on their own mapping attributes.
		/// </summary>
		public Table<DebtorReminderData> DebtorReminderDatas
		{
			get { return this.GetTable<DebtorReminderData>(); }
		}

		public Table<JobInvoiceAccrual> JobInvoiceAccruals
		{
			get { return this.GetTable<JobInvoiceAccrual>(); }
		}

		public Table<JobInvoiceAccrualDetail> JobInvoiceAccrualDetails
		{
			get { return this.GetTable<JobInvoiceAccrualDetail>(); }
		}

		public Table<Ress> Resses
		{
			get { return this.GetTable<Ress>(); }
		}

		public Table<JobInvoiceAccrualDetailData> JobInvoiceAccrualDetailDatas
		{
			get { return this.GetTable<JobInvoiceAccrualDetailData>(); }
		}

		public Table<JobInvoiceAccrualData> JobInvoiceAccrualDatas
		{
			get { return this.GetTable<JobInvoiceAccrualData>(); }
		}

		public Table<ArpDebtorDueInvoiceList> ArpDebtorDueInvoiceLists
		{
			get { return this.GetTable<ArpDebtorDueInvoiceList>(); }
		}

		public Table<ArpAccount> ArpAccounts
		{
			get { return this.GetTable<ArpAccount>(); }
		}

		public Table<ArpDebtorDueInvoiceListData> ArpDebtorDueInvoiceListDatas
		{
			get { return this.GetTable<ArpDebtorDueInvoiceListData>(); }
		}

		public Table<RepParmData> RepParmDatas
		{
			get { return this.GetTable<RepParmData>(); }
		}

		public Table<RepLayout> RepLayouts
		{
			get { return this.GetTable<RepLayout>(); }
		}

		public Table<JobInvoiceReport> JobInvoiceReports
		{
			get { return this.GetTable<JobInvoiceReport>(); }
		}

		public Table<SendDebtorReminderMailResult> SendDebtorReminderMailResults
		{
			get { return this.GetTable<SendDebtorReminderMailResult>(); }
		}

		public Table<Emp> Emps
		{
			get { return this.GetTable<Emp>(); }
		}

		public Table<JobInvoiceAccrualDetailLine> JobInvoiceAccrualDetailLines
		{
			get { return this.GetTable<JobInvoiceAccrualDetailLine>(); }
		}

		public Table<FinDebtorInterestGroup> FinDebtorInterestGroups
		{
			get { return this.GetTable<FinDebtorInterestGroup>(); }
		}

		public Table<RichTextStorage> RichTextStorages
		{
			get { return this.GetTable<RichTextStorage>(); }
		}

		/// <summary>
		/// Runs dbo.DebtorReminderCreateNewOperation. The arguments passed to ExecuteMethodCall
		/// must stay in the same order as the method's parameters, because the mapping pairs them
		/// by position with the [Parameter] attributes. Because debtorReminderId is passed by ref,
		/// it is sent as an input/output parameter.
		/// </summary>
		[Function(Name = "dbo.DebtorReminderCreateNewOperation")]
		public int DebtorReminderCreateNewOperation([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "DebtorReminderId", DbType = "Int")] ref System.Nullable<int> debtorReminderId, [Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "ReminderDate", DbType = "DateTime")] System.Nullable<System.DateTime> reminderDate, [Parameter(Name = "DebtorId", DbType = "Int")] System.Nullable<int> debtorId, [Parameter(Name = "ArpAccGrpId", DbType = "Int")] System.Nullable<int> arpAccGrpId, [Parameter(Name = "ArpGrpId", DbType = "Int")] System.Nullable<int> arpGrpId, [Parameter(Name = "MinDaysFromLastOperation", DbType = "Int")] System.Nullable<int> minDaysFromLastOperation, [Parameter(Name = "DueDaysFrom", DbType = "Int")] System.Nullable<int> dueDaysFrom, [Parameter(Name = "DueDaysTo", DbType = "Int")] System.Nullable<int> dueDaysTo, [Parameter(Name = "MinTotalDebtorDueAmount", DbType = "Decimal(18,2)")] System.Nullable<decimal> minTotalDebtorDueAmount, [Parameter(Name = "IncludeBlockedDebtors", DbType = "Bit")] System.Nullable<bool> includeBlockedDebtors)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, debtorReminderId, compId, reminderDate, debtorId, arpAccGrpId, arpGrpId, minDaysFromLastOperation, dueDaysFrom, dueDaysTo, minTotalDebtorDueAmount, includeBlockedDebtors);
			// Index 1 is the zero-based position of debtorReminderId in the parameter list (uID is
			// 0). If the parameters are reordered, this index must change with them, or the wrong
			// output value is read.
			debtorReminderId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			// The cast to int assumes the procedure's return code is never null.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Approve and the two delete wrappers below send only the user id and a row id. They
		/// return the procedure's return code and read no output parameters.
		/// </summary>
		[Function(Name = "dbo.DebtorReminderApprove")]
		public int DebtorReminderApprove([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "DebtorReminderId", DbType = "Int")] System.Nullable<int> debtorReminderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, debtorReminderId);
			return ((int)(result.ReturnValue));
		}

		[Function(Name = "dbo.DebtorReminderDelete")]
		public int DebtorReminderDelete([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "DebtorReminderId", DbType = "Int")] System.Nullable<int> debtorReminderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, debtorReminderId);
			return ((int)(result.ReturnValue));
		}

		[Function(Name = "dbo.JobInvoiceAccrualDelete")]
		public int JobInvoiceAccrualDelete([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobInvoiceAccrualId", DbType = "Int")] System.Nullable<int> jobInvoiceAccrualId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, jobInvoiceAccrualId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The select flag is passed straight through as a SQL bit. A null here sends NULL and does
		/// not default to false.
		/// </summary>
		[Function(Name = "dbo.JobInvoiceAccrualDetailSelect")]
		public int JobInvoiceAccrualDetailSelect([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobInvoiceAccrualDetailId", DbType = "Int")] System.Nullable<int> jobInvoiceAccrualDetailId, [Parameter(Name = "Select", DbType = "Bit")] System.Nullable<bool> select)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, jobInvoiceAccrualDetailId, select);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IsComposable together with an IQueryable return maps this to a table-valued function.
		/// CreateMethodCallQuery builds a query without running it, so callers can add Where or
		/// Select clauses that LINQ to SQL translates into a single SQL statement.
		/// </summary>
		[Function(Name = "dbo.EnumTable", IsComposable = true)]
		public IQueryable<EnumTableResult> EnumTable([Parameter(Name = "EnumHdrId", DbType = "Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), enumHdrId);
		}

		/// <summary>
		/// A table-valued function filtered by company id, composable in the same way as EnumTable.
		/// </summary>
		[Function(Name = "dbo.GetJobInvoiceAccrualList", IsComposable = true)]
		public IQueryable<GetJobInvoiceAccrualListResult> GetJobInvoiceAccrualList([Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId)
		{
			return this.CreateMethodCallQuery<GetJobInvoiceAccrualListResult>(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), compId);
		}

		/// <summary>
		/// A scalar SQL function. When called directly, it executes at once through
		/// ExecuteMethodCall. When used inside a LINQ query against this context, it is translated
		/// into a call inside the generated SQL. A SQL NULL comes back as a null int?.
		/// </summary>
		[Function(Name = "dbo.GetDefaultReportLayout", IsComposable = true)]
		public System.Nullable<int> GetDefaultReportLayout([Parameter(Name = "RepId", DbType = "Int")] System.Nullable<int> repId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), repId, jobId).ReturnValue));
		}

		/// <summary>
		/// actSubject is declared as NVarChar(250). rowId is an input/output parameter read back
		/// from index 3: uID 0, arpAccId 1, actSubject 2, rowId 3.
		/// </summary>
		[Function(Name = "dbo.ArpActivityLogAdd")]
		public int ArpActivityLogAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "ArpAccId", DbType = "Int")] System.Nullable<int> arpAccId, [Parameter(Name = "ActSubject", DbType = "NVarChar(250)")] string actSubject, [Parameter(Name = "RowId", DbType = "Int")] ref System.Nullable<int> rowId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, arpAccId, actSubject, rowId);
			rowId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The new accrual id comes back through the ref parameter jobInvoiceAccrualId. Its output
		/// index is 9, counting uID as 0, compId as 1 and so on up to respiteDays as 8.
		/// </summary>
		[Function(Name = "dbo.JobInvoiceAccrualAdd")]
		public int JobInvoiceAccrualAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "DebtorSetupComplete", DbType = "Bit")] System.Nullable<bool> debtorSetupComplete, [Parameter(Name = "ArpAccId", DbType = "Int")] System.Nullable<int> arpAccId, [Parameter(Name = "ArpAccGrpId", DbType = "Int")] System.Nullable<int> arpAccGrpId, [Parameter(Name = "DebtorInterestGroupId", DbType = "Int")] System.Nullable<int> debtorInterestGroupId, [Parameter(Name = "CalculationTypeId", DbType = "Int")] System.Nullable<int> calculationTypeId, [Parameter(Name = "CalculationDate", DbType = "DateTime")] System.Nullable<System.DateTime> calculationDate, [Parameter(Name = "RespiteDays", DbType = "Int")] System.Nullable<int> respiteDays, [Parameter(Name = "JobInvoiceAccrualId", DbType = "Int")] ref System.Nullable<int> jobInvoiceAccrualId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, compId, debtorSetupComplete, arpAccId, arpAccGrpId, debtorInterestGroupId, calculationTypeId, calculationDate, respiteDays, jobInvoiceAccrualId);
			jobInvoiceAccrualId = ((System.Nullable<int>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The jobInvoiceAccrualId parameter has no Name, so the mapping uses the C# parameter name
		/// as the SQL parameter name. Renaming that argument therefore changes the name sent to
		/// dbo.jobInvoiceAccrualPosting.
		/// </summary>
		[Function(Name = "dbo.jobInvoiceAccrualPosting")]
		public int jobInvoiceAccrualPosting([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(DbType = "Int")] System.Nullable<int> jobInvoiceAccrualId, [Parameter(Name = "JournNo", DbType = "Int")] ref System.Nullable<int> journNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, compId, jobInvoiceAccrualId, journNo);
			// journNo is the fourth parameter (index 3) and is read back as the procedure's output
			// value.
			journNo = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the detail rows of one accrual as a composable query that runs only when
		/// enumerated.
		/// </summary>
		[Function(Name = "dbo.GetJobInvoiceAccrualDetails", IsComposable = true)]
		public IQueryable<GetJobInvoiceAccrualDetailsResult> GetJobInvoiceAccrualDetails([Parameter(Name = "JobInvoiceAccrualId", DbType = "Int")] System.Nullable<int> jobInvoiceAccrualId)
		{
			return this.CreateMethodCallQuery<GetJobInvoiceAccrualDetailsResult>(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), jobInvoiceAccrualId);
		}

		/// <summary>
		/// A scalar function that takes a name or number of up to 255 characters and returns a
		/// string, or null when SQL returns NULL.
		/// </summary>
		[Function(Name = "dbo.GetSysVal", IsComposable = true)]
		public string GetSysVal([Parameter(Name = "NameOrNumber", DbType = "NVarChar(255)")] string nameOrNumber)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}

		/// <summary>
		/// Works like GetDefaultReportLayout: it takes the same report and job ids and returns a
		/// nullable int from a different scalar function.
		/// </summary>
		[Function(Name = "dbo.GetDefaultReportWatermark", IsComposable = true)]
		public System.Nullable<int> GetDefaultReportWatermark([Parameter(Name = "RepId", DbType = "Int")] System.Nullable<int> repId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), repId, jobId).ReturnValue));
		}
	}


}
