/*
 * Builds report 549 rows for one residence. Two enum tables are loaded as dictionaries from
 * integer value to description. The rows are fetched already sorted by account type, last name and
 * first name, and each row gets its account type and residence descriptions from those tables.
 * Only rows of account type 1, 2 or 3 are kept, with types 1 and 2 ahead of 3, and that kept list
 * is passed to AddDynamicHeaders before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Report.Logic.Services;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Employees; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using ParameterValues = WorkBook.Report.Module.Services.TemplateReportService.ReportParameterValues;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// Callers must be authenticated and hold the Employee role.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Report numbers are already based on naming")]
    [ServiceStack.Authenticate]
    [ServiceStack.RequiredRole("Employee")]
    internal class Report549DataService : TemplateReportService
    {
        public async Task<List<Report549DTO>> Get(Report549DataRequest request)
        {
            // Instantiate the parameter object
            var inputParameters = await GetInputParameters(new ReportParametersRequest
            {
                SubReportId = request.SubReportId
            });

            // Do the reporting!
            var userAccountTypes = await this.EnumLoader()
                .LoadEnums<wbEnum, int>(new wbEnum { Type = 17 }, x => x.Value, x => x.Description);

            // This table's keys are matched against each row's ResidenceId.
            var companyDict = await this.EnumLoader()
                .LoadEnums<wbEnum, int>(new wbEnum { Type = 80 }, x => x.Value, x => x.Description);

            var data = await GetDTO<Report549DTO>()
                .SetRewriteQuery(query =>
                    query
                        .OrderBy<Report549DTO>(x => x.UserAccountType)
                        .ThenBy(x => x.LastName)
                        .ThenBy(x => x.FirstName))
                .GetResourceEntities(request.ResidenceId);

            // Descriptions are filled in before filtering, so rows dropped below still get looked
            // up; a null account type or residence id leaves that description unset.
            foreach (var iter in data)
            {
                // A value missing from the table also leaves the default, so a description is set
                // only on an exact key match.
                var type = iter.UserAccountType.HasValue && userAccountTypes.TryGetValue(iter.UserAccountType.Value, out var foundType) ? foundType : default;
                var company = iter.ResidenceId.HasValue && companyDict.TryGetValue(iter.ResidenceId.Value, out var foundCompany) ? foundCompany : default;

                iter.UserAccountTypeDescription = type;
                iter.ResidenceDescription = company;
            }

            // Where keeps source order, so names stay sorted within each group; e.g. sorted types
            // 1, 2, 2, 3, 4 become 1, 2, 2, 3, and rows of type 4 or with no type are dropped.
            data = new List<Report549DTO>(data
                .Where(x => x.UserAccountType is 1 or 2)
                .Concat(data.Where(x => x.UserAccountType is 3)));

            AddDynamicHeaders(data);

            return data;
        }
    }
}
