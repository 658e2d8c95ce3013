/*
 * Holds one task-resource booking as shown to an approver. It combines the booking's customer,
 * job, task, resource, hours and date range with the resource's availability, capacity and
 * approval state. It has no table alias or route.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using Customer = WorkBook.Shared.ServiceModel.DTO.Resources.Customer;
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    public class TaskResourceBookingApprovalVisualization
    {
        public Int32 Id { get; set; }

        public Int32 ApproverResourceId { get; set; }

        public Int32 TaskResourceId { get; set; }

        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        public Int32 CustomerId { get; set; }


        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public Int32 JobId { get; set; }

        public Int32 TaskId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32 ResourceId { get; set; }

        /// <summary>
        /// Hours, AvailableHours and Capacity are non-nullable decimals, so missing values appear
        /// as 0.
        /// </summary>
        public Decimal Hours { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public Int32 BookingLevel { get; set; }

        public Decimal AvailableHours { get; set; }

        public Decimal Capacity { get; set; }

        /// <summary>
        /// Two lists of ids split by approval state; each stays null until assigned.
        /// </summary>
        public List<Int32> HasApproved { get; set; }

        public List<Int32> HasNotApproved { get; set; }

        /// <summary>
        /// Nullable, unlike the ids above, so a booking may lack a booker, an updater or a
        /// priority.
        /// </summary>
        public Int32? BookedByResourceId { get; set; }

        public Int32? Priority { get; set; }

        public DateTime? UpdateDate { get; set; }

        public Int32? UpdatedByResourceId { get; set; }

        public Int32 TaskPriorityId { get; set; }

        public Int32? TaskProgressId { get; set; }

        public String Comment { get; set; }
    }
}
