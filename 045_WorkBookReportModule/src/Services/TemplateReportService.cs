using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Report.Module.Extensions;
using WorkBook.Report.Module.Extensions.Finance;

namespace WorkBook.Report.Module.Services
{
    public abstract class TemplateReportService : WorkBookService
    {
        // Store all instances of ReportParameterValues so they're disposed properly
        // All persistent reports in this namespace(module) get parameters through  GetParameterValues method
        // This method creates a new instance of this class, and this list stores all these instances vor disposal
        private readonly List<ReportParameterValues> repParmValues = new List<ReportParameterValues>();

        [Description("NoTest")]
        internal class ReportParameterValues : IDisposable
        {
            private readonly int reportParameterDataId;
            private SaveReportParameterDelegateAsync save;
            private readonly IReadOnlyDictionary<string, object> values;
            private readonly IReadOnlyDictionary<string, string> nameToControlSource;

            public ReportParameterValues(IReportRequest reportRequest, Dictionary<string, object> values, Dictionary<string, string> nameToControlSource, SaveReportParameterDelegateAsync save)
            {
                this.reportParameterDataId = reportRequest.ReportParameterDataId;
                this.values = values ?? throw new ArgumentNullException(nameof(values));
                this.nameToControlSource = nameToControlSource ?? throw new ArgumentNullException(nameof(nameToControlSource));
                this.save = save ?? throw new ArgumentNullException(nameof(save));
            }

            public TResult Get<TResult>(string name)
            {
                if (!values.ContainsKey(name))
                    throw new WorkBookServerException("Invalid report parameter name: " + name);

                var value = values[name];
                if (typeof(TResult).IsNullableType() && value == null)
                    return default(TResult);

                // Nullable targets convert to their underlying type, so an int? parameter stored
                // as a long or string still converts. A null value aimed at a non-nullable type is
                // passed on to Convert.ChangeType.
                return (TResult)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(TResult)) ?? typeof(TResult), CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// The input of a reporting period form: 0 months (FromYear/FromMonth to ToYear/ToMonth), otherwise dates
            /// (FromDate to ToDate); the form's InputType, or the kind its caller passes where the form has none.
            /// (Declared by no file of the first commit; written from report 123.)
            /// </summary>
            public int InputType => GetOptional<int?>("InputType") ?? defaultInputType;
            public int FromYear => GetOptional<int?>("FromYear") ?? 0;
            public int FromMonth => GetOptional<int?>("FromMonth") ?? 0;
            public int ToYear => GetOptional<int?>("ToYear") ?? 0;
            public int ToMonth => GetOptional<int?>("ToMonth") ?? 0;
            public DateTime FromDate => GetOptional<DateTime?>("FromDate") ?? default;
            public DateTime ToDate => GetOptional<DateTime?>("ToDate") ?? default;

            internal int defaultInputType;

            private TResult GetOptional<TResult>(string name) => values.ContainsKey(name) ? Get<TResult>(name) : default;

            public IEnumerable<(string Key, object Value)> GetAllValues()
            {
                return values.Select(x => (x.Key, values[x.Key]));
            }

            public async Task Save<T>(string name, T value)
            {
                if (!nameToControlSource.ContainsKey(name))
                    throw new WorkBookServerException("Invalid report parameter name: " + name);
                await save(reportParameterDataId, nameToControlSource[name], value);
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                // Disposing drops the save delegate, which points back into this service. Calling
                // Save after disposal throws a NullReferenceException.
                this.save = null;
            }
        }

        internal async Task<ReportParameterValues> GetParameterValues(IReportRequest reportRequest)
        {
            // Fetch report parameter values from factory DB
            // This is get method means that factory DB will provide list of saved parameters from reportRequest
            var request = new ReportParameterValuesByReportParameterDataIdInternalRequest { Id = reportRequest.ReportParameterDataId };
            var values = await _runInProcessExecutor.RunInProcessAsync(() => ResolveAsync<Dictionary<string, object>>(request));

            // Find out what report this report parameter data belongs to
            var reportId = await Db.ScalarAsync<int>(Db.From<ReportParameterData>().Where(x => x.Id == reportRequest.ReportParameterDataId).Select(x => x.ReportId));

            // Get the report parameters
            var reportParameters = await ResolveAsync<List<ReportParameter>>(new ReportParametersRequet { Id = reportId });

            Dictionary<string, string> nameToControlSource;
            try
            {
                nameToControlSource = reportParameters.ToDictionary(x => x.Name, x => x.ControlSource);
            }
            catch (ArgumentException e)//Duplicate keys
            {
                // ToDictionary throws ArgumentException when two parameters share a name. The
                // message lists each distinct name once, plus the original exception.
                throw new WorkBookServerException("Report parameters for report {0} has duplicate or incorrect report parameter names:\r\n{1}\r\n{2}"
                    .Fmt(reportId, string.Join(", ", reportParameters.GroupBy(x => x.Name).Select(x => x.Key)), e));
            }

            var rpv = new ReportParameterValues(reportRequest, values, nameToControlSource, SaveReportParameter);
            await ValidateRequiredFields(reportId, rpv);

            // The instance is tracked only after validation passes. Each call adds one entry, and
            // the service's Dispose clears them all.
            repParmValues.Add(rpv);
            return rpv;
        }

