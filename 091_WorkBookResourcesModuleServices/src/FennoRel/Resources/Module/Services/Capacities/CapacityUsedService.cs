/*
 * Handles patch requests for capacity bookings. Both public overloads read the past-bookings
 * system variable and pass into PatchBookings, and the single request goes through PatchBooking as
 * a one-item batch. Public callers run additional actions, send job figure notifications and pass
 * ignoreAccess as false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using FennoRel.RestEngine;
using FennoRel.RestEngine.MessageBus;
using FennoRel.RestEngine.Shared;
using FennoRel.Shared;
using FennoRel.Shared.Constants;
using FennoRel.Shared.Extensions;
using FennoRel.Shared.ServiceModel.DTO.Resources.Capacities;
using FennoRel.Shared.ServiceModel.Requests.Resources.Capacities;

namespace FennoRel.Resources.Module.Services.Capacities
{
	public partial class CapacityUsedService : FennoRelService
	{
		public async Task<List<CapacityUsed>> Patch(CapacityUsedPatchRequest[] requests)
		{
			var allowBookingsInPast = GetSystemVariable<bool>(SystemVariableEnum.CAPACITY_ALLOW_PAST_BOOKINGS);

			// Each request is paired with a default CapacityProfile, so no relevant profile is
			// supplied for any item in the batch.
			return await PatchBookings(requests.Select(x => (x, default(CapacityProfile))).ToList(), skipAdditionalActions: false, allowBookingsInPast, ignoreAccess: false, sendJobFigureNotification: true);
		}

		public async Task<CapacityUsed> Patch(CapacityUsedPatchRequest request)
		{
			var allowBookingsInPast = GetSystemVariable<bool>(SystemVariableEnum.CAPACITY_ALLOW_PAST_BOOKINGS);

			return await PatchBooking(request, skipAdditionalActions: false, allowBookingsInPast: allowBookingsInPast, sendJobFigureNotification: true);
		}


		/// <summary>
		/// Private wrapper whose optional flags let other members of the partial class skip steps
		/// that the public paths keep.
		/// </summary>
		async Task<CapacityUsed> PatchBooking(CapacityUsedPatchRequest request, CapacityProfile relevantProfile = default, bool skipAdditionalActions = false, bool allowBookingsInPast = false, bool ignoreAccess = false, bool sendJobFigureNotification = false, bool skipGSR = false, bool skipReorder = false)
		{
			// The one request is wrapped as a single-element batch, and FirstOrDefault returns
			// default if PatchBookings returns an empty list.
			return (await PatchBookings([(request, relevantProfile)], skipAdditionalActions, allowBookingsInPast, ignoreAccess,
				sendJobFigureNotification, skipGSR, skipReorder)).FirstOrDefault();
		}
	}
}
