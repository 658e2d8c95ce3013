/*
 * Builds the rows of report 192: one employee's time entries between two dates, optionally
 * narrowed to a client or a job. Get reads the saved report parameters into InputParameters and
 * runs a time-entry access check for that employee. It then queries the entries with their job,
 * customer, task and activity text. Last, it rewrites each row's customer type id as "id -
 * description" text taken from the client-type enum in the report's language. The query leaves the
 * raw type id in CustType as a string, so AppendClientTypeData must run after GetBasicReportData.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinancePosting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Financials.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.DTO.Templates; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinancePosting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Report;
// using WorkBook.Shared.ServiceModel.Requests.Templates; (namespace held by no part)


using WorkBook.Report.Module.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using TaskModel = WorkBook.Shared.ServiceModel.DTO.Task.Task;
namespace WorkBook.Report.Module.Services;

[Authenticate]
[RequiredRole("Employee")]
public partial class Report192DataService : TemplateReportService
{
    #region Structs

    /// <summary>
    /// SetReport192Parameters reads these parameters once per request, and they are passed by value
    /// through the query and lookup steps; ClientId and JobId are null when the report is not
    /// narrowed to a client or job.
    /// </summary>
    private struct InputParameters
        {
            #region Properties

            public int LCID { get; set; }
            
            public DateTime StartDate { get; set; }
           
            public DateTime EndDate { get; set; }
            
            public int EmployeeId { get; set; }
            
            public int? ClientId { get; set; }
            
            public int? JobId { get; set; }
            #endregion
        }
    #endregion
    #region Main

    public async Task<List<Report192DTO>> Get(Report192DataRequest request)
    {
        var values = await GetParameterValues(request);
        var parameters = await SetReport192Parameters(values);

        // The access check is awaited before any query, so nothing is read for the employee until
        // it has completed.
        await this.RunInProcessAsync(async () => await this.ResolveAsync(new TimeEntryResourceAccessCheckInternalRequest { EmployeeId = parameters.EmployeeId }));
        var result = await GetBasicReportData(parameters);
        // This step expects CustType to still hold the numeric type id as text, which
        // GetBasicReportData leaves there.
        result = await this.AppendClientTypeData(parameters, result);

        return result;
    }
    #endregion
    #region Private methods

        private async Task<List<Report192DTO>> AppendClientTypeData(
            InputParameters parameters,
            List<Report192DTO> reportData)
        {

            string notFoundText = GetMessage(MessageEnum.Missing);//Mangler
            var enums = await this.ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.ClientTypes2, LCID = parameters.LCID });
            // The enum is loaded once per request so each row is looked up in memory; two entries
            // with the same Value would make ToDictionary throw.
            var enumDictionary = enums.ToDictionary(e => e.Value, e => e.Description); //Warning: Make sure all Clienttypes are inserted in prod.
            //Lookup types
            foreach (var item in reportData)
            {
                // Rows whose job has no project or customer arrive here with a null CustType.
                item.CustType = LookupCustomerType(enumDictionary, notFoundText, item.CustType);
            }

            return reportData;
        }
        private string LookupCustomerType(
            Dictionary<int, string> enumDictionary,
            string notFoundText,
            string clientTypeId)
        {
            // A null or non-numeric id leaves lookupKey at 0, so it is looked up under key 0, and
            // a null id gives a result starting with " - " because concatenating null adds
            // nothing. Example: "3" found gives "3 - " plus its description, and "3" not found
            // gives "3 - " plus the missing text.
            int.TryParse(clientTypeId, out int lookupKey);

            if (!enumDictionary.TryGetValue(lookupKey, out string? value))
                return clientTypeId + " - " + notFoundText;
            return clientTypeId + " - " + value;
            
        }
        /// <summary>
        /// Reads the report's saved parameters under the names of its parameter struct.
        /// </summary>
        private Task<InputParameters> SetReport192Parameters(ReportParameterValues values)
        {
            // Each value is read by its saved name, and the struct is wrapped in an already
            // completed task because nothing here is awaited.
            return Task.FromResult(new InputParameters
            {
                LCID = values.Get<int>("LCID"),
                StartDate = values.Get<DateTime>("StartDate"),
                EndDate = values.Get<DateTime>("EndDate"),
                EmployeeId = values.Get<int>("EmployeeId"),
                ClientId = values.Get<int?>("ClientId"),
                JobId = values.Get<int?>("JobId")
            });
        }

        /// <summary>
        /// The employee's time entries from the start to the end date (optionally of one client or one job), with job,
        /// client, task and the activity text in the report's language (the activity's own text when it has none there).
        /// TotHrs is all the employee's hours from the start to the end date (the DTO's text), whatever client or job the rows
        /// are narrowed to; HrsPart each row's share of them.
        /// </summary>
        private async Task<List<Report192DTO>> GetBasicReportData(InputParameters parameters)
        {
            // Employee and Job are inner joins, so entries whose resource or job has no matching
            // row are left out. The other joins are left joins, and the language test sits in the
            // join condition, so an activity without a translation still yields its row with a
            // null LanguageText.
            var query = Db.From<TimeRegDTO>()
                .Join<TimeRegDTO, Employee>((t, e) => t.ResourceId == e.Id)
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .LeftJoin<Job, CustomerProject>((j, p) => j.ProjectId == p.Id)
                .LeftJoin<CustomerProject, Customer>((p, c) => p.ResourceId == c.Id)
                .LeftJoin<TimeRegDTO, TaskModel>((t, k) => t.TaskId == k.Id)
                .LeftJoin<TimeRegDTO, Activity>((t, a) => t.ActivityId == a.Id)
                .LeftJoin<Activity, ActivityLanguage>((a, l) => a.Id == l.ActivityId && l.LanguageId == parameters.LCID)
                .Where<TimeRegDTO>(t => t.ResourceId == parameters.EmployeeId && t.RegistrationDate >= parameters.StartDate && t.RegistrationDate <= parameters.EndDate);
            // This filter is on the left-joined Customer in WHERE, so when a client is given,
            // entries whose job has no project or customer are dropped because their Customer
            // columns are null.
            if (parameters.ClientId != null)
                query.Where<Customer>(c => c.Id == parameters.ClientId);
            if (parameters.JobId != null)
                query.Where<TimeRegDTO>(t => t.JobId == parameters.JobId);
            query.OrderBy<TimeRegDTO>(t => t.RegistrationDate);
            // The anonymous members act as column aliases and must match Report192Row's property
            // names for SelectAsync to fill them.
            query.Select<TimeRegDTO, Employee, Job, Customer, TaskModel, Activity, ActivityLanguage>((t, e, j, c, k, a, l) => new
            {
                EmpId = t.ResourceId,
                EmpName = e.EmployeeName,
                CustTypeId = c.TypeId,
                CustName = c.Name,
                JobId = j.Id,
                Jobname = j.JobName,
                TaskNumber = k.TaskNumber,
                TaskName = k.TaskName,
                RegDate = t.RegistrationDate,
                RegHrs = t.Hours,
                RegDescr = t.Description,
                AId = t.ActivityId,
                LanguageText = l.Description,
                ActivityText = a.ActivityText
            });

            var rows = await Db.SelectAsync<Report192Row>(query);
            // A separate sum uses the same employee and date filter but leaves out the client and
            // job filters, so TotHrs covers the whole period; SUM over no rows returns null, which
            // becomes 0.
            var totalHours = await Db.ScalarAsync<decimal?>(Db.From<TimeRegDTO>()
                .Where(t => t.ResourceId == parameters.EmployeeId && t.RegistrationDate >= parameters.StartDate && t.RegistrationDate <= parameters.EndDate)
                .Select(t => Sql.Sum(t.Hours))) ?? 0m;

            // HrsPart is each row's hours over the total; for example, 4 of 40 hours gives 0.1. A
            // zero total gives null instead of dividing by zero. TaskTxt joins number and name, so
            // task 5 named Design gives "5) Design".
            return rows.Select(x => new Report192DTO
            {
                EmpId = x.EmpId,
                EmpName = x.EmpName,
                CustType = x.CustTypeId?.ToString(),
                CustName = x.CustName,
                JobId = x.JobId,
                Jobname = x.Jobname,
                TaskTxt = x.TaskName == null ? null : x.TaskNumber + ") " + x.TaskName,
                RegDate = x.RegDate,
                RegHrs = x.RegHrs,
                TotHrs = totalHours,
                HrsPart = totalHours == 0m ? null : (x.RegHrs ?? 0m) / totalHours,
                RegDescr = x.RegDescr,
                AId = x.AId,
                ATxt = string.IsNullOrEmpty(x.LanguageText) ? x.ActivityText : x.LanguageText
            }).ToList();
        }

        /// <summary>
        /// One time entry row of the report's query.
        /// </summary>
        private class Report192Row
        {
            public int EmpId { get; set; }
            public string EmpName { get; set; }
            /// <summary>
            /// This column is nullable because Customer is left-joined; AppendClientTypeData later
            /// turns it into text.
            /// </summary>
            public short? CustTypeId { get; set; }
            public string CustName { get; set; }
            public int JobId { get; set; }
            public string Jobname { get; set; }
            public int? TaskNumber { get; set; }
            public string TaskName { get; set; }
            public DateTime? RegDate { get; set; }
            public decimal? RegHrs { get; set; }
            public string RegDescr { get; set; }
            public int AId { get; set; }
            public string LanguageText { get; set; }
            public string ActivityText { get; set; }
        }

        #endregion

}
