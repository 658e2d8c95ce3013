/*
 * Builds report 563 rows for one residence. Weekday names are loaded into a dictionary keyed to
 * match DayOfWeek, and the rows come back sorted by day, car, client and job. Each row is then
 * stamped with the earliest day in the whole result and its own weekday name. The sub-report's
 * LCID, Start and End parameters are read into a field on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Report.Logic.Services;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Employees; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Employees.Payroll; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;
using ParameterValues = WorkBook.Report.Module.Services.TemplateReportService.ReportParameterValues;

namespace WorkBook.Report.Module.Services
{
    [ServiceStack.Authenticate]
    [ServiceStack.RequiredRole("Employee")]
    internal class Report563DataService : TemplateReportService
    {
        /// <summary>
        /// Overwritten by each Get call with that request's parameter values.
        /// </summary>
        private InputParameters _parameters;

        private struct InputParameters
        {
            public int LCID { get; set; }
            public DateTime FromDate { get; set; }
            public DateTime ToDate { get; set; }
        }

        public async Task<List<Report563DTO>> Get(Report563DataRequest request)
        {
            // Instantiate the parameter object
            var inputParameters = await GetInputParameters(new ReportParametersRequest
            {
                SubReportId = request.SubReportId
            });
            
            // Apply the input parameters to a class
            _parameters = SetReport563Parameters(inputParameters);
            
            // Week days from enum
            var weekDays = await EnumLoader()
                .LoadEnums<wbEnum, int>(new wbEnum { Type = 85 },
                    x => x.Value == 7 ? 0 : x.Value,
                    x => x.Description
                );

            // Do the reporting!
            var data = await GetDTO<Report563DTO>(0)
                .SetRewriteQuery(query => query
                    .OrderBy(x => x.Day)
                    .ThenBy(x => x.CarId)
                    .ThenBy(x => x.ClientId)
                    .ThenBy(x => x.JobId)
                )
                .GetResourceEntities(request.ResidenceId);

            // Min throws on an empty list, so a report with no rows returns empty before it.
            if (data.Count == 0)
                return data;

            // The earliest Day over all rows, shared by every row; e.g. rows on the 3rd, 5th and
            // 9th all get Oldest set to the 3rd.
            var oldest = data.Min(m => m.Day);

            // ConvertAll returns a new list, but it holds the same row objects, changed in place.
            return data.ConvertAll(x =>
            {
                x.Oldest = oldest;
                // Keys were built with value 7 mapped to 0, so the entry loaded as 7 serves
                // DayOfWeek.Sunday (0) and the other entries map directly; a day with no entry
                // throws KeyNotFoundException.
                x.WeekDay = weekDays[(int)x.Day.DayOfWeek];

                return x;
            });
        }

        /// <summary>
        /// Reads the named values LCID, Start and End as int, DateTime and DateTime.
        /// </summary>
        private InputParameters SetReport563Parameters(ParameterValues inputParameters)
        {
            return new InputParameters
            {
                LCID = inputParameters.Get<int>("LCID"),
                FromDate = inputParameters.Get<DateTime>("Start"),
                ToDate = inputParameters.Get<DateTime>("End")
            };
        }
    }
}
