using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job;
// The price quote create / revision handlers moved in from CallaNoService.2.cs name these:
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using JobPriceStatus = WorkBook.Shared.Constants.PriceStatusEnum;
using JobObject = WorkBook.Shared.Constants.JobLogJobObjectEnum;
using UpdateType = WorkBook.Shared.Constants.JobLogUpdateTypeEnum;
using JobLogType = WorkBook.Shared.Constants.JobLogTypes;

namespace WorkBook.Integration.CallaNo.Module.Services;

[Authenticate]
[RequiredRole("2")]
public partial class CallaNoService : WorkBookService
{
    #region Private Methods
    
    /// <summary>
    /// This is used to map a CallaNo resource code against the resource code in Workbook
    /// </summary>
    async Task<Resource> mapCallaNoResources(int resourceId, CallaNoResourceType resourceType)
    {
        // Zero is treated as no resource given.
        if (resourceId == 0)
        {
            throw new WorkBookServerException("ResourceId is required");
        }

        Resource? resource = null;
        switch (resourceType)
        {
            case CallaNoResourceType.Supplier:
                // Attempt to find the supplier in Workbook that matches the supplier code received from CallaNo
                resource = await Db.SingleAsync<Resource>(res => res.Id == resourceId && res.Active == true && (res.TypeId == (int)ResourceType.Company || (res.TypeId == (int)ResourceType.Individual && res.UsedAsSupplier == true)));

                if (resource == null)
                {
                    throw MessageException(MessageEnum.ActiveRequiredSupplier);
                }

                break;

            default:
                // Only the supplier type is mapped; any other resource type always throws.
                throw new NotImplementedException("The current implementation does not support the mapping of employees");
        }

        return resource;
    }
    
    #endregion
    
