/*
 * Carries dates, booking settings, available hours, allocations, capacity profiles and flags
 * between callers as one mutable object with no logic of its own, so the code that fills and reads
 * it keeps any rules about how these values relate.
 */
using System;
using System.Collections.Generic;
using WorkBook.Resources.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public class MultiDayBookingObject
    {
        public DateTime InitialStartDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int BookingMethod { get; set; }
        public int BookingLevel { get; set; }
        public bool BookBackwards { get; set; }
        /// <summary>
        /// With no initializer, this list stays null until a caller assigns it, as do
        /// BookingAllocation and RelevantProfiles.
        /// </summary>
        public List<LayeredHoursInDay> AvailableTimes { get; set; }
        public List<HoursInDay> BookingAllocation { get; set; }
        public int ReferenceId { get; set; }
        public int ResourceId { get; set; }
        public int TaskId { get; set; }
        public List<CapacityProfile> RelevantProfiles { get; set; }
        public decimal HoursBooked { get; set; }
        /// <summary>
        /// Nullable, so this flag and the next three can be left unset, which is a state apart from
        /// false; the plain bools below start as false.
        /// </summary>
        public bool? CheckOverbooking { get; set; }
        public bool? ManualReorder { get; set; }
        public bool? Reschedule { get; set; }
        public bool? CleanPastBookings { get; set; }
        public bool AllowUseOffday { get; set; }
        public bool OverrideIfSchedulingResource { get; set; }
        public bool GSROverrideOffday { get; set; }
        public bool EmptyGSROverride { get; set; }
    }
}
