/*
 * Switches a price out of multi-resource mode by folding each activity line's resource rows back
 * into plain activity lines. After clearing the price's flag, each line with one resource row
 * takes that resource. A line with several rows is rewritten for the first resource and copied for
 * each further one. Then the resource rows are deleted, delete notifications are sent and a price
 * recalculation is posted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        private async Task RemoveMultiResourceAsync(int id, int validatedId, List<JobPriceActivity> lines,
            List<JobPriceActivityResources> resources)
        {
            // The flag update and the recalculation use validatedId, while the notifications carry
            // id.
            await Db.UpdateOnlyFieldsAsync(new JobPrice { AllowMultiResource = false }, jp => jp.AllowMultiResource,
                jp => jp.Id == validatedId);

            foreach (var line in lines)
            {
                // This query is lazy, so Count, First, Sum and the loop below each re-enumerate
                // resources. A line with no matching rows is left unchanged.
                var notNeeded = resources.Where(x => x.ActivityId == line.Id);
                var count = notNeeded.Count();

                if (count == 1)
                {
                    await Db.UpdateOnlyFieldsAsync(new JobPriceActivity { ResourceId = notNeeded.First().ResourceId }, jpa => new { jpa.ResourceId },
                        jpa => jpa.Id == line.Id);
                }
                else if (count > 1)
                {
                    var isFirstResource = true;
                    // With rows of 3 and 5 hours, the original line gets the first resource and 8
                    // hours, and a new line gets the second resource and 5 hours.
                    var totalResourceHours = notNeeded.Sum(x => x.Hours);

                    foreach (var lineResource in notNeeded)
                    {
                        await RunInProcessAsync(async () =>
                        {
                            var updatedLine =
                                await Db.SingleByIdAsync<JobPriceActivity>(lineResource.ActivityId);
                            if (isFirstResource)
                            {
                                updatedLine.ResourceId = lineResource.ResourceId;
                                updatedLine.Hours = totalResourceHours;

                                await Db.SaveAsync(updatedLine);
                            }
                            else
                            {
                                // Resetting Id to 0 makes SaveAsync insert a copy of the line
                                // instead of updating the original.
                                updatedLine.Id = 0;
                                updatedLine.ResourceId = lineResource.ResourceId;
                                updatedLine.Hours = lineResource.Hours;

                                await Db.SaveAsync(updatedLine);
                            }
                        });
                        // The lambda captures this flag, so it is cleared only after the first
                        // row's awaited save completes.
                        isFirstResource = false;
                    }
                }
            }

            // Deletion waits until the loop has finished reading resources.
            await Db.DeleteByIdsAsync<JobPriceActivityResources>(resources.Select(x => x.Id));

            SendToChannel(resources.Select(resource => new PriceActivityLineMultiResourceUpdateNotification
            {
                Id = resource.Id,
                PriceId = id,
                ActivityLineId = resource.ActivityId,
                Type = NotificationType.Delete,
            }).ToList());

            await Post(new JobPriceRecalculateRequest() { Id = validatedId });
        }
    }
}
