/*
 * Builds the rows of report 151, which spreads hour totals (Htotal) over one column per day of a
 * single month and totals them by client, header and detail. Get drives a fixed pipeline. It reads
 * and normalizes the request parameters into InputParameters, loads the rows, and places each
 * row's Htotal into its day column while setting its HeadID and DetailId. It then groups the rows
 * into SumRec totals, keeps only those totals, and attaches display texts. Every step after
 * parameter setup receives the same InputParameters copy and mutates or rebuilds the shared row
 * list. The group and detail levels, stored as plain ints, decide which row column becomes the
 * grouping key and which table supplies its text.
 */
using Microsoft.Data.SqlClient;

using ServiceStack;
using ServiceStack.OrmLite;

// using WorkBook.Report.DataAccess.Extensions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Helpers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Static.Date;

using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Report.Module.Services;

[Authenticate]
[RequiredRole("Employee")]
public partial class Report151DataService : TemplateReportService
{
    /// <summary>
    /// Turns the raw parameter values into a validated InputParameters. It throws
    /// WorkBookServerException when start, end or currency is missing, or when a level or client
    /// type is out of range. It narrows the period so that start and end fall in the same month,
    /// and splits the combined company/department selector. It fetches the company's day-off string
    /// and saves WeekendDays, StartReal and EndReal back into the parameter store before returning.
    /// </summary>
    private async Task<InputParameters> SetReport151Parameters(ReportParameterValues inputParameters)
    {
        //Get the input parameters
        var languageId = inputParameters.Get<int?>("LCID");
        var outputCurrencyId = inputParameters.Get<int?>("CurrencyId");
        var allDays = inputParameters.Get<bool?>("AllDays");
        var groupByClient = inputParameters.Get<bool?>("GroupByCustemer");
        var startDate = inputParameters.Get<DateTime?>("Start");
        var endDate = inputParameters.Get<DateTime?>("End");
        var groupLevel = inputParameters.Get<int?>("GroupLevel");
        var detailLevel = inputParameters.Get<int?>("DetailLevel");
        var clientTypeId = inputParameters.Get<int?>("CustTypeId");
        var companyDepartmentId = inputParameters.Get<int>("CompDep");
        var includeEmployeesWithNoHours = inputParameters.Get<bool?>("InclEmpWithNoHours");
        var onlyIncludeEmployeesBelowBasicHours = inputParameters.Get<bool?>("OnlyEmpBelowBasicTime");
        var jobIds = inputParameters.Get<List<int>>("FormJobRS");

        if (startDate == null)
        {
            throw new WorkBookServerException("Report 151 - No start date was provided.");
        }

        if (endDate == null)
        {
            throw new WorkBookServerException("Report 151 - No end date was provided.");
        }

        if (outputCurrencyId == null)
        {
            throw new WorkBookServerException("Report 151 - No output currency was provided.");
        }

        // With no LCID supplied, the report language falls back to the Language system variable,
        // so the .Value read at the end cannot fail.
        if (languageId == null)
        {
            languageId = GetSystemVariable<int>(SystemVariableEnum.Language);
        }

        // With AllDays set, the supplied end is ignored. If the start falls on the 17th, the start
        // becomes the 1st. The end is then computed from that new start, so it becomes the last
        // day of the same month.
        if (allDays ?? false)
        {
            //Set the period to a whole month
            startDate = ((DateTime)startDate).Date.GetFirstDayOfMonth();
            endDate = ((DateTime)startDate).Date.GetLastDayOfMonth();
        }
        else
        {
            // If end date is less than start date, set end date to same as start date
            if (((DateTime)endDate).Date < ((DateTime)startDate).Date)
            {
                endDate = startDate;
            }

            // If end date is bigger than end of month of start date, reduce it toe end of start date's month
            var lastOfMonth = ((DateTime)startDate).Date.GetLastDayOfMonth();
            if (((DateTime)endDate).Date > lastOfMonth)
            {
                endDate = lastOfMonth.Date;
            }
        }

        // Because start and end share a month by now, these two values are the first and last day
        // of that one month. For a 30-day month, DayCount is 29 days apart plus 2, which gives 31.
        var daysFirstDay = ((DateTime)startDate).Date.GetFirstDayOfMonth().Date;
        var daysLastDay = ((DateTime)endDate).Date.GetLastDayOfMonth().Date;
        // The scalar function is called for the user's company with company holidays included. The
        // string it returns is only passed on through the saved WeekendDays value.
        var weekendDays =
            await
               Db.ScalarAsync<string>(
                   "SELECT dbo.CompanyDayOffString(@CompId, @FromDate, @DayCount, @WithCompHoli)",
                       new
                       {
                           CompId = UserSession.CompanyId,
                           FromDate = daysFirstDay,
                           DayCount = (daysLastDay - daysFirstDay).Days + 2,
                           WithCompHoli = 1
                       }
                   );

        // t holds the decimal text of the combined company/department selector. It stays empty
        // when no selector was given.
        var t = string.Empty;

        if (companyDepartmentId > 0)
        {
            t = companyDepartmentId.ToString();
            if (t.Length > 20) t = t.Substring(0, 20);
        }

        int? companyId = null;
        int? departmentId = null;

        // The first digit of the selector tells its kind, and the remaining digits are the id.
        // 1005 gives companyId 5, 237 gives departmentId 37, and 305 sets neither. A bare 1 or 2
        // leaves an empty string, which int.Parse rejects with a FormatException. Zero or a
        // negative selector leaves both ids null.
        if (companyDepartmentId > 0)
        {
            if (t.Substring(0, 1) == "1")
            {
                companyId = int.Parse(t.Remove(0, 1));
            }

            if (t.Substring(0, 1) == "2")
            {
                departmentId = int.Parse(t.Remove(0, 1));
            }
        }

        // The nullable value is boxed as its underlying int, which Enum.IsDefined compares against
        // the enum's values. A missing value boxes to null, which Enum.IsDefined rejects with an
        // ArgumentNullException rather than the report exception.
        if (!Enum.IsDefined(typeof(GroupLevel), groupLevel))
        {
            throw new WorkBookServerException("Report 151 - Invalid group level.");
        }

        // DetailLevel defines None as 0, so a detail level of 0 passes and means no detail column.
        if (!Enum.IsDefined(typeof(DetailLevel), detailLevel))
        {
            throw new WorkBookServerException("Report 151 - Invalid detail level."); 
        }

        // A missing, zero or negative client type means no client type and is stored as null. A
        // positive value must be a defined CustomerType.
        if (clientTypeId > 0)
        {
            if (!Enum.IsDefined(typeof(CustomerType), clientTypeId))
            {
                throw new WorkBookServerException("Report 151 - Invalid client type.");
            }
        }
        else
        {
            clientTypeId = null;
        }

        // These values are saved after the date adjustments above, so StartReal and EndReal hold
        // the narrowed period, not the requested one.
        await inputParameters.Save("WeekendDays", weekendDays);
        await inputParameters.Save("StartReal", startDate);
        await inputParameters.Save("EndReal", endDate);

        // Each .Value here is reached only after the checks above have thrown or filled the value.
        // The optional flags default to false when absent.
        return new InputParameters()
        {
            LanguageId = languageId.Value,
            StartDate = ((DateTime)startDate).Date,
            EndDate = ((DateTime)endDate).Date,
            CompanyId = companyId,
            DepartmentId = departmentId,
            GroupLevel = groupLevel.Value,
            DetailLevel = detailLevel.Value,
            ClientTypeId = clientTypeId,
            GroupByClient = groupByClient ?? false,
            OutputCurrencyId = outputCurrencyId.Value,
            IncludeEmployeesWithNoHours = includeEmployeesWithNoHours ?? false,
            OnlyIncludeEmployeesBelowBasicHours = onlyIncludeEmployeesBelowBasicHours ?? false,
            JobIds = jobIds.ToWBHashSet()
        };
    }

