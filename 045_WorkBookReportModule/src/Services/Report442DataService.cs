/*
 * Lists attendance entries of one log type for an employee or a whole company over a date range.
 * Get reads the report parameters, queries attendance joined to employee, project group, job
 * activity and delivery resource, and maps each kept row to a Report442DTO. For each row it looks
 * up the localized log-type name through GetLogName and, when the entry has a support task, that
 * task's text. When neither an employee nor a company is given, no query runs and the list comes
 * back empty.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
// using WorkBook.Report.Logic.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Services.Scheduling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
// using WorkBook.Shared.ServiceModel.DTO.Dynamics; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.HR.Activity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.HR.Calculations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Core.DataManagement; (namespace held by no part)

namespace WorkBook.Report.Module.Services
{
    [Authenticate]
    [RequiredRole(new string[] { "Employee" })]
    public class Report442DataService : TemplateReportService
    {
        public async Task<List<Report442DTO>> Get(Report442DataRequest request) {
            TemplateReportService.ReportParameterValues val = await GetReportParameters(request.Params);
            // LogType defaults to 4 and is matched against AttendanceType. Sunday removal defaults
            // to off.
            int logType = val.Get<int?>("LogType") ?? 4;
            DateTime? fromDate = val.Get<DateTime?>("ActivityDateFrom");
            DateTime? toDate = val.Get<DateTime?>("ActivityDateTo");
            int? empId = val.Get<int?>("EmployeeId");
            int? compId = val.Get<int?>("CompanyId");
            bool removeSundays = val.Get<bool?>("RemoveSundayActivites") ?? false;

            List<Report442DTO> outputList = new List<Report442DTO>();

            // Without an employee or company id the method skips straight to returning the empty
            // list.
            if (empId.HasValue || compId.HasValue)
            {
                // When both ids are given, the employee filter wins over the company filter. Only
                // undeleted entries of the chosen type whose FromTime is before ToTime are kept.
                // The left joins leave project group, activity and delivery resource names null
                // when no match exists.
                SqlExpression<Attendance> query = Db.From<Attendance>()
                    .Join<Employee>((a, e) => a.EmployeeId == e.Id)
                    .LeftJoin<Employee, ProjectGroup>((e, pg) => e.ProjectGroupId == pg.Id)
                    .LeftJoin<JobActivity>((a, ja) => a.JobActivityId == ja.Id)
                    .LeftJoin<Resource>((a, r) => a.DeliveryResourceId == r.Id)
                    .LeftJoin<Employee, ResourceSchedule>((e, rs) => e.Id == rs.ResourceId && rs.DateFrom <= fromDate && rs.DateTo >= toDate)
                    .Where(x => x.DateRegistered >= fromDate == true && x.DateRegistered <= toDate == true && x.FromTime < x.ToTime && x.AttendanceType == logType && x.IsDeleted == false && (empId.HasValue ? x.EmployeeId == empId : x.CompanyId == compId))
                    .Select<Attendance, Employee, ProjectGroup, JobActivity, Resource>((a, e, pg, ja, r) => new
                    {
                        ActivityId = a.Id,
                        EmployeeId = a.EmployeeId,
                        EmployeeName = e.Person.FirstName + " " + e.Person.LastName,
                        CompanyId = e.CompanyId,
                        OrgCompanyId = e.OrgCompanyId ?? e.CompanyId,
                        ProjectGroupName = pg.Name,
                        DatoRegistered = a.DateRegistered.ToYMDFormat(),
                        FromTime = a.TimeDisplay(),
                        ToTime = a.TimeDisplay(a.ToTime),
                        StartTimeSeconds = a.FromTime,
                        EndTimeSeconds = a.ToTime,
                        ActivityDescription = a.LocationDescription,
                        JobId = a.Job.Id,
                        JobName = a.Job.Name,
                        JobActivityName = ja.Name,
                        DeliveryResource = r.Name,
                        ContractName = a.Contract.Description,
                        NewPayType = a.NewPayType,
                        CompanyName = e.Company.Company.Name,
                        EmployeePublicNumber = e.PublicNum,
                        SupTaskId = a.SuppTaskId
                    });
                List<Attendance> attendance = await Db.SelectAsync(query);

                if (attendance != null)
                {
                    if (attendance.Count > 0)
                    {
                        foreach (var atndDay in attendance)
                        {
                            int startTimeSeconds = atndDay.StartTimeSeconds;
                            int endTimeSeconds = atndDay.EndTimeSeconds;
                            // DatoRegistered is the date as YMD text; it is parsed here only to
                            // test for Sunday.
                            DateTime dateTime = DateTime.Parse(atndDay.DatoRegistered);
                            if (startTimeSeconds < endTimeSeconds)
                            {
                                // Sunday rows are dropped only when the flag is set. With an
                                // employee id, rows of other employees are also dropped.
                                if ((!removeSundays || dateTime.DayOfWeek != DayOfWeek.Sunday) && (empId == null || atndDay.EmployeeId == empId))
                                {

                                    Report442DTO outputDTO = new Report442DTO();
                                    outputDTO.ActivityId = atndDay.ActivityId;
                                    outputDTO.ActivityDate = atndDay.DatoRegistered;
                                    outputDTO.CompanyId = int.Parse(atndDay.CompanyId.ToString());
                                    // The company name is filled only when the request groups by
                                    // company; otherwise it is empty.
                                    outputDTO.CompanyName = (request.GroupByCompany == true) ? atndDay.CompanyName : "";
                                    outputDTO.EmployeeId = int.Parse(atndDay.EmployeeId.ToString());
                                    // The public number is parsed as an int and printed again, so
                                    // "0042" becomes "42"; a non-numeric number throws
                                    // FormatException.
                                    outputDTO.EmployeePublicNumber = (int.Parse(atndDay.EmployeePublicNumber.ToString())).ToString();
                                    outputDTO.EmployeeName = atndDay.EmployeeName;
                                    string deliveryResource;
                                    if (atndDay.DeliveryResource != null)
                                    {
                                        deliveryResource = atndDay.DeliveryResource;
                                    } else
                                    {
                                        deliveryResource = "";
                                    }
                                    outputDTO.DeliveryResource = deliveryResource;
                                    // Each kept row makes its own database call here. A null
                                    // NewPayType is looked up as 0, and the LcidValue parameter
                                    // picks the language.
                                    outputDTO.LogType = await GetLogName(val.Get<int?>("LcidValue"), atndDay.NewPayType ?? 0);
                                    outputDTO.ActivityDescription = atndDay.ActivityDescription;
                                    outputDTO.JobId = atndDay.JobId;
                                    outputDTO.JobName = atndDay.JobName;
                                    outputDTO.JobActivity = atndDay.JobActivityName;
                                    outputDTO.ContractName = atndDay.ContractName;
                                    outputDTO.ProjectGroupName = atndDay.ProjectGroupName;
                                    outputDTO.StartTime = GetSiteTimeName(atndDay.FromTime);
                                    // The date text, a space and the raw from time, whereas
                                    // StartTime goes through GetSiteTimeName.
                                    outputDTO.StartTimeInDateTime = atndDay.DatoRegistered + " " + atndDay.FromTime;
                                    outputDTO.StopTime = GetSiteTimeName(atndDay.ToTime);

                                    string suppTask;
                                    // The support-task lookup runs only for entries that have a
                                    // support task id.
                                    if (atndDay.SupTaskId != null) {
                                        suppTask = await this.GetSuppTask(atndDay.SupTaskId);
                                    } else
                                    {
                                        suppTask = string.Empty;
                                    }

                                    outputDTO.SupportTask = suppTask;

                                    outputList.Add(outputDTO);
                                }

                            }
                        }
                    }
                }
            }


            return outputList;
        }

        // Looks up the description of the enum entry under header 790 whose value is logType,
        // translated for lcidValue or, when that is null, the session's interface LCID. An empty
        // string is returned when no row matches.
        private async Task<string> GetLogName(int? lcidValue, int logType) {
            SqlExpression<wbEnum> val = Db.From<wbEnum>();
            val
                .Join<LanguageLayer>((Expression<Func<wbEnum, LanguageLayer, bool>>)((e, ll) => e.Id == ll.ObjectId && ll.ObjectType == 4))
                .Join<LanguageLayer, LanguageLayerLookup>((Expression<Func<LanguageLayer, LanguageLayerLookup, bool>>)((ll, lll) => ll.Id == lll.LanguageLayerId))
                .Where<wbEnum>((Expression<Func<wbEnum, bool>>)((wbEnum x) => (int)x.HeaderId == 790 && x.Value == logType))
                .Where<LanguageLayerLookup>((Expression<Func<LanguageLayerLookup, bool>>)((LanguageLayerLookup x) => x.InterfaceId == (lcidValue ?? UserSession.InterfaceLCID)));
            return (await Db.SingleAsync(val))?.Description ?? string.Empty;
        }
    }
}
