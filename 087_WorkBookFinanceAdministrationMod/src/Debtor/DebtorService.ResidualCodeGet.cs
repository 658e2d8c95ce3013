using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;


namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Gets a list of residual codes.
        /// </summary>
        /// <param name="request">
        /// The <see cref="ResidualCostCodesRequest"/>.
        /// </param>
        /// <returns>
        /// Returns a list of residual codes filtered by the supplied scope.
        /// </returns>
        public async Task<List<ResidualCostCode>> Get(ResidualCostCodesRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<ResidualCostCode>()
                .Where(x => x.CompanyId == request.CompanyId)
                .OrderBy(x => x.EqualizedCostCode);

            if (request.Scope != null && request.Scope.Any())
            {
                q.WBIn(x => x.Scope, request.Scope);
            }
           
            return await Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Gets a residual code by its Id.
        /// </summary>
        /// <param name="request">
        /// The <see cref="ResidualCostCodeRequest"/>.
        /// </param>
        /// <returns>
        /// Returns the requested residual code.
        /// </returns>
        public async Task<ResidualCostCode> Get(ResidualCostCodeRequest request)
        {
            var residualCostCode = await Db.SingleByIdAsync<ResidualCostCode>(request.Id);
            if (residualCostCode != null)
            {
                await CheckAccessToFinance(residualCostCode.CompanyId);
            }

            return residualCostCode;
        }
    }
}