    /// <summary>
    /// The order of steps matters. ProcessData must set HeadID, DetailId and the day columns before
    /// SummarizeData groups on them. FinalizeData runs after the SumRec filter, so its lookups only
    /// cover ids of the total rows.
    /// </summary>
    public async Task<List<Report151DTO>> Get(Report151DataRequest request)
    {
        // Get report parameters
        var inputParameters = await GetParameterValues(request);

        // Get the parameters
        var parameters = await SetReport151Parameters(inputParameters);

        // Get the basic data
        var data = await GetBasicReportData(parameters);

        // Append records for employees with no hours if required
        data = await AppendMissingEmployeeRecords(data, parameters);

        // Remove employees in proposed basic time if required
        data = await RemoveEmployeesExceedingBasicTime(data, parameters);

        // Process the data as required
        data = ProcessData(data, parameters);

        // Summarize the data
        data = SummarizeData(data, parameters);
        // SummarizeData returns the ungrouped rows followed by their totals. This filter drops
        // every row not flagged SumRec, leaving the totals.
        data = data.Where(d => d.SumRec).ToList();

        // Finalize the data
        data = await FinalizeData(data, parameters);

        // Finish
        return data;
    }

    /// <summary>
    /// Prepares each row for grouping in place. It hides client, cost and sales values as the
    /// settings require, copies Htotal into the column for its day, and computes the header and
    /// detail keys. It returns the same list instance.
    /// </summary>
    private List<Report151DTO> ProcessData(List<Report151DTO> data, InputParameters parameters)
    {
        // Both permission checks read system variables, so they are evaluated once per call rather
        // than once per row.
        var showResourceCostPrices = ShowResourceCostPrices();
        var showResourceSalesPrices = ShowResourceSalesPrices();

        foreach (var row in data)
        {
            // Clearing ClientID when not grouping by client puts rows of all clients under the
            // same group key in SummarizeData.
            row.ClientID = parameters.GroupByClient ? row.ClientID : null;
            row.HCost = showResourceCostPrices ? row.HCost : null;
            row.HSale = showResourceSalesPrices ? row.HSale : null;

            // The period lies within one month, so the day number alone identifies the date. A
            // registration on the 7th with Htotal 3.5 sets D07 to 3.5 and leaves the other day
            // columns as they were. A row without a date still carries its Htotal but fills no day
            // column.
            if (row.TimeRegistrationDate != null)
            {
                switch (((DateTime)row.TimeRegistrationDate).Day)
                {
                    case 1:
                        row.D01 = row.Htotal;
                        break;
                    case 2:
                        row.D02 = row.Htotal;
                        break;
                    case 3:
                        row.D03 = row.Htotal;
                        break;
                    case 4:
                        row.D04 = row.Htotal;
                        break;
                    case 5:
                        row.D05 = row.Htotal;
                        break;
                    case 6:
                        row.D06 = row.Htotal;
                        break;
                    case 7:
                        row.D07 = row.Htotal;
                        break;
                    case 8:
                        row.D08 = row.Htotal;
                        break;
                    case 9:
                        row.D09 = row.Htotal;
                        break;
                    case 10:
                        row.D10 = row.Htotal;
                        break;
                    case 11:
                        row.D11 = row.Htotal;
                        break;
                    case 12:
                        row.D12 = row.Htotal;
                        break;
                    case 13:
                        row.D13 = row.Htotal;
                        break;
                    case 14:
                        row.D14 = row.Htotal;
                        break;
                    case 15:
                        row.D15 = row.Htotal;
                        break;
                    case 16:
                        row.D16 = row.Htotal;
                        break;
                    case 17:
                        row.D17 = row.Htotal;
                        break;
                    case 18:
                        row.D18 = row.Htotal;
                        break;
                    case 19:
                        row.D19 = row.Htotal;
                        break;
                    case 20:
                        row.D20 = row.Htotal;
                        break;
                    case 21:
                        row.D21 = row.Htotal;
                        break;
                    case 22:
                        row.D22 = row.Htotal;
                        break;
                    case 23:
                        row.D23 = row.Htotal;
                        break;
                    case 24:
                        row.D24 = row.Htotal;
                        break;
                    case 25:
                        row.D25 = row.Htotal;
                        break;
                    case 26:
                        row.D26 = row.Htotal;
                        break;
                    case 27:
                        row.D27 = row.Htotal;
                        break;
                    case 28:
                        row.D28 = row.Htotal;
                        break;
                    case 29:
                        row.D29 = row.Htotal;
                        break;
                    case 30:
                        row.D30 = row.Htotal;
                        break;
                    case 31:
                        row.D31 = row.Htotal;
                        break;
                }
            }

            //Get Group Header Id
            row.HeadID = GetHeaderId(row, parameters);

            //Get Detail Id
            row.DetailId = GetDetailId(row, parameters);
        }

        return data;
    }

