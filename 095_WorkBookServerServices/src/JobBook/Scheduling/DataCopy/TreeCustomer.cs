namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A customer node of the plan-copy tree (key CustomerId, CustomerName): the members and key the client proxy in 083
    /// shows; JobSchedulingTaskDataCopyDomainService.GetTreeViewData builds it in memory from the plan list.
    /// </summary>
    public class TreeCustomer
    {
        [Key]
        public int CustomerId { get; set; }

        public string CustomerName { get; set; }
    }
}
