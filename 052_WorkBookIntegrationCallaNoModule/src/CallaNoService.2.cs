/*
 * Creates a price quote line from CallaNo data inside a partial service class. The method finds
 * the job that owns the price quote and checks the caller's access to it. It rejects stop work
 * keys that are already in use, and checks the revision flag against any existing line with the
 * same external id on that quote. It then creates the line through an internal create request,
 * follows with a unit change request on the new line's id, and returns the created line.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
using System.Data;
using System.Linq.Expressions;
using WorkBook.CallaNo.Module.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.Queries; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Plan;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications.Integration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
// using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Todo; (namespace held by no part)
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Integration.CallaNo.Module.Services
{
    public partial class CallaNoService : WorkBookService
{
	private async Task<JobPriceLine> createOrUpdatePriceQuoteLine(CallaNoPriceQuoteLine callaNoPriceQuoteLine, int priceQuoteId) {
        // The quote's JobId serves as the project number for the access check that follows.
        int projectNumber = Db.Scalar<int>(Db.From<JobPrice>().Where(jp => jp.Id == priceQuoteId).Select(jp => jp.JobId));
        await CheckUserHasAccessToJob(projectNumber, GetMessage(MessageEnum.JobAccessErrorMessage));
        // Only positive stop work keys are checked. A key must not appear on any price quote or
        // any plan work order, across all jobs, not just this one.
        if (callaNoPriceQuoteLine.StopWorkKey > 0) {
            if (Db.Exists<JobPrice>(jp => jp.StopWorkKey == callaNoPriceQuoteLine.StopWorkKey)) {
                throw MessageException(MessageEnum.JobPriceCsvWithExistingStopWorkkeyMessage, callaNoPriceQuoteLine.StopWorkKey.ToString());
            }

            if (Db.Exists<JobPlanWorkOrder>(jwo => jwo.StopWorkKey == callaNoPriceQuoteLine.StopWorkKey)) {
                throw MessageException(MessageEnum.JobWorkOrderWithExistingStopWorkkeyMessage, callaNoPriceQuoteLine.StopWorkKey.ToString());
            }
        }

        // Counts lines on this quote that share the incoming external id. Lines whose external id
        // is null are excluded explicitly.
        SqlExpression<JobPriceLine> existingPriceQuoteLineQry = Db.From<JobPriceLine>()
		        .Where(jpl => jpl.PriceId == priceQuoteId && jpl.XCallaNoExternalId != null && jpl.XCallaNoExternalId == callaNoPriceQuoteLine.ExternalId);

		int existingPriceQuoteLineCount = Db.Count(existingPriceQuoteLineQry);
		// A flag of true needs at least one matching line. A flag of false or null needs none. For
		// example, a null flag with one existing match throws the existing-line message.
		if (callaNoPriceQuoteLine.CreateAsRevision == true && existingPriceQuoteLineCount == 0)
		{
			throw MessageException(MessageEnum.CallaNoAPINoExistingPriceQuoteLine, callaNoPriceQuoteLine.ExternalId);
		}
		else if (callaNoPriceQuoteLine.CreateAsRevision != true && existingPriceQuoteLineCount > 0)
		{
			throw MessageException(MessageEnum.CallaNoAPIExistingPriceQuoteLine, callaNoPriceQuoteLine.ExternalId);
		}

		// Id carries the price quote id, not a line id. A revision also goes through this create
		// request, so a new line is added and no existing line is updated here.
		JobPriceLine priceQuoteLine = await ResolveAsync<JobPriceLine>(new JobPriceLineCreateRequest
		{
			Id = priceQuoteId,
			ItemId = callaNoPriceQuoteLine.ItemId,
			Supplier = callaNoPriceQuoteLine.SupplierId,
			CallaNoName = callaNoPriceQuoteLine.MediaName,
			CallaNoPonr = callaNoPriceQuoteLine.PrimaryOverrideNetworkRate,
			FinishDate = callaNoPriceQuoteLine.FinishDate,
			IsNetting = callaNoPriceQuoteLine.IsNetting,
			IsPositionGuaranteed = callaNoPriceQuoteLine.IsPositionGuaranteed,
			MediaExternalId = callaNoPriceQuoteLine.ExternalId,
			Adverse = callaNoPriceQuoteLine.Adverse,
			IsNonBillable = callaNoPriceQuoteLine.NonBillable,
			IsSpaceless = callaNoPriceQuoteLine.Spaceless,
			ContractualCommission = callaNoPriceQuoteLine.ContractualCommission,
			TradeCommission = callaNoPriceQuoteLine.TradeCommission,
			EstimationMethod = callaNoPriceQuoteLine.EstimationMethodId,
			StopWorkKey = callaNoPriceQuoteLine.StopWorkKey
		});

		// Runs only after creation, because it needs the new line's Id. Its result is discarded,
		// and the method returns the object from the create call.
		await ResolveAsync<JobPriceLine>(new JobPriceLineChangeUnitInternalRequest
		{
			Id = priceQuoteLine.Id,
			NewUnit = 7
		});

		return priceQuoteLine;
	}

}
}
