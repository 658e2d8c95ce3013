/*
 * Row shape for listing jobs with their customer, a display id and text, and an optional company
 * id with a flag for use on other companies. OrmLite binds the CustId, CustName and JobID columns
 * through Alias.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Plan
{
    public class JobPlanCopyPlanOverviewVisualization
    {
        [DataAnnotations.Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id", "", 0)]
        public int CustomerId { get; set; }
        [DataAnnotations.Alias("CustName")]
        public string CustomerName { get; set; }
        [DataAnnotations.Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id", "", 0)]
        public int JobId { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// DisplayId, not JobId or CustomerId, is marked as the OrmLite primary key for this shape.
        /// </summary>
        [DataAnnotations.PrimaryKey]
        public int DisplayId { get; set; }
        public string DisplayText { get; set; } 
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int? CompanyId { get; set; }
        public bool? AllowOnOtherCompanies { get; set; }
        /// <summary>
        /// Ignore keeps OrmLite from mapping this list to a column, so a query leaves it null and
        /// it has to be assigned separately.
        /// </summary>
        [DataAnnotations.Ignore]
        public List<ScheduleVisualization> plans { get; set; }
    }
}
