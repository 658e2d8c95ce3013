/*
 * Holds time entries for the follow-up time entry checklist and bundles them with capacity records
 * in one object. It also groups customer summary items under a customer id.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    public class FollowUpTimeEntryChecklistVisualization
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public DateTime RegistrationDate { get; set; }
        public decimal? Hours { get; set; }
        public int ProjektId { get; set; }
        public int CustomerTypeId { get; set; }
        public int? DayTypeId { get; set; }
        public int? AbsenceId { get; set; }

        /// <summary>
        /// Typed object rather than string, so callers must convert it before using it as text.
        /// </summary>
        public object EmployeeName { get; set; }
    }
    /// <summary>
    /// TimeEntries and Capacities are separate lists with no key linking them here; both are null
    /// until assigned.
    /// </summary>
    public class FollowUpTimeEntryChecklistCombiedVisualization
    {
        public List<FollowUpTimeEntryChecklistVisualization> TimeEntries { get; set; }
        public List<Capacity> Capacities { get; set; }
    }
    /// <summary>
    /// One holder per CustomerId; Details stays null until assigned.
    /// </summary>
    public class FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder
    {
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public List<FollowUpTimeEntryChecklistCustomerSummaryVisualization> Details { get; set; }
    }
}
