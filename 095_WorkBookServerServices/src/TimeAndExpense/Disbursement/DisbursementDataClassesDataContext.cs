/*
 * Maps the wbMaster database for the disbursement and expense-entry code through LINQ to SQL: one
 * DataContext subclass exposes mapped tables and wraps stored procedures and database functions.
 * Every constructor hands a connection and a mapping source to DataContext and then calls the
 * OnCreated partial hook, so another part of the partial class can add setup. The table properties
 * return Table<T> handles, and their queries become SQL only when enumerated. The procedure
 * wrappers pass the current method to the base class, so its Function and Parameter attributes
 * name the database object and its arguments. Wrappers with ref parameters copy the output value
 * back from the result by zero-based position before returning.
 */
using System;
using System.Linq;
using WorkBook.Server.Services.TimeAndExpense;

using WorkBook.Server;
using System.Configuration;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    [Database(Name = "wbMaster")]
    public partial class DisbursementDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Built once and shared by every instance whose constructor does not take a mapping
        /// source; AttributeMappingSource reads the mapping attributes on the entity types and on
        /// this class's methods.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial method with no body here; if no other part of the partial class implements it,
        /// the compiler removes the calls, so each constructor's OnCreated call then costs nothing.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Reads the connection string named ConnectionString from the application configuration;
        /// if that entry is missing, the indexer yields null and this constructor throws a
        /// NullReferenceException before any query runs.
        /// </summary>
        public DisbursementDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
            // Runs after the base DataContext constructor has finished, so an OnCreated
            // implementation can already use the connection and the mapping.
            OnCreated();
        }

        public DisbursementDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// With an existing IDbConnection, the context uses that connection instead of building one
        /// from the configuration.
        /// </summary>
        public DisbursementDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so this overload and the next one
        /// use the caller's mapping instead of the shared attribute mapping.
        /// </summary>
        public DisbursementDataClassesDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public DisbursementDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Each table property returns the context's Table&lt;T&gt; for one mapped entity type;
        /// queries written against it are translated to SQL and run only when enumerated, and
        /// inserts or deletes made on it reach the database on SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<ReimbursementType> ReimbursementTypes
        {
            get
            {
                return this.GetTable<ReimbursementType>();
            }
        }

        public System.Data.Linq.Table<Emp> Emps
        {
            get
            {
                return this.GetTable<Emp>();
            }
        }

        public System.Data.Linq.Table<DisbursementEntry> DisbursementEntries
        {
            get
            {
                return this.GetTable<DisbursementEntry>();
            }
        }

        public System.Data.Linq.Table<Company> Companies
        {
            get
            {
                return this.GetTable<Company>();
            }
        }

        public System.Data.Linq.Table<ArpAccount> ArpAccounts
        {
            get
            {
                return this.GetTable<ArpAccount>();
            }
        }

        public System.Data.Linq.Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }

        public System.Data.Linq.Table<Act> Acts
        {
            get
            {
                return this.GetTable<Act>();
            }
        }

        public System.Data.Linq.Table<ActLang> ActLangs
        {
            get
            {
                return this.GetTable<ActLang>();
            }
        }

        public System.Data.Linq.Table<ExpenseActivity> ExpenseActivities
        {
            get
            {
                return this.GetTable<ExpenseActivity>();
            }
        }

        public System.Data.Linq.Table<Currency> Currencies
        {
            get
            {
                return this.GetTable<Currency>();
            }
        }

        public System.Data.Linq.Table<CountryState> CountryStates
        {
            get
            {
                return this.GetTable<CountryState>();
            }
        }

        public System.Data.Linq.Table<CountryCounty> CountryCounties
        {
            get
            {
                return this.GetTable<CountryCounty>();
            }
        }

        public System.Data.Linq.Table<Comp> Comps
        {
            get
            {
                return this.GetTable<Comp>();
            }
        }

        public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
        {
            get
            {
                return this.GetTable<SalesTaxCode>();
            }
        }



        public System.Data.Linq.Table<ExpenseEntry> ExpenseEntries
        {
            get
            {
                return this.GetTable<ExpenseEntry>();
            }
        }

        /// <summary>
        /// JobTreeViewAddJobEntry is also the row type of GetJobTreeViewAddJobEntry, so these rows
        /// can be read either from this table mapping or from that function with its ResourceId,
        /// EntryType and Scope arguments.
        /// </summary>
        public System.Data.Linq.Table<JobTreeViewAddJobEntry> JobTreeViewAddJobEntries
        {
            get
            {
                return this.GetTable<JobTreeViewAddJobEntry>();
            }
        }

        /// <summary>
        /// Same type as the rows of GetJobListForExpenseEntry, which takes a resource id.
        /// </summary>
        public System.Data.Linq.Table<JobListForExpenseEntry> JobListForExpenseEntries
        {
            get
            {
                return this.GetTable<JobListForExpenseEntry>();
            }
        }

        public System.Data.Linq.Table<CompVoucher> CompVouchers
        {
            get
            {
                return this.GetTable<CompVoucher>();
            }
        }

        public System.Data.Linq.Table<VendInv> VendInvs
        {
            get
            {
                return this.GetTable<VendInv>();
            }
        }

        public System.Data.Linq.Table<EmpArpAccountView> EmpArpAccountViews
        {
            get
            {
                return this.GetTable<EmpArpAccountView>();
            }
        }

        public System.Data.Linq.Table<JobReq> JobReqs
        {
            get
            {
                return this.GetTable<JobReq>();
            }
        }

        public System.Data.Linq.Table<SalesTaxCustom> SalesTaxCustoms
        {
            get
            {
                return this.GetTable<SalesTaxCustom>();
            }
        }

        public System.Data.Linq.Table<ExpenseEntrySalesTax> ExpenseEntrySalesTaxes
        {
            get
            {
                return this.GetTable<ExpenseEntrySalesTax>();
            }
        }

        public System.Data.Linq.Table<ExpenseEntryType> ExpenseEntryTypes
        {
            get
            {
                return this.GetTable<ExpenseEntryType>();
            }
        }

        public System.Data.Linq.Table<SimpleComp> SimpleComps
        {
            get
            {
                return this.GetTable<SimpleComp>();
            }
        }

        /// <summary>
        /// Calls the dbo.ExpenseEntryApprove procedure and returns its integer return code; a null
        /// argument is sent as a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntryApprove")]
        public int ExpenseEntryApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ExpenseEntryRecId", DbType = "Int")] System.Nullable<int> expenseEntryRecId)
        {
            // GetCurrentMethod gives ExecuteMethodCall this method's Function and Parameter
            // attributes, which name the procedure and its parameters; the arguments must follow
            // the order of the method's own parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryRecId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Composable table-valued function: CreateMethodCallQuery only builds an IQueryable, so
        /// nothing runs here, and Where or Select calls that the caller adds are folded into the
        /// same SQL statement.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetJobTreeViewAddJobEntry", IsComposable = true)]
        public IQueryable<JobTreeViewAddJobEntry> GetJobTreeViewAddJobEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EntryType", DbType = "Int")] System.Nullable<int> entryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope)
        {
            return this.CreateMethodCallQuery<JobTreeViewAddJobEntry>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, entryType, scope);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetJobListForExpenseEntry", IsComposable = true)]
        public IQueryable<JobListForExpenseEntry> GetJobListForExpenseEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceID", DbType = "Int")] System.Nullable<int> resourceID)
        {
            return this.CreateMethodCallQuery<JobListForExpenseEntry>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceID);
        }

        /// <summary>
        /// Marked composable, but run at once through ExecuteMethodCall; taxCodeId is both sent and
        /// read back, and the function result comes back untyped as object.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetSalesTaxCode", IsComposable = true)]
        public object GetSalesTaxCode([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Location", DbType = "Int")] System.Nullable<int> location, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "State", DbType = "Int")] System.Nullable<int> state, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "County", DbType = "Int")] System.Nullable<int> county, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TaxCodeId", DbType = "Int")] ref System.Nullable<int> taxCodeId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, location, state, county, taxCodeId);
            // Index 4 is the zero-based position of taxCodeId in the argument list: uID 0,
            // location 1, state 2, county 3, taxCodeId 4; any change in parameter order must
            // change this index too.
            taxCodeId = ((System.Nullable<int>)(result.GetParameterValue(4)));
            return ((object)(result.ReturnValue));
        }

        /// <summary>
        /// Takes no arguments and returns the function's scalar result, which can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ActiveProjectCompanyCount", IsComposable = true)]
        public System.Nullable<int> ActiveProjectCompanyCount()
        {
            // No arguments follow the method info, because the mapped function declares none.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((System.Nullable<int>)(result.ReturnValue));
        }

        /// <summary>
        /// Calls dbo.ExpenseEntryDelete with the caller's UID, the company id and the record id,
        /// and returns the procedure's return code.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntryDelete")]
        public int ExpenseEntryDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RecId", DbType = "Int")] System.Nullable<int> recId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, recId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Calls dbo.ExpenseEntryAdd; newRecID is an in/out parameter whose value after the call is
        /// read back from the result, while the method itself returns the procedure's return code.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntryAdd")]
        public int ExpenseEntryAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NewRecID", DbType = "Int")] ref System.Nullable<int> newRecID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "VoucherDate", DbType = "DateTime")] System.Nullable<System.DateTime> voucherDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Description", DbType = "NVarChar(250)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ActivityId", DbType = "Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyID", DbType = "Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyAmount", DbType = "Decimal(18,2)")] System.Nullable<decimal> currencyAmount)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, newRecID, voucherDate, description, activityId, currencyID, currencyAmount);
            // Index 3 counts from zero: uID 0, resourceId 1, jobId 2, newRecID 3; if the call
            // throws, this line is not reached and the caller's variable keeps its input value.
            newRecID = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Calls dbo.ExpenseEntryDuplicate for the record copyRecId and hands back the procedure's
        /// NewRecId output through newRecId.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntryDuplicate")]
        public int ExpenseEntryDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CopyRecId", DbType = "Int")] System.Nullable<int> copyRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NewRecId", DbType = "Int")] ref System.Nullable<int> newRecId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyRecId, newRecId);
            // Index 2 follows the argument order: uID 0, copyRecId 1, newRecId 2.
            newRecId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Composable like GetJobTreeViewAddJobEntry: the returned query runs only when enumerated,
        /// and its rows are shaped as GetExpenseEntryListResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetExpenseEntryList", IsComposable = true)]
        public IQueryable<GetExpenseEntryListResult> GetExpenseEntryList([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EmployeeId", DbType = "Int")] System.Nullable<int> employeeId)
        {
            return this.CreateMethodCallQuery<GetExpenseEntryListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeId);
        }

        /// <summary>
        /// Calls dbo.ExpenseEntrySetTax; raiseErrors is sent as a Bit and usetype as an Int, and
        /// both, like every nullable argument here, can be passed as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntrySetTax")]
        public int ExpenseEntrySetTax([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ExpenseEntryId", DbType = "Int")] System.Nullable<int> expenseEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RaiseErrors", DbType = "Bit")] System.Nullable<bool> raiseErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Usetype", DbType = "Int")] System.Nullable<int> usetype)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryId, raiseErrors, usetype);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Calls dbo.ExpenseEntryReject; the comment goes to the procedure's RecectComment
        /// parameter, declared as NVarChar(400).
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntryReject")]
        public int ExpenseEntryReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ExpenseEntryRecId", DbType = "Int")] System.Nullable<int> expenseEntryRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RecectComment", DbType = "NVarChar(400)")] string recectComment)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryRecId, recectComment);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// The same procedure as ExpenseEntryAdd with the creditor, the expense type, the tax, the location and the
        /// company's amount that the entry dialog gives.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ExpenseEntryAdd")]
        public int ExpenseEntryAddExtended([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NewRecID", DbType = "Int")] ref System.Nullable<int> newRecID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "VoucherDate", DbType = "DateTime")] System.Nullable<System.DateTime> voucherDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Description", DbType = "NVarChar(250)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ActivityId", DbType = "Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyID", DbType = "Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyAmount", DbType = "Decimal(18,2)")] System.Nullable<decimal> currencyAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CreditorId", DbType = "Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ExpenseEntryTypeId", DbType = "Int")] System.Nullable<int> expenseEntryTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TaxCodeId", DbType = "Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LocationId", DbType = "Int")] System.Nullable<int> locationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompanyId", DbType = "Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompanyCurrencyId", DbType = "Int")] System.Nullable<int> companyCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompanyAmount", DbType = "Decimal(18,2)")] System.Nullable<decimal> companyAmount)
        {
            // Maps to the same dbo.ExpenseEntryAdd procedure as ExpenseEntryAdd, so every extra
            // argument after currencyAmount must exist as a parameter of that procedure under the
            // name in its Parameter attribute, or the database rejects the call.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, newRecID, voucherDate, description, activityId, currencyID, currencyAmount, creditorId, expenseEntryTypeId, taxCodeId, locationId, companyId, companyCurrencyId, companyAmount);
            // The first four parameters match ExpenseEntryAdd, so newRecID is still read back from
            // index 3.
            newRecID = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Scalar function marked composable: inside a LINQ query it is translated into SQL, while
        /// a direct call like this one runs it at once through ExecuteMethodCall.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.CurrencyConvert", IsComposable = true)]
        public System.Nullable<decimal> CurrencyConvert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Amount", DbType = "Decimal(38,19)")] System.Nullable<decimal> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "FromCurrencyId", DbType = "Int")] System.Nullable<int> fromCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ToCurrencyID", DbType = "Int")] System.Nullable<int> toCurrencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PerDate", DbType = "DateTime")] System.Nullable<System.DateTime> perDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyTableID", DbType = "Int")] System.Nullable<int> currencyTableID)
        {
            // The amount is sent as Decimal(38,19) and the result is cast to decimal?, so a NULL
            // result from the function comes back as null instead of throwing.
            return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), amount, fromCurrencyId, toCurrencyID, perDate, currencyTableID).ReturnValue));
        }
    }
}
