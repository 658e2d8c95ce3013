/*
 * Plain row shape for a job with its dates, customer and responsible people. Only Id is marked
 * PrimaryKey and no Alias is set, so each column name has to match its property name.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public class JobResponsibleVisualization
    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        public int Id { get; set; }
        public int StatusId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string JobName { get; set; }
        public bool TimeAndMaterial { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// The nullable ids read as null when absent, while the non-nullable ones, such as
        /// JobProjectManagerId, read as 0.
        /// </summary>
        public int? CustomerResponsibleEmployeeId { get; set; }
        public int JobProjectManagerId { get; set; }
        public int JobAccountManagerId { get; set; }
        public int? SalesManagerId { get; set; }
        public int? FinanceManagerId { get; set; }
        public int? ProductionManagerId { get; set; }
        public int CompanyResponsibleId { get; set; }
        public int? CompanyFinanceResponsibleId { get; set; }
    }
}
