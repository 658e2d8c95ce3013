namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A plan node of the plan-copy tree (its job, key PlanId, PlanName): the members and key the client proxy in 083
    /// shows; JobSchedulingTaskDataCopyDomainService.GetTreeViewData builds it in memory from the plan list.
    /// </summary>
    public class TreePlan
    {
        public int JobId { get; set; }

        [Key]
        public int PlanId { get; set; }

        public string PlanName { get; set; }
    }
}
