/*
 * Works out which employees are linked to profit forecast rows. The first method loads the active
 * responsible-employee links for one forecast. It then maps each linked row id to a key built from
 * that row's reference type and id, and groups the links by that key. The second method checks
 * whether one forecast row refers to a job or a pipeline. If so, it checks whether
 * getItemsAndEmployeesWithAccess returns a non-empty entry for that row and employee.
 */
#region
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
#endregion

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

public partial class ProfitForecastService : WorkBookService
{
    private async Task<Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>>> GetResponsibleEmployeesPerProfitForecastData(int profitForecastId)
    {
        // The join keeps only links whose row belongs to this forecast, and the filter drops every
        // link whose enum value is not Active.
        var resEmpExpression = Db.From<ProfitForecastDataResponsibleEmployee>()
                                 .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecastId)
                                 .Where(x => x.EnumValue == (int)ProfitForecastDataResponsibleEmployeeEnum.Active);

        var resEmps = await Db.SelectAsync(resEmpExpression);

        // A second query fetches the reference data only for rows that the loaded links point at.
        var pFIds = Db.From<ProfitForecastData>()
                      .WBIn(x => x.Id, resEmps.Select(y => y.ProfitForecastDataId).ToWBHashSet())
                      .Select(x => new
                       {
                           x.Id,
                           x.ReferenceTypeId,
                           x.ReferenceId,
                           x.JobId
                       });

        var pfIds = await Db.WBSelectAsync<ProfitForecastData, (int Pfd, int RId, int ReferenceId, int JobId)>(pFIds);

        // For reference type 4 the key takes JobId instead of ReferenceId. For example, a row with
        // type 4, ReferenceId 12 and JobId 30 is keyed as (4, 30).
        var pfdIdKeyDictionary = pfIds.ToDictionary(x => x.Pfd, y => new ProfitForecastDataKey(y.RId, y.RId == 4 ? y.JobId : y.ReferenceId));

        // Grouping is by key rather than row id, so links from different rows that share a key end
        // up in one list.
        var returnValue = resEmps.ToLookup(y => pfdIdKeyDictionary[y.ProfitForecastDataId], y => y).ToDictionary(x => x.Key, y => y.ToList());

        return returnValue;
    }

    public async Task<bool> IsPFDDataJobOrPipeline(int profitForecastDataId, int employeeId)
    {
        var ids = Db.From<ProfitForecastData>()
                    .Where(x => x.Id == profitForecastDataId)
                    .Select(x => new
                     {
                         x.ReferenceId,
                         x.ReferenceTypeId
                     });

        var pfd = await Db.SelectAsync<(int ReferenceId, int ReferenceTypeId)>(ids);

        // Returning false for zero or several rows is what lets Single below succeed.
        if (pfd.Count != 1)
        {
            return false;
        }

        var (referenceId, referenceTypeId) = pfd.Single();

        if (!new List<ProfitForecastType>
            {
                ProfitForecastType.Job, ProfitForecastType.Pipeline,
            }
                .Contains((ProfitForecastType)referenceTypeId))
        {
            return false;
        }

        // The row id travels as Id1 and the employee id as Id2.
        var jobsOrPipelines = await getItemsAndEmployeesWithAccess((ProfitForecastType)referenceTypeId,
                                                                   new List<WBMultiValues>
                                                                   {
                                                                       new()
                                                                       {
                                                                           Id1 = profitForecastDataId,
                                                                           Id2 = employeeId,
                                                                       },
                                                                   });

        // Only the first returned entry is inspected, and it must hold at least one value for a
        // true result.
        if (jobsOrPipelines.Count == 0 || jobsOrPipelines.First()
                                                         .Value.Count == 0)
        {
            return false;
        }

        return true;
    }
}