    /// <summary>
    /// Groups the non-SumRec rows by (ClientID, HeadID, DetailId) into one total row per key,
    /// flagged SumRec. For example, three rows sharing a key with Htotal 2, 3 and 1.5 produce one
    /// total with Htotal 6.5. A nullable Sum skips nulls and returns 0 when a group has no non-null
    /// value. Zero day columns are turned back into null in FinalizeData.
    /// </summary>
    private List<Report151DTO> SummarizeData(List<Report151DTO> data, InputParameters parameters)
    {
        // Rows already flagged SumRec are excluded here, so they are never counted into a new
        // total.
        var sumRecs = data.Where(d => d.SumRec == false).GroupBy(d => new
        {
            d.ClientID,
            d.HeadID,
            d.DetailId
        }).Select(dx => new Report151DTO()
        {
            ClientID = dx.First().ClientID,
            HeadID = dx.First().HeadID,
            DetailId = dx.First().DetailId,
            Htotal = dx.Sum(x => x.Htotal),
            HCost = dx.Sum(x => x.HCost),
            HSale = dx.Sum(x => x.HSale),
            D01 = dx.Sum(x => x.D01),
            D02 = dx.Sum(x => x.D02),
            D03 = dx.Sum(x => x.D03),
            D04 = dx.Sum(x => x.D04),
            D05 = dx.Sum(x => x.D05),
            D06 = dx.Sum(x => x.D06),
            D07 = dx.Sum(x => x.D07),
            D08 = dx.Sum(x => x.D08),
            D09 = dx.Sum(x => x.D09),
            D10 = dx.Sum(x => x.D10),
            D11 = dx.Sum(x => x.D11),
            D12 = dx.Sum(x => x.D12),
            D13 = dx.Sum(x => x.D13),
            D14 = dx.Sum(x => x.D14),
            D15 = dx.Sum(x => x.D15),
            D16 = dx.Sum(x => x.D16),
            D17 = dx.Sum(x => x.D17),
            D18 = dx.Sum(x => x.D18),
            D19 = dx.Sum(x => x.D19),
            D20 = dx.Sum(x => x.D20),
            D21 = dx.Sum(x => x.D21),
            D22 = dx.Sum(x => x.D22),
            D23 = dx.Sum(x => x.D23),
            D24 = dx.Sum(x => x.D24),
            D25 = dx.Sum(x => x.D25),
            D26 = dx.Sum(x => x.D26),
            D27 = dx.Sum(x => x.D27),
            D28 = dx.Sum(x => x.D28),
            D29 = dx.Sum(x => x.D29),
            D30 = dx.Sum(x => x.D30),
            D31 = dx.Sum(x => x.D31),
            SumRec = true
        }).ToList();

        // Totals with no hours are kept only when employees without hours were requested and the
        // employee is either the header or the detail level, so such employees still appear.
        if (parameters.IncludeEmployeesWithNoHours
            && (parameters.GroupLevel == (int)GroupLevel.Employee || parameters.DetailLevel == (int)DetailLevel.Employee))
        {
            return [.. data, .. sumRecs];
        }

        // If not showing employees with no hours, show subtotals but not for employees without hours
        return [.. data, .. sumRecs.Where(d => (d.Htotal ?? 0) != 0)];
    }

