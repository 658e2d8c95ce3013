/*
 * Patches a residual cost code. The changed fields are compared against two allowed lists, MaxPct
 * is range-checked, and an active code must keep a MaxAmount or MaxPct. Finance access to the
 * code's company is checked, then the patch runs, an Update change is published, and the code is
 * reloaded through the Get handler.
 */
using System;
using System.Linq;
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
        /// Patches a Residual Cost Code.
        /// </summary>
        /// <param name="request">
        /// The <see cref="ResidualCostCodePatchRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of the updated instance of <see cref="ResidualCostCode"/>.
        /// </returns>
        public async Task<ResidualCostCode> Patch(ResidualCostCodePatchRequest request)
        {
            const int Decimals = 1;
            var po = await PatchObject<ResidualCostCode>(request.Patch);
            var changedFields = po.GetChangedFields();

            // This holds the changed fields outside the full list, which includes AdminOnly; the
            // check below refuses them for every user.
            var changesForAdmin = changedFields.Except(GetFieldNames<ResidualCostCode>((x) => new
            {
                x.Title,
                x.EqualizedCostCode, 
                x.MaxAmount,
                x.Scope,
                x.MaxPct,
                x.AccountId,
                x.AdminOnly,
                x.Active
            }));

            // This list leaves out AdminOnly, so once the fields above are refused, only an
            // AdminOnly change can remain, and that needs an administrator. For example, a
            // non-administrator who changes Title and AdminOnly gets AdminOnly reported.
            var changesForEveryone = changedFields.Except(GetFieldNames<ResidualCostCode>((x) => new
            {
                x.Title,
                x.EqualizedCostCode,
                x.MaxAmount,
                x.Scope,
                x.MaxPct,
                x.AccountId,
                x.Active
            }));
            
            // MaxPct is a fraction capped by Decimals = 1, so 0.5 passes and 50 throws. A null
            // MaxPct passes, because comparisons with null are false.
            if (po.Changed(x => x.MaxPct))
            {
                if (po.Current.MaxPct > Decimals || po.Current.MaxPct < 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.OutsideAccessPercentage), MessageEnum.OutsideAccessPercentage);
                }
            }

            // Runs only when Active or a limit changed and the code ends up active. For example,
            // switching Active on while both limits are null throws.
            if (po.AnyChanged(x => new { x.Active, x.MaxAmount, x.MaxPct }) && po.Current.Active)
            {
                if (po.Current.MaxAmount == null && po.Current.MaxPct == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MaxPctOrMaxAmountRequired), MessageEnum.MaxPctOrMaxAmountRequired);
                }
            }

            if (changesForAdmin.Any())
            {
                throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + changesForAdmin.Join(","));
            }

            if (changesForEveryone.Any())
            {
                if (UserSession.UserAccountType != (int)UserAccountType.Administrator)
                {
                    throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + changesForEveryone.Join(","));
                }
            }

            await CheckAccessToFinance(po.Current.CompanyId);
            await po.Execute(false);

            SendToChannel(nameof(ResidualCostCode), new { po.Current.Id, Change = "Update" });

            // Reading back through Get repeats the access check and returns the stored code.
            return await Get(new ResidualCostCodeRequest { Id = po.Current.Id });
        }
    }
}
