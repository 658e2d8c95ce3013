/*
 * Routes a reorder request for one resource capacity into the batch reorder path of the partial
 * CapacityUsedService, so single and batch requests share one implementation.
 */
using ServiceStack;
// using WorkBook.Resources.BusinessModel.Models.Resources.Capacities; (namespace held by no part)
// using WorkBook.Resources.Logic.Features.Resources.Capacities; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.StructModels; (namespace held by no part)

namespace WorkBook.Resources.Module.Services.Capacities
{
    #region CapacityUsedService

    public partial class CapacityUsedService : WorkBookService
    #region Methods
    {
        #region Reorder

        /// <summary>
        /// Wraps the seven per-item values in a one-element tuple list, forwards the shared flags
        /// unchanged to ReorderAll, and returns its result as is. Omitted optional arguments reach
        /// ReorderAll as sendNotifications true and ignoreAccess false.
        /// </summary>
        private async Task<bool> Reorder(DateTime time, int resourceId, int capacityId, string type, int oldReference, bool merged, CapacityProfile relevantProfile, bool allowBookingsInPast,
            bool sendNotifications = true, bool ignoreAccess = false) =>
            await ReorderAll(new List<(DateTime, int, int, string, int, bool, CapacityProfile)>
                {(time, resourceId, capacityId, type, oldReference, merged, relevantProfile)}, allowBookingsInPast, sendNotifications, ignoreAccess);
        #endregion
    }
    #endregion // Methods
    #endregion // CapacityUsedService
}
