namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A job node of the plan-copy tree (its customer, key JobId, JobName): the members and key the client proxy in 083
    /// shows; JobSchedulingTaskDataCopyDomainService.GetTreeViewData builds it in memory from the plan list.
    /// </summary>
    public class TreeJob
    {
        public int CustomerId { get; set; }

        [Key]
        public int JobId { get; set; }

        public string JobName { get; set; }
    }
}
