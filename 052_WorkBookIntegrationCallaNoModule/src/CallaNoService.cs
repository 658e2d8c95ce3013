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
}
