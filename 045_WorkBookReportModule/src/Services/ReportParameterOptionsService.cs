/*
 * Returns the selectable options of a report parameter after checking that the caller may see its
 * report. If another parameter of the same report has this parameter's ControlSource as its
 * ChildParameter, options come from the RepParmGetListChild procedure for that other parameter.
 * Otherwise they come from RepParmGetList for the requested one. Each row maps column 0 to a
 * string Id and column 1 to Name. A second Get reuses the list to return zero, one or several
 * options picked by SubIds.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services
{
    [Authenticate]
    [RequiredRole("Employee")]
    public class ReportParameterOptionsService : WorkBookService
    {
        public async Task<List<ReportParameterOptionVisualization>> Get(ReportParameterOptionsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Id must be larger then 0");
            }

            var reportParameter = await Db.SingleByIdAsync<ReportParameter>(request.Id);
            if (reportParameter == null)
            {
                throw HttpError.NotFound("Report Parameter was not found");
            }
            await ValidateReportAccess(reportParameter.ReportId);

            // This looks for a parameter whose ChildParameter equals this one's ControlSource, and
            // its presence decides which procedure supplies the options.
            var childReportParameter = await Db.SingleAsync<ReportParameter>(
                x => x.ReportId == reportParameter.ReportId && x.ChildParameter == reportParameter.ControlSource
            );

            if (childReportParameter == null)
            {
                // The company falls back to the session company when the request gives none. Only
                // this procedure also receives the session's interface language.
                using (var command = Db.SqlProc("RepParmGetList", new
                {
                    @pUserId = UserSession.UserId,
                    @pReportParameterId = request.Id,
                    @pInterfaceLCID = UserSession.InterfaceLCID,
                    @pCompanyId = request.CompanyId ?? UserSession.CompanyId,
                    @pReportScopeId = request.Scope,
                }))
                {
                    using var reader = command.ExecuteReader();

                    var result = new List<ReportParameterOptionVisualization>();

                    while (reader.Read())
                    {
                        result.Add(new ReportParameterOptionVisualization { Id = GetId(reader), Name = reader.GetString(1) });
                    }

                    return result;
                }
            }
            
            // Here the procedure is called with the id of the parameter found above, not the
            // requested id, and no language is passed.
            using (var command = Db.SqlProc("RepParmGetListChild", new
            {
                @pUserId = UserSession.UserId,
                @pReportParameterId = childReportParameter.Id,
                @pCompanyId = request.CompanyId ?? UserSession.CompanyId,
                @pReportScopeId = request.Scope,
            }))
            {
                using var reader = command.ExecuteReader();

                var result = new List<ReportParameterOptionVisualization>();

                while (reader.Read())
                {
                    result.Add(new ReportParameterOptionVisualization { Id = GetId(reader), Name = reader.GetString(1) });
                }

                return result;
            }
        }

        // Some queries return unique identifiers, numbers etc. We dont know which function to call to get the correct value from the datareader
        private string GetId(IDataReader reader)
        {
            // Column 0 is read as whatever type the procedure returns and turned into text. For
            // example, an int 42 becomes "42" and a Guid becomes its string form, while DBNull
            // gives a null Id.
            var reportParameterOptionId = reader.GetValue(0);

            if (reportParameterOptionId == DBNull.Value)
            {
                return null;
            }
            
            return reportParameterOptionId.ToString();
        }
        
        public async Task<object> Get(ReportParameterOptionRequest request)
        {
            // The full option list is loaded first, so the same access and not-found checks apply
            // before SubIds are used.
            var reportParameterOptions = await Get(new ReportParameterOptionsRequest
            {
                Id = request.Id,
                CompanyId = request.CompanyId,
                Scope = request.Scope
            });
                
            // With no SubIds, null is returned. With one, the matching option or null is returned,
            // and SingleOrDefault throws if two options share that Id. With several, for example
            // "a" and "b", a filtered sequence of the matches is returned.
            var selection = request.SubIds?.Count() ?? 0;

            if (selection == 0)
            {
                return null;
            }

            if (selection == 1)
            {
                var id = request.SubIds.First();

                return reportParameterOptions.SingleOrDefault(x => x.Id == id);
            }

            return reportParameterOptions.Where(x => request.SubIds.Contains(x.Id));
        }
        
        private async Task ValidateReportAccess(int reportId)
        {
            // Same check as in the link service. A null report from ReportRequest is answered with
            // Forbidden.
            var report = await ResolveAsync<ReportVirtualizedVisualization>(new ReportRequest { Id = reportId }, HttpMethods.Get);
            if (report == null)
            {
                throw HttpError.Forbidden("You do not have access to the report");
            }
        }
    }
}