        /// <summary>
        /// The saved parameters of the running report's request (Request.Dto), or of the sub report whose parameter
        /// data SubReportId names. (Declared by no file of the first commit; written from the report data services 549,
        /// 563 and 569.)
        /// </summary>
        internal Task<ReportParameterValues> GetInputParameters(WorkBook.Report.Logic.Services.ReportParametersRequest request)
        {
            request.ReportParameterDataId = request.SubReportId ?? ((IReportRequest)Request.Dto).ReportParameterDataId;
            return GetParameterValues(request);
        }

        /// <summary>
        /// The saved values of a reporting period form: the report parameter data <paramref name="reportingPeriodFormId"/>
        /// names, or the running request's where it is null; <paramref name="inputType"/> is the input the period has
        /// where the form holds no InputType. (Declared by no file of the first commit; written from report 123.)
        /// </summary>
        internal async Task<ReportParameterValues> GetReportingParameterValues(int inputType, int? reportingPeriodFormId)
        {
            var values = await GetParameterValues(new WorkBook.Report.Logic.Services.ReportParametersRequest
            {
                ReportParameterDataId = reportingPeriodFormId ?? ((IReportRequest)Request.Dto).ReportParameterDataId
            });
            values.defaultInputType = inputType;
            return values;
        }

        /// <summary>
        /// The profile of the signed-in resource (its user and gross profit forecast). (Declared by no file of the first
        /// commit; written from report 542.)
        /// </summary>
        protected WorkBook.Shared.ServiceModel.DTO.Security.UserProfile GetUserIdentity(System.Data.IDbConnection db)
            => db.SingleById<WorkBook.Shared.ServiceModel.DTO.Security.UserProfile>(UserSession.UserId);

        /// <summary>
        /// The report's database reads (the finance account tables of reports 570 and 572). (Declared by no file of the
        /// first commit; written from reports 570 and 572.)
        /// </summary>
        protected WorkBook.Report.Logic.Extensions.ReportDb WBDb => new(Db);

        /// <summary>
        /// The currency (CurrencyDTO) by its id. (Declared by no file of the first commit; written from reports 570 and 572.)
        /// </summary>
        protected Task<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO> GetCurrency(int currencyId)
            => Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO>(currencyId);

