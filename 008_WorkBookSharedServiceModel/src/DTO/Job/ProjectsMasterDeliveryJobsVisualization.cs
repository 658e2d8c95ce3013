namespace WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.Attributes;
using System.Collections.Generic;

/// <summary>
/// One retainer project with its single master job and list of delivery jobs. MasterJob and
/// DeliveryJobs have no initializer, so they stay null until assigned.
/// </summary>
public class ProjectsMasterDeliveryJobsVisualization
{ 
    /// <summary>
    /// Gets/sets the project Id.
    /// </summary>
    public int ProjectId { get; set; }
    /// <summary>
    /// Gets/sets the project Name.
    /// </summary>
    public string ProjectName { get; set; }
    /// <summary>
    /// Gets/sets the data for master job.
    /// </summary>
    public MasterJobVisualization MasterJob { get; set; }

    /// <summary>
    /// Gets/sets the lsit of delivery jobs.
    /// </summary>
    public List<DeliveryJobVisualization> DeliveryJobs { get; set; }


}

/// <summary>
/// JobName is declared as int, so it holds a number and not the job's name text.
/// </summary>
public class MasterJobVisualization
{
    /// <summary>
    /// Gets/sets the master job Id.
    /// </summary>
    public int JobId { get; set; }
    /// <summary>
    /// Gets/sets the master job  Name.
    /// </summary>
    public int JobName { get; set; }
    /// <summary>
    /// Gets/sets the  master job price list Id.
    /// </summary>
    public int JobPriceListId { get; set; }
}
/// <summary>
/// JobName is declared as int, as in MasterJobVisualization.
/// </summary>
public class DeliveryJobVisualization
{
    /// <summary>
    /// Gets/sets the delivery job Id.
    /// </summary>
    public int JobId { get; set; }
    /// <summary>
    /// Gets/sets the delivery job  Name.
    /// </summary>
    public int JobName { get; set; }

}
