/*
 * Plain data holder that pairs a job and its customer, each by id and display name, with a list of
 * ScheduleVisualization entries. Each entry carries only an id and a name, and the type has no
 * behaviour of its own.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Plan
{
    public class JobPlanCopyCustomerPlanVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Job), "Id", "", 0)]
        public int JobId { get; set; }
        public string JobName { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id", "", 0)]
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public List<ScheduleVisualization> plans { get; set; }
    }
}