        /// <summary>
        /// A report date after the last day of the company's financial year lies in no financial year: refused
        /// (NoFinancialYearForDate). (Declared by no file of the first commit; written from reports 570 and 572.)
        /// </summary>
        protected Task CheckYearEnding(DateTime? lastDayInFinancialYear, DateTime toDate)
        {
            if (lastDayInFinancialYear.HasValue && toDate.Date > lastDayInFinancialYear.Value.Date)
                throw MessageException(MessageEnum.NoFinancialYearForDate);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The end of the financial year before the one that holds <paramref name="toDate"/>: the latest day before it with
        /// the month and day of the company's last day in the financial year (31 December where none is set). A 31
        /// December ending and 30 June 2024 give 31 December 2023. (Declared by no file of the first commit; written from
        /// report 572.)
        /// </summary>
        protected Task<DateTime> GetLastYearFileEnding(DateTime? lastDayInFinancialYear, DateTime toDate)
        {
            var month = lastDayInFinancialYear?.Month ?? 12;
            var day = lastDayInFinancialYear?.Day ?? 31;
            DateTime EndIn(int year) => new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
            var ending = EndIn(toDate.Year);
            if (ending >= toDate.Date)
                ending = EndIn(toDate.Year - 1);
            return Task.FromResult(ending);
        }

        /// <summary>
        /// The balances of the accounts, by account id: their postings up to ToDate, from FromDate where it lies before
        /// ToDate (a period; a FromDate equal to ToDate asks for the position at that date), in the requested currency
        /// (FinancePostingFixedAccountSum.GetAccountBalanceLookup), and for each summation account that sums some of them
        /// (FinanceAccountSummationVisualization) the total of those. (Declared by no file of the first commit; written
        /// from reports 570 and 572.)
        /// </summary>
        protected async Task<Dictionary<int, decimal>> GetAccountSums(FinancePostingFixedAccountSum.InputParameters parameters, IEnumerable<int> accountIds)
        {
            parameters.AccountIds = accountIds.ToList();
            if (parameters.FromDate.HasValue && parameters.FromDate.Value.Date >= parameters.ToDate.Date)
                parameters.FromDate = null;
            var balances = await this.GetAccountBalanceLookup(parameters);
            var summations = await Db.SelectAsync(Db.From<FinanceAccountSummationVisualization>().Where(x => Sql.In(x.PostingAccountId, parameters.AccountIds)));
            foreach (var summation in summations.GroupBy(x => x.SummationAccountId))
                balances[summation.Key] = decimal.Round(summation.Sum(x => balances.TryGetValue(x.PostingAccountId, out var amount) ? amount : 0m), 2);
            return balances;
        }

        /// <summary>
        /// The query of a report's row shape (its table or view); <paramref name="rows"/> limits the rows read, 0 reads
        /// them all. (Declared by no file of the first commit; written from the report data services 549, 552, 563 and
        /// 569.)
        /// </summary>
        protected WorkBook.Report.Logic.Services.ReportDtoQuery<T> GetDTO<T>(int rows = 0) => new(Db, rows);

        /// <summary>
        /// The look-up of enumeration values (wbEnum). (Declared by no file of the first commit; written from the
        /// report data services 549 and 563.)
        /// </summary>
        protected WorkBook.Report.Logic.Services.ReportEnumLoader EnumLoader() => new(Db);

        /// <summary>
        /// Tells the report which columns the rows carry: the names of the row shape's members that hold a value in at
        /// least one row, in the response header ReportColumns. (Declared by no file of the first commit; written from
        /// the report data service 549.)
        /// </summary>
        protected void AddDynamicHeaders<T>(List<T> rows)
        {
            var columns = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && rows.Any(row => p.GetValue(row) != null))
                .Select(p => p.Name);
            Response?.AddHeader("ReportColumns", string.Join(",", columns));
        }

        /// <summary>
        /// Narrows a resource query to the resources the signed-in user may see, as the jobs module's resource query has it:
        /// DbAccess.GetResourceSqlExpression over the user's job access (JobSqlExpressionRequest), agents by their relations.
        /// (Declared by no file of the first commit; written from report 109.)
        /// </summary>
        protected async Task<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>> AddResourceAccessFilter(SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Resource> resources)
        {
            var jobs = await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest { ResourceId = UserSession.UserId });
            var accessible = await WorkBook.Shared.DataAccess.Shared.DbAccess.GetResourceSqlExpression(_dbConnector, UserSession.IsAgent(), jobs, UserSession.UserId);
            return resources.Where(x => Sql.In(x.Id, accessible.Select(r => r.Id)));
        }

        /// <summary>
        /// The rows of a view procedure: runs the stored procedure with its one parameter and, unless
        /// <paramref name="withLanguage"/> is false, the user's language (@LCID, the session's interface language).
        /// (Declared by no file of the first commit; written from report 109.)
        /// </summary>
        protected Task<List<T>> getListFromView<T>(string procedureName, string parameterName, string value, bool withLanguage = true)
        {
            return Db.SqlListAsync<T>(procedureName, cmd =>
            {
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.AddParam(parameterName, value);
                if (withLanguage)
                    cmd.AddParam("@LCID", UserSession.InterfaceLCID);
            });
        }

        public delegate Task SaveReportParameterDelegateAsync(int reportParameterDataId, string controlSource, object value);

        private async Task SaveReportParameter(int reportParameterDataId, string controlSource, object value)
        {
            // Save values to factory DB
            var request = new ReportParameterValuesUpdateByReportParameterDataIdInternalRequest
            {
                Id = reportParameterDataId
            };

            string value_s = null;
            if (value != null)
            {        // If the value is of DateTime type, the serialize it to JSON format, because otherwise dates are not deserialized correctly
                // Dates are written as JSON so they read back as DateTime. ToString would give a
                // culture-dependent text that does not round-trip.
                if ((Nullable.GetUnderlyingType(value.GetType()) ?? value.GetType()) == typeof(DateTime))
                    value_s = JsonSerializer.SerializeToString(value);
                else
                    value_s = value.ToString();
            }
            // The update request is keyed by the parameter's control source, not its display name.
            // A null value clears the saved text.
            request[controlSource] = value_s;

            await _runInProcessExecutor.RunInProcessAsync(() => ResolveAsync<int>(request, "POST"));
        }

