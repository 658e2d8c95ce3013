using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Answers, per reference of the asked pairs (Id1 the job or pipeline, Id2 the employee), the employees of those
        /// pairs that have access to it; a reference with no such employee is left out. Written for the viewer update and
        /// the responsible validation (ProfitForecastService.11), which call it in this form: a job (or project) is checked
        /// for the employee through the jobs module's JobAccessCheckRequest, as the reviewer change does; the tree has no
        /// per-employee check of the other reference types, so their pairs are kept as asked.
        /// </summary>
        private async Task<Dictionary<int, HashSet<int>>> getItemsAndEmployeesWithAccess(ProfitForecastType loadType, IEnumerable<WBMultiValues> itemEmployeeCombination)
        {
            var employeesWithAccess = new Dictionary<int, HashSet<int>>();

            foreach (var combination in itemEmployeeCombination.Where(x => x.Id1 != null && x.Id2 != null))
            {
                var referenceId = combination.Id1.Value;
                var employeeId = combination.Id2.Value;

                if (loadType == ProfitForecastType.Job
                    && !await ResolveAsync<bool>(new JobAccessCheckRequest { Id = referenceId, ResourceId = employeeId }, HttpMethods.Get))
                {
                    continue;
                }

                if (!employeesWithAccess.TryGetValue(referenceId, out var employees))
                {
                    employees = employeesWithAccess[referenceId] = new HashSet<int>();
                }

                employees.Add(employeeId);
            }

            return employeesWithAccess;
        }
    }
}