    /// <summary>
    /// Attaches display texts to each row from three id-to-text lookups. It clears day columns
    /// outside the requested day range and turns zero values into null. It copies the grouping keys
    /// into the three sort fields.
    /// </summary>
    private async Task<List<Report151DTO>> FinalizeData(List<Report151DTO> data, InputParameters parameters)
    {
        // Each lookup is built once from the ids across all rows, using one query per lookup
        // instead of one per row.
        var headerLookup = await GetHeaderLookup(data, parameters);
        var detailLookup = await GetDetailLookup(data, parameters);
        var clientLookup = await GetClientLookup(data, parameters);
        var noJobText = GetMessage(MessageEnum.TimeRegistration_NoJobSelected, LCID: parameters.LanguageId);

        foreach (var row in data)
        {
            // A header id missing from the lookup gets the "no job selected" message at Task
            // level. This covers rows with no task. At other levels the row's existing HeadTxt is
            // left unchanged.
            row.HeadTxt = (row.HeadID != null && headerLookup.ContainsKey((int)row.HeadID))
                ? headerLookup[(int)row.HeadID]
                : parameters.GroupLevel == (int)GroupLevel.Task ? noJobText : row.HeadTxt;
            row.DetailTxt = (row.DetailId != null && detailLookup.ContainsKey((int)row.DetailId))
                ? detailLookup[(int)row.DetailId]
                : null;
            row.ClientTxt = (parameters.GroupByClient
                && row.ClientID != null
                && clientLookup.ContainsKey((int)row.ClientID))
            ? clientLookup[(int)row.ClientID]
            : null;

            // Only days from StartDate.Day to EndDate.Day keep a value, which works because both
            // dates are in one month. With a start on the 10th and an end on the 15th, only D10 to
            // D15 survive, and any of those that summed to 0 become null.
            row.D01 = (parameters.StartDate.Day <= 1 && parameters.EndDate.Day >= 1) ? NullIfZero(row.D01) : null;
            row.D02 = (parameters.StartDate.Day <= 2 && parameters.EndDate.Day >= 2) ? NullIfZero(row.D02) : null;
            row.D03 = (parameters.StartDate.Day <= 3 && parameters.EndDate.Day >= 3) ? NullIfZero(row.D03) : null;
            row.D04 = (parameters.StartDate.Day <= 4 && parameters.EndDate.Day >= 4) ? NullIfZero(row.D04) : null;
            row.D05 = (parameters.StartDate.Day <= 5 && parameters.EndDate.Day >= 5) ? NullIfZero(row.D05) : null;
            row.D06 = (parameters.StartDate.Day <= 6 && parameters.EndDate.Day >= 6) ? NullIfZero(row.D06) : null;
            row.D07 = (parameters.StartDate.Day <= 7 && parameters.EndDate.Day >= 7) ? NullIfZero(row.D07) : null;
            row.D08 = (parameters.StartDate.Day <= 8 && parameters.EndDate.Day >= 8) ? NullIfZero(row.D08) : null;
            row.D09 = (parameters.StartDate.Day <= 9 && parameters.EndDate.Day >= 9) ? NullIfZero(row.D09) : null;
            row.D10 = (parameters.StartDate.Day <= 10 && parameters.EndDate.Day >= 10) ? NullIfZero(row.D10) : null;
            row.D11 = (parameters.StartDate.Day <= 11 && parameters.EndDate.Day >= 11) ? NullIfZero(row.D11) : null;
            row.D12 = (parameters.StartDate.Day <= 12 && parameters.EndDate.Day >= 12) ? NullIfZero(row.D12) : null;
            row.D13 = (parameters.StartDate.Day <= 13 && parameters.EndDate.Day >= 13) ? NullIfZero(row.D13) : null;
            row.D14 = (parameters.StartDate.Day <= 14 && parameters.EndDate.Day >= 14) ? NullIfZero(row.D14) : null;
            row.D15 = (parameters.StartDate.Day <= 15 && parameters.EndDate.Day >= 15) ? NullIfZero(row.D15) : null;
            row.D16 = (parameters.StartDate.Day <= 16 && parameters.EndDate.Day >= 16) ? NullIfZero(row.D16) : null;
            row.D17 = (parameters.StartDate.Day <= 17 && parameters.EndDate.Day >= 17) ? NullIfZero(row.D17) : null;
            row.D18 = (parameters.StartDate.Day <= 18 && parameters.EndDate.Day >= 18) ? NullIfZero(row.D18) : null;
            row.D19 = (parameters.StartDate.Day <= 19 && parameters.EndDate.Day >= 19) ? NullIfZero(row.D19) : null;
            row.D20 = (parameters.StartDate.Day <= 20 && parameters.EndDate.Day >= 20) ? NullIfZero(row.D20) : null;
            row.D21 = (parameters.StartDate.Day <= 21 && parameters.EndDate.Day >= 21) ? NullIfZero(row.D21) : null;
            row.D22 = (parameters.StartDate.Day <= 22 && parameters.EndDate.Day >= 22) ? NullIfZero(row.D22) : null;
            row.D23 = (parameters.StartDate.Day <= 23 && parameters.EndDate.Day >= 23) ? NullIfZero(row.D23) : null;
            row.D24 = (parameters.StartDate.Day <= 24 && parameters.EndDate.Day >= 24) ? NullIfZero(row.D24) : null;
            row.D25 = (parameters.StartDate.Day <= 25 && parameters.EndDate.Day >= 25) ? NullIfZero(row.D25) : null;
            row.D26 = (parameters.StartDate.Day <= 26 && parameters.EndDate.Day >= 26) ? NullIfZero(row.D26) : null;
            row.D27 = (parameters.StartDate.Day <= 27 && parameters.EndDate.Day >= 27) ? NullIfZero(row.D27) : null;
            row.D28 = (parameters.StartDate.Day <= 28 && parameters.EndDate.Day >= 28) ? NullIfZero(row.D28) : null;
            row.D29 = (parameters.StartDate.Day <= 29 && parameters.EndDate.Day >= 29) ? NullIfZero(row.D29) : null;
            row.D30 = (parameters.StartDate.Day <= 30 && parameters.EndDate.Day >= 30) ? NullIfZero(row.D30) : null;
            row.D31 = (parameters.StartDate.Day <= 31 && parameters.EndDate.Day >= 31) ? NullIfZero(row.D31) : null;

            // The sort keys mirror the grouping keys in order: client, then header, then detail.
            row.Sort1 = row.ClientID;
            row.Sort2 = row.HeadID;
            row.Sort3 = row.DetailId;
        }

        return data;
    }