        /// <summary>
        /// The rows of a finance report's account query. (Declared by no file of the first commit; written from
        /// Report575's call.)
        /// </summary>
        protected async Task<List<T>> GetFinanceQueryResult<T>(WorkBook.Report.Logic.Finance.FinanceReports.Report575FinanceAccountPeriodBalance query)
        {
            return await Db.SelectAsync<T>(query.GetQuery(Db));
        }

        /// <summary>
        /// The company's accounts that stand for the given account types. The retained earnings are the company's
        /// equity account, as the trial balance adds the year's result to it (FinanceReportExtensions); a type whose
        /// account is not set (0) gets none. (Declared by no file of the first commit; written from Report575's call.)
        /// </summary>
        protected async Task<FinanceAccountsMappedToTypes> GetFinanceAccountMappedToTypes(int companyId, List<FinanceAccountType> accountTypes)
        {
            var mapped = new FinanceAccountsMappedToTypes();
            if (accountTypes.Contains(FinanceAccountType.RetainedEarnings))
            {
                var equityAccountId = await Extensions.Finance.FinanceReportExtensions.GetEquityAccountId(this, companyId);
                if (equityAccountId != 0)
                    mapped.RetainedEarnings.Add(new MappedFinanceAccount { AccountId = equityAccountId });
            }
            return mapped;
        }

        protected class FinanceAccountsMappedToTypes
        {
            public List<MappedFinanceAccount> RetainedEarnings { get; } = new List<MappedFinanceAccount>();
        }

        protected class MappedFinanceAccount
        {
            public int AccountId { get; set; }
        }

        /// <summary>
        /// Splits a finance report's rows for the folding of earlier results into retained earnings: Item1 the result
        /// accounts of the rows (result line numbers, the operating account left out, as CurrentYearRetainedEarnings
        /// takes them), Item2 the rows' retained earnings accounts and the summation accounts that sum one of them.
        /// (Declared by no file of the first commit; written from Report575's call.)
        /// </summary>
        protected async Task<(List<int>, List<int>)> SeparateRetainedEarnings<T>(List<T> rows, List<int> retainedEarningAccountIds)
            where T : PeriodBalanceAccountBase
        {
            var rowIds = rows.Select(x => x.AccountId).ToList();
            var companyId = await Db.ScalarAsync<int>(Db.From<FinanceAccount>().Where(x => Sql.In(x.Id, rowIds)).Select(x => x.CompanyId));
            var operatingAccountId = await Extensions.Finance.FinanceReportExtensions.GetOperatingAccountId(this, companyId);

            var resultAccountIds = rows
                .Where(x => x.AccountType == (int)FinanceAccountType.Result
                    && x.LineNumber >= (int)Extensions.Finance.FinanceAccountLineNumbers.ResultAccountLineNumberStart
                    && x.AccountId != operatingAccountId)
                .Select(x => x.AccountId)
                .ToList();

            var summations = await Extensions.FinancePostingFixedAccountSum.SummationAccountsBalance(this, rowIds);
            var retainedRowIds = rowIds
                .Where(id => retainedEarningAccountIds.Contains(id) || (summations.ContainsKey(id) && summations[id].Any(retainedEarningAccountIds.Contains)))
                .ToList();

            return (resultAccountIds, retainedRowIds);
        }

        protected T NullIfZero<T>(T value)
        {
            var type = typeof(T);
            // Only nullable int, short, long, decimal, float and double collapse from zero to
            // null. Non-nullable types and other nullable types come back unchanged.
            if (type.IsNullableType())// For nullable types, return null if value is 0
            {
                var subtype = Nullable.GetUnderlyingType(type);
                if (new[] { typeof(int), typeof(short), typeof(long) }.Contains(subtype))
                {
                    // Widening to long or decimal lets one zero test cover each numeric family,
                    // e.g. (short?)0 becomes 0L and returns null.
                    var valueAsLong = Convert.ToInt64(value);
                    if (valueAsLong == 0)
                        return default(T);
                }
                else if (new[] { typeof(decimal), typeof(float), typeof(double) }.Contains(subtype))
                {
                    var valueAsDecimal = Convert.ToDecimal(value);
                    if (valueAsDecimal == 0)
                        return default(T);
                }
            }

            return value;
        }

