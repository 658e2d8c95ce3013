/*
 * Decides whether a patch to a job price's payment schedule line may be applied, throwing when it
 * may not and returning normally otherwise. The price must exist and the context must report a
 * final-invoiced flag for it. After that, two separate locks are checked against the patch's list
 * of changed fields.
 */
using ServiceStack;
// using WorkBook.Jobs.BusinessModel.Fields; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.ServiceTools;
// using static Microsoft.ApplicationBlocks.Data.ExecuteNonQueries; (namespace held by no part)

namespace WorkBook.Jobs.Logic;

public class JobPricePaymentScheduleLogic : IJobPricePaymentScheduleLogic
{
    private readonly IJobPricePaymentScheduleDbContext _dbContext;
    private readonly IMessageProvider _messageProvider;

    public JobPricePaymentScheduleLogic(IJobPricePaymentScheduleDbContext dbContext , IMessageProvider messageProvider)
    {
        _dbContext = dbContext;
        _messageProvider = messageProvider;
    }

    public async Task ValidateJobPricePaymentScheduleChanges(JobPrice price, IPatchDataObject<JobPricePaymentSchedule> patchObject)
    {
        if (price == null)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.JobPriceCouldNotBeFound), MessageEnum.JobPriceCouldNotBeFound);
        }

        // A null result means there is no final-invoiced line for this price at all, which is
        // reported as its own error before any field checks run.
        var finalInvoiced = await  _dbContext.IsFinalInvoiced(price.Id);
        if (!finalInvoiced.HasValue)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.JobPricePaymentScheduleLackOfFinalInvoicedLine), MessageEnum.JobPricePaymentScheduleLackOfFinalInvoicedLine);
        }

        List<string> changedFields = patchObject.GetChangedFields();

        if (finalInvoiced.Value && price.Status >= 20)
        {
            // Once the final line is invoiced and the status is 20 or higher, only an empty patch
            // or one whose sole change is Invoiced passes; for example, changing Invoiced plus an
            // amount gives two changed fields and throws.
            if ((!patchObject.Changed(x => x.Invoiced) && changedFields.Count > 0) || (patchObject.Changed(x => x.Invoiced) && changedFields.Count > 1))
            {
                throw new WorkBookServerException("Changes to the billing plan is not allowed. Final invoice line is already invoiced.");
            }
        }

        // A line that was invoiced and stays invoiced rejects any change, while a patch that
        // clears Invoiced leaves Current.Invoiced false and passes this check.
        if (patchObject.Current.Invoiced && patchObject.Original.Invoiced && changedFields.Count > 0)
        {
            throw new WorkBookServerException("Changes to the billing plan line is not allowed. Billing plan line is already invoiced.");
        }
    }
}