    /// <summary>
    /// Maps 0 to null and returns any other value, including null, unchanged.
    /// </summary>
    private decimal? NullIfZero(decimal? value)
    {
        return value == 0 ? null : value;
    }

    /// <summary>
    /// Picks the row column that serves as the group key for the chosen GroupLevel. Each of the
    /// nine defined levels has a case. Any other value returns null, and SetReport151Parameters has
    /// already rejected undefined levels.
    /// </summary>
    private int? GetHeaderId(Report151DTO rowData, InputParameters parameters)
    {
        int? headerId = null;

        switch (parameters.GroupLevel)
        {
            case (int)GroupLevel.Job:
                headerId = rowData.JobId;
                break;
            case (int)GroupLevel.Employee:
                headerId = rowData.EmpId;
                break;
            case (int)GroupLevel.Activity:
                headerId = rowData.AId;
                break;
            case (int)GroupLevel.Project:
                headerId = rowData.ProjectId;
                break;
            case (int)GroupLevel.JobType:
                headerId = rowData.JobTypeId;
                break;
            case (int)GroupLevel.JobCompanyDepartment:
                headerId = rowData.CompDepId;
                break;
            case (int)GroupLevel.EmployeeDepartment:
                headerId = rowData.EmpDepId;
                break;
            case (int)GroupLevel.Task:
                headerId = rowData.TaskId;
                break;
            case (int)GroupLevel.Team:
                headerId = rowData.TeamId;
                break;
        }

        return headerId;
    }

