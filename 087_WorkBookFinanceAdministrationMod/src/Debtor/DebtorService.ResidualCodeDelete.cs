/*
 * Deletes a residual cost code after loading it by id. The request's MaxPct must lie between 0 and
 * 1, and finance access to the stored code's company is checked.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Deletes a Residual Cost Code.
        /// </summary>
        /// <param name="request">
        /// The <see cref="ResidualCostCodeDeleteRequest"/>.
        /// </param>
        /// <returns>
        /// An indicator if the deletion did was successful.
        /// </returns>
        public async Task<bool> Delete(ResidualCostCodeDeleteRequest request)
        {
            const int Decimals = 1;
            var old = await Db.SingleByIdAsync<ResidualCostCode>(request.Id);
            
            // With Decimals set to 1 the bound is a fraction, not a percentage. For example, 0.25
            // passes, while 25 or -0.1 throws OutsideAccessPercentage.
            if (request.MaxPct > Decimals ||
                request.MaxPct < 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.OutsideAccessPercentage), MessageEnum.OutsideAccessPercentage);
            }

            // Access is judged by the stored row's company, not by anything in the request.
            await CheckAccessToFinance(old.CompanyId);

            await Db.DeleteAsync<ResidualCostCode>(x => x.Id == request.Id);
            return true;
        }
    }
}
