using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Creates a Residual Cost Code.
        /// </summary>
        /// <param name="request">
        /// The <see cref="ResidualCostCode"/>.
        /// </param>
        /// <returns>
        /// An instance of the created instance of <see cref="ResidualCostCode"/>.
        /// </returns>
        public async Task<ResidualCostCode> Put(ResidualCostCode request)
        {
            const int Decimals = 1;
            await CheckAccessToFinance(request.CompanyId);

            if (request.AccountId is not null)
            {
                var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest { Id = request.AccountId.Value });

                if (fa == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NoSuchFinanceAccount), MessageEnum.NoSuchFinanceAccount);
                }

                request.Title = fa.AccountDescription;
                request.EqualizedCostCode = fa.AccountNumber;
            }

            if (request.MaxPct > Decimals ||
                request.MaxPct < 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.OutsideAccessPercentage), MessageEnum.OutsideAccessPercentage);
            }

            request.Id = (int)await Db.InsertAsync<ResidualCostCode>(request, true);

            return request;
        }

        /// <summary>
        /// Updates a Residual Cost Code.
        /// </summary>
        /// <param name="request">
        /// The <see cref="ResidualCostCode"/>.
        /// </param>
        /// <returns>
        /// An instance of the updated instance of <see cref="ResidualCostCode"/>.
        /// </returns>
        public async Task<ResidualCostCode> Post(ResidualCostCode request)
        {
            await CheckAccessToFinance(request.CompanyId);
            return await Patch(new ResidualCostCodePatchRequest() { Patch = CreatePatchDictionary(request) });
        }
    }
}