        /// <summary>
        /// Checks each required report parameter for a missing value.<br/>
        /// If any required parameter has no value, an exception is thrown
        /// </summary>
        /// <param name="ReportId">Report Id</param>
        /// <param name="reportValues">Saved report parameter values</param>
        private async Task ValidateRequiredFields(int ReportId, ReportParameterValues reportValues)
        {
            // Here we validate parameters that are marked as required
            var reportParameters = await ResolveAsync<List<ReportParameter>>(new ReportParametersRequet { Id = ReportId });
            var requiredReportParams = reportParameters.Where(x => x.Required).Select(x => new { x.Name, x.DisplayName });

            // Find those required values that are present in the user data(saved) but the values are empty
            var valuesWithoutValue = reportValues.GetAllValues().Where(x => x.Value == null).Select(x => x.Key).ToWBHashSet();

            // If such values exist, throw an exception with list of the missing required fields
            var missingRequiredValues = requiredReportParams.Where(x => valuesWithoutValue.Contains(x.Name)).Select(x => x.DisplayName);
            if (missingRequiredValues.Count() == 0)
                return;
            var missingRequiredValuesAsString = missingRequiredValues.Join(",<br>");
            throw MessageException(MessageEnum.MissingSelection, missingRequiredValuesAsString);
        }

        protected TemplateReportService()
        { }

        /// <summary>
        /// Runs the SQL with its named parameters and reads the rows as T. Written from its caller (report 574).
        /// </summary>
        protected Task<List<T>> RawSqlCommandList<T>(string sql, object parameters) => Db.SqlListAsync<T>(sql, parameters);

        /// <summary>
        /// A requested report currency must be one of the reporting currencies (as ValidateReportCurrency checks it).
        /// Written from its caller (report 574).
        /// </summary>
        protected async Task CheckAccessToCurrency(int companyId, int currencyId) => await this.ValidateReportCurrency(companyId, currencyId);

        /// <summary>
        /// The company (Comp row) and the start of its finance year that holds today. With throwIfNotFound a missing
        /// company is refused. Written from its caller (report 574).
        /// </summary>
        protected async Task<ReportCompany> GetCompany(int companyId, bool throwIfNotFound)
        {
            var company = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(companyId);
            if (company == null && throwIfNotFound)
                throw MessageException(MessageEnum.CompanyNotFound);
            var fromDate = await this.GetYearlyStartDate(new Extensions.Finance.FinanceReportExtensions.GeneralFinanceMethodParameters { CompanyId = companyId, ToDate = DateTime.Today });
            return new ReportCompany(company, new ReportFinanceYear(fromDate));
        }

        protected sealed record ReportCompany(WorkBook.Shared.ServiceModel.DTO.Core.Company Company, ReportFinanceYear FinanceYear);

        protected sealed record ReportFinanceYear(DateTime FromDate);

        /// <summary>
        /// The currency look-ups of the finance reports. Written from its caller (report 574).
        /// </summary>
        protected ReportCurrencies CommonService => new(this);

        protected sealed class ReportCurrencies(TemplateReportService service)
        {
            public Task<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO> GetCurrency(int companyId, int currencyId)
                => service.Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO>(currencyId);

            /// <summary>
            /// The company's own currency (Comp.CurrencyID).
            /// </summary>
            public async Task<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO> GetCompanyCurrency(int companyId)
            {
                var currencyId = await service.Db.ScalarAsync<int>(service.Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>()
                    .Where(x => x.Id == companyId).Select(x => x.CurrencyID));
                return await GetCurrency(companyId, currencyId);
            }
        }

        public static string FormatToDateMonth(DateTime date, int LCID)
        {
            try
            {
                CultureInfo datePatternCulture = CultureInfo.GetCultureInfo(LCID);
                return date.ToString(
                    datePatternCulture.DateTimeFormat
                    .MonthDayPattern.Replace("MMMM", "MMM")).ToLower();
            }
            catch
            {
                // Any failure, including an unknown LCID, is reported as an invalid LCID, and the
                // inner exception is not kept.
                throw new ArgumentException("Invalid LCID.");
            }
        }

        public override void Dispose()
        {
            // Releases every parameter-values instance handed out by GetParameterValues before the
            // base service is disposed.
            repParmValues?.ForEach(x => x?.Dispose());
            base.Dispose();
        }
    }
}
