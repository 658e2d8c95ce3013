/*
 * Approves a monthly adjustment for a job and returns the id of the adjustment record that a
 * stored procedure creates. For fixed-price adjustments it copies each price line's dimension
 * values onto its pending adjustment line. Values not in the sanitized active set are cleared, and
 * dimension 13 is filled from the resource's or company's department. For other methods it deletes
 * pending adjustment lines and their dimension values. After the procedure runs, it links
 * fixed-price pending lines to the new record, registers any manual approvers and broadcasts
 * update notifications.
 */
using System.Data;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.JobTalratorAdjustment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.DataTransferObject; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Utility;

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobAdjustmentService : WorkBookService
{
    private async Task<int> ApproveMonthlyTalratorAdjustment(JobTALRATORAdjustmentApproveRequest request, JobViewVisualization jobData)
    {
        int? jobReservationId = null;

        // The adjustment is matched on the job and on its adjustment number, which the request
        // carries in Id.
        var adjustment = await Db.SingleAsync<JobAdjustmentDetails>(jad =>
            jad.JobId == request.JobId &&
            jad.AdjustmentNumber == request.Id);
        if (adjustment == null)
        {
            throw MessageException(MessageEnum.EntityNotFound);
        }

        if (adjustment.JobAdjustmentMethod == (int)JobAdjustmentMethodType.FixedPrice)
        {
            // Each returned line carries the price activity it came from in PriceLineId, and one
            // dimension request is built per line.
            var jadLines = await Get(new JobAdjustmentLinesRequest { JobId = request.JobId });

            var priceLineDimReq = jadLines.Select(x => new DimensionValuesRequest
                { Id = x.PriceLineId, Key = DimensionReferenceKey.JobActivity }).ToArray();
            var priceActs = await ResolveAsync<List<DimensionValue>>(priceLineDimReq);

            // The left join gives a map from each price activity id to its resource's department,
            // falling back to the job's company department when no employee row matches.
            var priceActivitiesQuery = Db.From<JobPriceActivity>();
            priceActivitiesQuery.LeftJoin<Employee>((jpa, e) => jpa.ResourceId == e.Id);
            priceActivitiesQuery.WBIn(x => x.Id, jadLines.Select(y => y.PriceLineId));
            priceActivitiesQuery.Select<JobPriceActivity, Employee>((jpa, e) =>
                new { jpa.Id, Value = (int?)e.DepartmentId ?? jobData.CompanyDepartmentId });
            var priceActivities = await Db.DictionaryAsync<int, int?>(priceActivitiesQuery);

            var adjustmentLineIds = jadLines.GroupBy(x => x.PriceLineId)
                .ToDictionary(x => x.Key, y => y.First().Id);

            var departmentDimForTargetLineReq = await ResolveAsync<List<DimensionOption>>(
                new DimensionOptionsRequest
                    { Active = true, CompanyId = jobData.CompanyId, DimensionId = 13 });
            var departmentIdsInTargetLine = departmentDimForTargetLineReq.Select(x => x.Id).ToWBHashSet();
            // The sanitize request gets the lines' non-null values plus every active option of
            // dimension 13, so those options survive even when no line uses them.
            var departmentDimValueData = priceActs.SelectMany(x => x.Data.Where(y => y.Value.HasValue))
                .ToList();
            departmentDimValueData.AddRange(departmentIdsInTargetLine.Select(x => new DimensionValueData
                { Number = 13, Value = x }));

            var validDepartmentDimValuesInTargetLine =
                await ResolveAsync<List<DimensionValueData>>(new DimensionValueSanitizeRequest
                {
                    Values = departmentDimValueData,
                    Active = true,
                    CompanyId = jobData.CompanyId
                });

            // The sanitized result is grouped by dimension number into sets of allowed values; a
            // dimension missing from the result has no entry here.
            var validDimensionValues = validDepartmentDimValuesInTargetLine
                .GroupBy(x => x.Number).ToDictionary(
                    x => x.Key, y => y.Where(z => z.Value.HasValue).Select(z => z.Value.Value)
                        .ToWBHashSet());

            foreach (var act in priceActs)
            {
                foreach (var data in act.Data)
                {
                    // Only values whose dimension appears in the sanitized result are checked, and
                    // they are cleared when absent from its set.
                    if (data.Value.HasValue && validDimensionValues.ContainsKey(data.Number))
                    {
                        if (!validDimensionValues[data.Number].Contains(data.Value.Value))
                        {
                            data.Value = null;
                        }
                    }

                    // Dimension 13 gets a second pass: an empty value is filled from the
                    // department map and then checked again. For example, 4 is not allowed and
                    // becomes null, is filled with 9, and is kept only if 9 is allowed.
                    if (data.Number == 13)
                    {
                        if ((!data.Value.HasValue) && priceActivities.ContainsKey(act.Id))
                        {
                            data.Value = priceActivities[act.Id];
                        }
                        if (data.Value.HasValue && validDimensionValues.ContainsKey(data.Number))
                        {
                            if (!validDimensionValues[data.Number].Contains(data.Value.Value))
                            {
                                data.Value = null;
                            }
                        }
                    }
                }

                // The values are re-keyed to the adjustment line so the post below stores them
                // there. The indexer throws if a returned id was not one of the requested price
                // lines.
                act.Id = adjustmentLineIds[act.Id];
                act.Key = DimensionReferenceKey.JobActivityAdjustmentLine;
            }

            await ResolveAsync(priceActs.ToArray(), HttpMethods.Post);
        }
        else
        {
            var dimensionValuesQuery = Db.From<JobAdjustmentDimensionValue>();
            dimensionValuesQuery.Join<JobAdjustmentDimensionValue, JobAdjustmentLine>((jadv, jal) =>
                jadv.JobAdjustmentLineId == jal.Id);
            // Only pending lines, those with no JobAdjustmentId yet, are affected. Dimension
            // values go first because the join that finds them needs the lines to still exist.
            dimensionValuesQuery.Where<JobAdjustmentLine>(jal =>
                jal.JobId == request.JobId && jal.JobAdjustmentId == null);
            await Db.DeleteAsync(dimensionValuesQuery);
            await Db.DeleteAsync<JobAdjustmentLine>(jal =>
                jal.JobId == request.JobId && jal.JobAdjustmentId == null);
        }

        var newTalratorResult =
            Db.SqlProc("JobTalratorMonthlyAdjustmentApprove",
                new { EmployeeId = UserSession.UserId, JobId = request.JobId, request.Id, request.Comment },
                false);
        using (newTalratorResult)
        {
            // The output parameter must be added before execution; it carries back the id of the
            // adjustment record the procedure creates.
            var jobReservationJobTALRATORParam = newTalratorResult.AddParam("JobReservationId", direction: ParameterDirection.Output);
            await newTalratorResult.ExecuteNonQueryAsync();
            jobReservationId = Convert.ToInt32(jobReservationJobTALRATORParam.Value);
        }

        if (adjustment.JobAdjustmentMethod == (int)JobAdjustmentMethodType.FixedPrice)
        {
            // This runs after the procedure so the fixed-price lines given dimension values above
            // stop being pending and belong to the new record.
            await Db.UpdateAsync<JobAdjustmentLine>(new { JobAdjustmentId = jobReservationId.Value },
                jal => jal.JobId == request.JobId && jal.JobAdjustmentId == null);
        }

        if (request.ManualApprovers?.Any() == true)
        {
            // Status stays Pending while approvers are added one by one (key is the resource,
            // value the priority), then becomes AwaitingApproval.
            await Db.UpdateOnlyFieldsAsync(new JobAdjustment { ApprovalStatus = (int)ApprovalStatusOptions.Pending },
                x => new { x.ApprovalStatus }, adjustment => adjustment.Id == jobReservationId.Value);
            foreach (var item in request.ManualApprovers)
            {
                await ResolveAsync<bool>(new JobAdjustmentApproverRequest
                {
                    Id = jobReservationId.Value,
                    ResourceId = item.Key,
                    ApproverPriority = item.Value
                }, HttpMethods.Put);
            }

            await Db.UpdateOnlyFieldsAsync(new JobAdjustment { ApprovalStatus = (int)ApprovalStatusOptions.AwaitingApproval },
                x => new { x.ApprovalStatus }, adjustment => adjustment.Id == jobReservationId.Value);
        }

        SendToChannel("JobTALRATORAdjustmentUpdated", new { Action = "Update", JobId = request.JobId });

        var isProgressUpdated = true;
        var jobAdjustmentResult = await Get(new JobAdjustmentsDetailsRequest()
        { JobId = request.JobId, AdjustmentId = jobReservationId.Value });
        // The first non-null completion rate becomes the reference, and any later different
        // non-null rate suppresses the job notification. For example, 50, null, 50 sends it; 50,
        // 60 does not; an empty or all-null result sends it.
        decimal? lastApprovedCompletion = null;
        foreach (var jobAdjustment in jobAdjustmentResult)
        {
            if (!lastApprovedCompletion.HasValue && jobAdjustment.CompletionRate != null)
            {
                lastApprovedCompletion = jobAdjustment.CompletionRate;
            }
            if (jobAdjustment.CompletionRate != null && jobAdjustment.CompletionRate != lastApprovedCompletion)
            {
                isProgressUpdated = false;
                break;
            }
        }
        if (isProgressUpdated)
            SendToChannel(new JobUpdatedNotification(request.JobId, jobData.StatusId));

        // The approval notification is sent for every approval, whether or not the completion
        // rates agree.
        await ExecuteJobAdjustmentApprovalNotification(request);
        return jobReservationId.Value;
    }
}