    /// <summary>
    /// This is used to check and transfer TelvaRio spot links between price quote lines.
    /// </summary>
    public async Task Post(CallaNoPriceQuoteTransferSpotLinkInternalRequest request)
    {
        // We are not using any Http gateway spec modifiers because this is an internal SP call between services.
        if (!base.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        // Extract the source and the target line ids.
        int[] lineIdsToTransferSource = request.LineIdDictionary.Keys.ToArray();
        int[] lineIdsToTransferTarget = request.LineIdDictionary.Values.ToArray();

        //
        // Step 1.
        // Perform the initial fetching statement and test ids.
        //

        // Source.
        if (!lineIdsToTransferSource.Any())
        {
            throw new WorkBookServerException("There are no TelvaRio spot links being transferred between the source and the target price quote.");
        }

        // Dictionary values can repeat, so this count check never fails; a repeated target id only
        // collapses in the target quote lookup below.
        if (lineIdsToTransferSource.Count() != lineIdsToTransferTarget.Count())
        {
            throw new WorkBookServerException("There is an uneven amount of TelvaRio spot links being transferred between the source and the target price quote.");
        }

        SqlExpression<JobPriceActivity> jpaSqlGet = Db.From<JobPriceActivity>();
        jpaSqlGet.Join<JobPrice>((jpa, jp) => jpa.PriceId == jp.Id);
        jpaSqlGet.WBIn(jpa => jpa.Id, lineIdsToTransferSource);
        jpaSqlGet.Select<JobPriceActivity, JobPrice>((jpa, jp) => new
        {
            jpa.PriceId,
            jp.JobId
        });

        // Distinct collapses the rows to one (PriceId, JobId) pair per quote, so more than one
        // pair means the source lines span quotes. Ids that match no line give an empty list, and
        // ids.First() below then throws.
        var ids = (await Db.WBSelectAsync<JobPriceActivity, (int, int)>(jpaSqlGet)).Distinct().ToList();
        if (ids.Count() > 1)
        {
            throw new WorkBookServerException("The source list contains lines from multiple price quotes.");
        }

        // Target
        SqlExpression<JobPriceActivity> jpaSqlSet = Db.From<JobPriceActivity>();
        jpaSqlSet.WBIn(jpa => jpa.Id, lineIdsToTransferTarget);
        jpaSqlSet.Select(jpa => jpa.PriceId);
        var targetids = await Db.WBSelectAsync<JobPriceActivity, int>(jpaSqlSet);
        var targetPriceQuoteIds = targetids.Distinct().ToWBHashSet();

        //
        // Step 3.
        // Validate the price quote ids match.
        if(targetPriceQuoteIds.Count() > 1)
        {
            throw new WorkBookServerException("The target list contains lines from multiple price quotes.");
        }

        // Item1 is the source PriceId. An empty target set also makes First() throw here, before
        // any write.
        if (ids.First().Item1 == targetPriceQuoteIds.First())
        {
            throw new WorkBookServerException("The TelvaRio spot links cannot be transfered between lines on the same price quote.");
        }

        // Get the line links of the source lines.
        SqlExpression<CallaNoPriceQuoteLineLink> mfpqllSql = Db.From<CallaNoPriceQuoteLineLink>();
        mfpqllSql.WBIn(mfpqll => mfpqll.PriceQuoteLineId, lineIdsToTransferSource);
        List<CallaNoPriceQuoteLineLink> lineLinks = await Db.WBSelectAsync<CallaNoPriceQuoteLineLink>(mfpqllSql);
        var lineLinkIds = lineLinks.Select(x => x.Id).ToWBHashSet();        
        // In process http request don't reuse db connection outside the transaction = slows
        base.ReuseConnection();

        await CreateTransactionAsync(async () =>
        {
            // Every quote link row for the source job is repointed to the target quote, so the
            // job's link follows the moved lines; this relies on the step 1 check that all source
            // lines share one job.
            await Db.UpdateOnlyFieldsAsync(new CallaNoPriceQuoteLink() { PriceQuoteId = targetPriceQuoteIds.First() }, jpa => new { PriceQuoteId = jpa.PriceQuoteId },
                                       mfjpl => mfjpl.JobId == ids.First().Item2);

            //Remove the data from CallaNoPriceQuoteLineLink store by ID for source priceQuoteId
            await Db.WBDeleteByIdsAsync<CallaNoPriceQuoteLineLink>(x => x.Id, lineLinkIds);

            List<CallaNoPriceQuoteLineLink> lines = new List<CallaNoPriceQuoteLineLink>();
            // Update the data on CallaNoPriceQuoteLineLink store by ID for target priceQuoteId

            foreach (var lineLink in lineLinks)
            {
                lines.Add(new CallaNoPriceQuoteLineLink
                {
                    SpotLinkId = lineLink.SpotLinkId,
                    CallaNoBuyOrderNumber = lineLink.CallaNoBuyOrderNumber,
                    PriceQuoteId = targetPriceQuoteIds.First(),
                    PriceQuoteLineId = request.LineIdDictionary[lineLink.PriceQuoteLineId],
                    CommissionReferenceId = request.LineIdDictionary[lineLink.CommissionReferenceId]
                });
            }

            await Db.InsertAllAsync(lines);
        });
    }

    private async Task<Activity> getCommissionActivity(int? LCID)
    {
        // The commission activity is found by a fixed external reference, so an activity must
        // carry that exact reference.
        return await mapCallaNoActivity(getCommissionActivityReference(), LCID);;
    }

    private string getCommissionActivityReference()
    {
        return "CallaNoCommissionActivity";
    }

    private void checkInvalidUseOfCommissionActivity(string[] itemIds)
    {
        // Imported lines may not use the commission activity's reference directly.
        if (Array.Exists(itemIds, itemId => itemId == getCommissionActivityReference()))
        {
            throw new WorkBookServerException("The TelvaRio import failed as the commission activity was used on one or more lines");
        }
    }

	/// <summary>
	/// Turns a quote from the external tool into a new job price quote, or into a revision of the
	/// one already linked to the job. Only USD quotes with at least one line are accepted. When the
	/// lines' net costs sum to non-zero, the result is approved before it is returned.
	/// </summary>
	private async Task<JobPrice> createNewOrRevisionPriceQuote(CallaNoPriceQuote callaNoPriceQuote, bool createAsRevision = false)
	{
		if (callaNoPriceQuote.Currency != "USD")
		{
			throw MessageException(MessageEnum.CallaNoAPIWrongCurrency);
		}

		if (callaNoPriceQuote.CallaNoPriceQuoteLines == null || !callaNoPriceQuote.CallaNoPriceQuoteLines.Any())
		{
			throw MessageException(MessageEnum.CallaNoAPINoPriceQuoteLines);
		}

		// Finds the non-archived price quote linked to this project through
		// CallaNoPriceQuoteLink. ScalarAsync yields 0 when there is no match, so 0 means "no
		// linked quote". If several match, only one id comes back.
		SqlExpression<JobPrice> callaNoQuoteQry = Db.From<JobPrice>();
		callaNoQuoteQry.Join<CallaNoPriceQuoteLink>((jp, mfjpl) => jp.Id == mfjpl.PriceQuoteId);
		callaNoQuoteQry.Where<JobPrice, CallaNoPriceQuoteLink>((jp, mfjpl) => mfjpl.JobId == callaNoPriceQuote.ProjectNumber && jp.Status != (int)JobPriceStatus.Archived);
		callaNoQuoteQry.Select(jp => jp.Id);
		int existingPriceQuoteId = await Db.ScalarAsync<int>(callaNoQuoteQry);
		// A new quote needs no live linked quote, and a revision needs one. Both checks run before
		// the transaction opens, so a rejected request writes nothing.
		if (!createAsRevision && existingPriceQuoteId != 0)
		{
			throw MessageException(MessageEnum.CallaNoAPIExistingPriceQuote, callaNoPriceQuote.ProjectNumber.ToString(), existingPriceQuoteId.ToString());
		}

		if (createAsRevision && existingPriceQuoteId == 0)
		{
			throw MessageException(MessageEnum.CallaNoAPINoExistingPriceQuote, callaNoPriceQuote.ProjectNumber.ToString());
		}

		// The shared connection is reused so that the in-process calls below join the same
		// transaction. Without it, their writes would not roll back with the rest.
		ReuseConnection();
		return await CreateTransactionAsync(async () =>
		{
			JobPrice priceQuote = null;
			if (createAsRevision)
			{
				// create revision of priceQuote with Id existingPriceQuoteId
				await RunInProcessAsync(async () =>
				{
					priceQuote = await ResolveAsync<JobPrice>(new JobPriceQuoteRevisionCreateInternalRequest
					{
						PriceQuoteId = existingPriceQuoteId,
						IsCallaNoPriceQuoteRevision = true
					});
				});
			}
			else
			{
				// The ISO code is mapped to the local currency id. A missing currency row gives 0,
				// which is reported as an invalid currency rather than passed on as id 0.
				SqlExpression<CurrencyDTO> currencyLookup = Db.From<CurrencyDTO>();
				currencyLookup.Where(c => c.IsoCode == callaNoPriceQuote.Currency);
				currencyLookup.Select(c => c.Id);
				int currencyId = await Db.ScalarAsync<int>(currencyLookup);
				if (currencyId == 0)
				{
					throw MessageException(MessageEnum.InvalidCurrency, $" ({callaNoPriceQuote.Currency})");
				}

				priceQuote = await ResolveAsync<JobPrice>(new JobPriceAddRequest
				{
					JobId = callaNoPriceQuote.ProjectNumber,
					SkipTemplateOnCreation = true,
					CurrencyId = currencyId
				});
				// The link row is what the lookup above uses to find this quote on a later
				// revision request. Only new quotes add a link, so a revision leaves the link on
				// the quote it revised.
				await Db.InsertAsync(new CallaNoPriceQuoteLink
				{
					PriceQuoteId = priceQuote.Id,
					JobId = callaNoPriceQuote.ProjectNumber
				});
			}

			await RunInProcessAsync(async () =>
			{
				string description = createAsRevision ? GetMessage(MessageEnum.JobPriceRevisionCreatedFromCallaNoPriceQuote, priceQuote.Id.ToString(), existingPriceQuoteId.ToString()) : GetMessage(MessageEnum.CallaNoPriceQuoteCreated, priceQuote.Id.ToString());
				await ResolveAsync(new JobLog
				{
					JobId = priceQuote.JobId,
					JobObject = (int)JobObject.Price,
					UpdateType = (int)UpdateType.Created,
					ObjectId = priceQuote.Id,
					Status = priceQuote.Status,
					Comment = description
				});
			});

			await RunInProcessAsync(async () =>
			{
				// The lines must be created before the recalculation, or the recalculated totals
				// would not include them.
				await Put(new CallaNoBuyOrderPriceQuoteLinesCreateInternalRequest
				{
					PriceQuoteId = priceQuote.Id,
					CallaNoPriceQuoteLines = callaNoPriceQuote.CallaNoPriceQuoteLines,
					CreateAsRevision = createAsRevision
				});
				await ResolveAsync<JobPrice>(
					new JobPriceRecalculateRequest
					{
						Id = priceQuote.Id
					});
			});


			// Approve the price if total from lines is not zero
			if (callaNoPriceQuote.CallaNoPriceQuoteLines.Sum(mfpql => mfpql.NetCost) != 0)
			{
				// Approval is requested with status Active and logged as approved by the system. A
				// zero total leaves the quote unapproved, with no error.
				await RunInProcessAsync(async () =>
				{
					await ResolveAsync(new JobPriceApproveInternalRequest
					{
						PriceId = priceQuote.Id,
						NewStat = (int)JobPriceStatus.Active,
						Approve = true,
						ForcedJobLogType = (int)JobLogType.SystemApproved
					});
				});

				// The stored status is read back because the approve call may finish without
				// approving. Anything other than Approved or Active throws, which rolls back the
				// whole transaction.
				if (!await Db.ExistsAsync<JobPrice>(jp => jp.Id == priceQuote.Id && (jp.Status == (int)JobPriceStatus.Approved || jp.Status == (int)JobPriceStatus.Active)))
				{
					throw MessageException(MessageEnum.NotApproved);
				}
			}

			// The quote is reloaded so the caller gets the status and totals written by the steps
			// above, not the object returned at creation.
			return await Db.SingleByIdAsync<JobPrice>(priceQuote.Id);
		});
	}

	public async Task<JobPrice> Put(CallaNoBuyOrderPriceQuoteCreateInternalRequest request)
	{
		if (request == null || request.CallaNoPriceQuote == null)
		{
			throw new WorkBookServerException("The request parameters are misconfigured");
		}

		return await createNewOrRevisionPriceQuote(request.CallaNoPriceQuote);
	}

	public async Task<JobPrice> Put(CallaNoBuyOrderPriceQuoteCreateRevisionInternalRequest request)
	{
		if (request == null || request.CallaNoPriceQuote == null)
		{
			throw new WorkBookServerException("The request parameters are misconfigured");
		}

		return await createNewOrRevisionPriceQuote(request.CallaNoPriceQuote, true);
	}


    public async Task<List<JobPriceActivity>> Put(CallaNoBuyOrderPriceQuoteLinesCreateInternalRequest request)
    {
        // We are not using any Http gateway spec modifiers because this is an internal SP call between services.
        if (!base.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        if (request == null || request.PriceQuoteId == 0)
        {
            throw new WorkBookServerException("PriceId is required");
        }

        // Validation - Get the original request count submitted.
        int callaNoLineCount = request.CallaNoPriceQuoteLines.Count();

        // Validation - Get the distinct's count of the spot link ids in the request.
        IEnumerable<string> callaNoPriceQuoteLineSpotLinkIds = request.CallaNoPriceQuoteLines.Select(mfpql => mfpql.SpotLinkId).Distinct();

        // Validation - Compare the request count with the distinct to see if there are spot links that have been submitted more than once.
        if (callaNoPriceQuoteLineSpotLinkIds.Count() != callaNoLineCount)
        {
            throw MessageException(MessageEnum.CallaNoPriceQuoteLineValidationDistinctLinkFail);
        }

        // Validation - Now validate that the price quote ids and job ids match on the database, otherwise this is spoofed (Join + Exists)
        SqlExpression<Shared.ServiceModel.DTO.Job.Price.JobPrice> priceQuoteAuthorisationValidationSql = Db.From<Shared.ServiceModel.DTO.Job.Price.JobPrice>();
        priceQuoteAuthorisationValidationSql.Join<CallaNoPriceQuoteLink>((jp, mfjpl) => jp.Id == mfjpl.PriceQuoteId);
        // The quote must have a link row whose job matches its own job; a quote with no CallaNo
        // link fails here as well.
        priceQuoteAuthorisationValidationSql.Where<Shared.ServiceModel.DTO.Job.Price.JobPrice, CallaNoPriceQuoteLink>((jp, mfjpl) => mfjpl.PriceQuoteId == request.PriceQuoteId && jp.JobId == mfjpl.JobId);

        // Validation - If the price quote does not match the job id, then exit here, as it is spoofed (Join + Exists)
        if (!await Db.ExistsAsync(priceQuoteAuthorisationValidationSql))
        {
            throw MessageException(MessageEnum.NoJobForPriceQuote);
        }

        // Validation - Verify that the user has ability to create the and import the CallaNo spot links for the price quote.
        await ResolveAsync(new CanEditJobPriceRequest { Id = request.PriceQuoteId }, "GET");

        // Validation - Get the sql for validating spot link scenarios.
        SqlExpression<CallaNoPriceQuoteLineLink> callaNoPriceQuoteLinesSql = Db.From<CallaNoPriceQuoteLineLink>();
        callaNoPriceQuoteLinesSql.WBIn(mfpqll => mfpqll.SpotLinkId, callaNoPriceQuoteLineSpotLinkIds);

        // Validation - Test for an update on a spot link
        // Both the source (target in this sql scenario) AND target (is linked to) a different price quote (ineligible, need to unlink on source)
        callaNoPriceQuoteLinesSql.Where(mfpqll => mfpqll.PriceQuoteId != request.PriceQuoteId);
        if (await Db.WBExistsAsync(callaNoPriceQuoteLinesSql))
        {
            throw MessageException(MessageEnum.CallaNoPriceQuoteLineValidationAlreadyLinkFail);
        }

        HashSet<string> missingLinesBySpotLinkID = new();

        // Validation - Check to see if we need to remove any stale spot links
        if (request.CreateAsRevision.GetValueOrDefault(false))
        {
            // Check if there are stale records to be removed and we are performing an overwrite.
            SqlExpression<CallaNoPriceQuoteLineLink> mfpqllSql = Db.From<CallaNoPriceQuoteLineLink>();
            mfpqllSql.Where(mfpqll => mfpqll.PriceQuoteId == request.PriceQuoteId);
            // Finds spot links already on this quote that the incoming import no longer contains;
            // e.g. stored A, B, C against incoming A, C leaves B stale.
            mfpqllSql.WBNotIn(mfpqll => mfpqll.SpotLinkId, callaNoPriceQuoteLineSpotLinkIds);
            mfpqllSql.Select(mfpqll => mfpqll.SpotLinkId);

            List<string> mfpqllSqlMissingLines = await Db.WBSelectAsync<CallaNoPriceQuoteLineLink, string>(mfpqllSql);
            missingLinesBySpotLinkID = mfpqllSqlMissingLines.ToWBHashSet();
        }

        return await CreateTransactionAsync(async () =>
        {
            // Validation - perform stale line item validation.
            if (missingLinesBySpotLinkID.Any())
            {
                // Stale links are only rejected inside the transaction, so nothing is written when
                // a revision would leave existing spot links for this quote unmatched by the
                // import.
                throw MessageException(MessageEnum.CallaNoPriceQuoteLineValidationLinkMismatch, string.Join(", ", missingLinesBySpotLinkID.OrderBy(key => key)));
            }

            List<JobPriceActivity> priceQuoteLines = new List<JobPriceActivity>();

            // Call the create method
            foreach (var callaNoPriceQuoteLine in request.CallaNoPriceQuoteLines)
            {
                // Pass the information over to the worker.
                priceQuoteLines.AddRange(await createOrUpdatePriceQuoteLine(callaNoPriceQuoteLine, request.PriceQuoteId));
            }

            //
            // Validate front end and backend calcs are the same so not to break the back-flow imports
            //
            // Calculate on the back
            var serverPriceQuoteLineNetCost = priceQuoteLines.Sum(x => (x.ExternalCostCurrency.GetValueOrDefault(0) * x.ExternalUnitNumber.GetValueOrDefault(0)) + x.ExtraSaleCurrency.GetValueOrDefault(0));
            
            // Calculate on the front
            var clientPriceQuoteLineNetCost = request.CallaNoPriceQuoteLines.Sum(x => x.GrossAmount);

            // Mismatch
            if (clientPriceQuoteLineNetCost != serverPriceQuoteLineNetCost)
            {
                throw MessageException(MessageEnum.CallaNoPriceQuoteLineValidationClientServerMismatch, request.PriceQuoteId.ToString());
            }

            return priceQuoteLines;
        });
    }
}