    /// <summary>
    /// Builds the HeadID-to-text map for the chosen GroupLevel with one query filtered on the
    /// distinct header ids. ToDictionary throws if the query yields the same id twice. Ids without
    /// a matching record are simply absent, which FinalizeData handles with its fallback.
    /// </summary>
    private async Task<Dictionary<Int32, String>> GetHeaderLookup(List<Report151DTO> data, InputParameters parameters)
    {
        var headerIds = data.Where(d => d.HeadID != null).Select(d => (int)d.HeadID).ToWBHashSet();

        switch (parameters.GroupLevel)
        {
            // Job headers read as the job id and name, for example "12 - Website".
            case (int)GroupLevel.Job:
                return (await Db.WBSelectAsync<Job, (int, string)>(
                    Db.From<Job>()
                        .WBIn(j => j.Id, headerIds)
                        .Select(j => new { Id = j.Id, Text = j.Id + " - " + j.JobName })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            case (int)GroupLevel.Employee:
                return (await Db.WBSelectAsync<Employee, (int, string)>(
                    Db.From<Employee>()
                        .WBIn(e => e.Id, headerIds)
                        .Select(e => new { Id = e.Id, Text = e.EmployeeName })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            // The activity text is the description in the report language when one exists and is
            // non-empty. Otherwise it is the activity's own text, always prefixed by the id. The
            // left join keeps activities that have no translation.
            case (int)GroupLevel.Activity:
                var activityQuery = Db.From<Activity>();
                activityQuery.LeftJoin<Activity, ActivityLanguage>((a, al) => a.Id == al.ActivityId && al.LanguageId == parameters.LanguageId);
                activityQuery.WBIn(t => t.Id, headerIds);
                activityQuery.Select<Activity, ActivityLanguage>((a, al) => 
                    new { 
                        Id = a.Id, 
                        Text = a.Id + " - " + ((al.Description ?? string.Empty) == string.Empty ? a.ActivityText : al.Description)
                    });
                return (await Db.WBSelectAsync<Activity, (int, string)>(activityQuery)).ToDictionary(x => x.Item1, x => x.Item2);
            case (int)GroupLevel.Project:
                return (await Db.WBSelectAsync<CustomerProject, (int, string)>(
                    Db.From<CustomerProject>()
                        .WBIn(cp => cp.Id, headerIds)
                        .Select(cp => new { Id = cp.Id, Text = cp.ProjectName })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            case (int)GroupLevel.JobType:
                return (await Db.WBSelectAsync<JobType, (int, string)>(
                    Db.From<JobType>()
                        .WBIn(jt => jt.Id, headerIds)
                        .Select(jt => new { Id = jt.Id, Text = jt.Name })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            // Both department levels take their names from the Department table. Header texts
            // carry the name only, without the id.
            case (int)GroupLevel.JobCompanyDepartment:
            case (int)GroupLevel.EmployeeDepartment:
                return (await Db.WBSelectAsync<Department, (int, string)>(
                    Db.From<Department>()
                        .WBIn(d => d.Id, headerIds)
                        .Select(d => new { Id = d.Id, Text = d.Name })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            // Task headers are prefixed with the job id, reached through the task's plan. A task
            // numbered A3 named Design on job 12 reads "12 - A3 - Design". The left joins keep
            // tasks even when the plan or job is missing.
            case (int)GroupLevel.Task:
                var taskQuery = Db.From<Task>();
                taskQuery.LeftJoin<Task, JobPlan>((t, jp) => t.PlanId == jp.Id);
                taskQuery.LeftJoin<JobPlan, Job>((jp, j) => jp.JobId == j.Id);
                taskQuery.WBIn(t => t.Id, headerIds);
                taskQuery.Select<Task, Job>((t, j) => new { Id = t.Id, Text = j.Id + (t.TaskNumber != null ? " - " + t.TaskNumber + " - " : string.Empty) + t.TaskName });
                return (await Db.WBSelectAsync<Task, (int, string)>(taskQuery)).ToDictionary(x => x.Item1, x => x.Item2);
            case (int)GroupLevel.Team:
                return (await Db.WBSelectAsync<ResourceTeam, (int, string)>(
                    Db.From<ResourceTeam>()
                        .WBIn(rt => rt.Id, headerIds)
                        .Select(rt => new { Id = rt.Id, Text = rt.Name })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
        }

        // This empty map is returned for a level the switch does not list, which leaves every
        // HeadTxt to FinalizeData's fallback.
        return new Dictionary<int, string>();
    }

    /// <summary>
    /// Picks the row column that serves as the detail key for the chosen DetailLevel. None and any
    /// unlisted value give null, so all rows under one header share a single detail key.
    /// </summary>
    private int? GetDetailId(Report151DTO rowData, InputParameters parameters)
    {
        int? detailId = null;

        switch (parameters.DetailLevel)
        {
            case (int)DetailLevel.Job:
                detailId = rowData.JobId;
                break;
            case (int)DetailLevel.Employee:
                detailId = rowData.EmpId;
                break;
            case (int)DetailLevel.Activity:
                detailId = rowData.AId;
                break;
            case (int)DetailLevel.Task:
                detailId = rowData.TaskId;
                break;
            case (int)DetailLevel.EmployeeDepartment:
                detailId = rowData.EmpDepId;
                break;
        }

        return detailId;
    }

    /// <summary>
    /// Builds the DetailId-to-text map in the same way as the header lookup. Here task texts omit
    /// the job id, and department texts include the id. With None, the empty map leaves every
    /// DetailTxt null.
    /// </summary>
    private async Task<Dictionary<Int32, String>> GetDetailLookup(List<Report151DTO> data, InputParameters parameters)
    {
        var detailIds = data.Where(d => d.DetailId != null).Select(d => (int)d.DetailId).ToWBHashSet();

        switch (parameters.DetailLevel)
        {
            case (int)DetailLevel.Job:
                return (await Db.WBSelectAsync<Job, (int, string)>(
                    Db.From<Job>()
                        .WBIn(j => j.Id, detailIds)
                        .Select(j => new { Id = j.Id, Text = j.Id + " - " + j.JobName })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            case (int)DetailLevel.Employee:
                return (await Db.WBSelectAsync<Employee, (int, string)>(
                    Db.From<Employee>()
                        .WBIn(e => e.Id, detailIds)
                        .Select(e => new { Id = e.Id, Text = e.EmployeeName })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
            case (int)DetailLevel.Activity:
                var activityQuery = Db.From<Activity>();
                activityQuery.LeftJoin<Activity, ActivityLanguage>((a, al) => a.Id == al.ActivityId && al.LanguageId == parameters.LanguageId);
                activityQuery.WBIn(t => t.Id, detailIds);
                activityQuery.Select<Activity, ActivityLanguage>((a, al) => 
                    new { 
                        Id = a.Id, 
                        Text = a.Id + " - " + ((al.Description ?? string.Empty) == string.Empty ? a.ActivityText : al.Description)
                    });
                return (await Db.WBSelectAsync<Activity, (int, string)>(activityQuery)).ToDictionary(x => x.Item1, x => x.Item2);
            case (int)DetailLevel.Task:
                var taskQuery = Db.From<Task>();
                taskQuery.WBIn(t => t.Id, detailIds);
                // A task numbered A3 named Design reads "A3 - Design". Without a task number, only
                // the name is shown.
                taskQuery.Select(t => new { Id = t.Id, Text = (t.TaskNumber != null ? t.TaskNumber + " - " : string.Empty) + t.TaskName });
                return (await Db.WBSelectAsync<Task, (int, string)>(taskQuery)).ToDictionary(x => x.Item1, x => x.Item2);
            case (int)DetailLevel.EmployeeDepartment:
                return (await Db.WBSelectAsync<Department, (int, string)>(
                    Db.From<Department>()
                        .WBIn(d => d.Id, detailIds)
                        .Select(d => new { Id = d.Id, Text = d.Id + " - " + d.Name })))
                    .ToDictionary(x => x.Item1, x => x.Item2);
        }

        return new Dictionary<int, string>();
    }

    /// <summary>
    /// Client names are looked up only when grouping by client. Otherwise the empty map leaves
    /// every ClientTxt null, matching the ClientID values cleared in ProcessData.
    /// </summary>
    private async Task<Dictionary<Int32, String>> GetClientLookup(List<Report151DTO> data, InputParameters parameters)
    {
        // Not a valid grouping then return empty
        if (!parameters.GroupByClient)
        {
            return new Dictionary<int, string>();
        }

        // Get unique client Ids form the data
        var clientIds = data.Where(d => d.ClientID != null).Select(d => (int)d.ClientID).ToWBHashSet();
               
        // Query and return client name lookup from client IDs 
        return (await Db.WBSelectAsync<Customer, (int, string)>(
            Db.From<Customer>()
                .WBIn(c => c.Id, clientIds)
                .Select(c => new { Id = c.Id, Text = c.Name })))
            .ToDictionary(x => x.Item1, x => x.Item2);
    }

    /// <summary>
    /// Decides whether HCost stays visible by comparing the user's account type, as an integer,
    /// against the setting. Settings 0 allows Employee and every lower value. Settings 1 and 3
    /// allow only Mentor. Settings 2 and 4 allow only values below Employee. Any other setting
    /// hides the column.
    /// </summary>
    private Boolean ShowResourceCostPrices()
    {
        var showResourceCostPrices = GetSystemVariable<int>(SystemVariableEnum.EmployeesCanSeeEmployeesCostPrices);

        switch (showResourceCostPrices)
        {
            case 0: //allowed
                return UserSession.UserAccountType <= (int)UserAccountTypeEnum.Employee;
            case 1: //only users
                return UserSession.UserAccountType == (int)UserAccountTypeEnum.Mentor;
            case 2: //not customers
                return UserSession.UserAccountType < (int)UserAccountTypeEnum.Employee;
            case 3: //only app users
                return UserSession.UserAccountType == (int)UserAccountTypeEnum.Mentor;
            case 4: //not partners and customers
                return UserSession.UserAccountType < (int)UserAccountTypeEnum.Employee;
            default: //no
                return false;
        }
    }

    /// <summary>
    /// Same mapping as for cost prices, but only settings 0 to 2 are recognized. Settings 3 and 4,
    /// which show cost prices to some users, hide sales prices for everyone here.
    /// </summary>
    private Boolean ShowResourceSalesPrices()
    {
        var showResourceSalesPrices = GetSystemVariable<int>(SystemVariableEnum.EmployeesCanSeeEmployeesSalesPrices);

        switch (showResourceSalesPrices)
        {
            case 0: //allowed
                return UserSession.UserAccountType <= (int)UserAccountTypeEnum.Employee;
            case 1: //only users
                return UserSession.UserAccountType == (int)UserAccountTypeEnum.Mentor;
            case 2: //not customers
                return UserSession.UserAccountType < (int)UserAccountTypeEnum.Employee;
            default: //no
                return false;
        }
    }

    #region Enums

    /// <summary>
    /// Values accepted for the GroupLevel parameter. There is no zero member, so a header level is
    /// always required.
    /// </summary>
    private enum GroupLevel
    {
        Job             = 1,
        Employee        = 2,
        Activity        = 3,
        Project         = 4,
        JobType         = 5,
        JobCompanyDepartment = 6,
        EmployeeDepartment = 7,
        Task            = 8,
        Team            = 9
    }

    /// <summary>
    /// Values accepted for the DetailLevel parameter. None (0) is valid and yields no detail key.
    /// </summary>
    private enum DetailLevel
    {
        None            = 0,
        Job             = 1,
        Employee        = 2,
        Activity        = 3,
        Task            = 4,
        EmployeeDepartment = 5
    }
 
    #endregion

    #region Structs
    
    /// <summary>
    /// Holds the normalized report options. It is a value type, so each pipeline method receives
    /// its own copy. The methods only read it.
    /// </summary>
    private struct InputParameters
    {
        public int LanguageId { get; set; }
        /// <summary>
        /// Both dates are date-only, in the same month, with StartDate not after EndDate.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// When false, ProcessData clears ClientID and no client texts are loaded.
        /// </summary>
        public bool GroupByClient { get; set; }
        /// <summary>
        /// Null when the input was missing, zero or negative. Otherwise it is a defined
        /// CustomerType value.
        /// </summary>
        public int? ClientTypeId { get; set; }
        /// <summary>
        /// Stored as the int value of GroupLevel and compared through casts in the switch
        /// statements.
        /// </summary>
        public int GroupLevel { get; set; }
        public int DetailLevel { get; set; }
        /// <summary>
        /// At most one of CompanyId and DepartmentId is set, depending on the selector's first
        /// digit.
        /// </summary>
        public int? CompanyId { get; set; }
        public int? DepartmentId { get; set; }
        public int OutputCurrencyId { get; set; }
        public bool IncludeEmployeesWithNoHours { get; set; }
        public bool OnlyIncludeEmployeesBelowBasicHours { get; set; }
        /// <summary>
        /// Job ids from the FormJobRS parameter, converted to a set.
        /// </summary>
        public HashSet<int> JobIds { get; set; }
    }
    
    #endregion
}
