namespace WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.Attributes;
using System.Collections.Generic;

/// <summary>
/// Groups retainer projects under their client. Each project holds one master job and its delivery
/// jobs, which gives a three-level tree of client, project and jobs.
/// </summary>
public class ClientProjectsMasterDeliveryJobsVisualization
{
    /// <summary>
    /// Gets/sets the customer id.
    /// </summary>
    public int CustomerId { get; set; }
    /// <summary>
    /// Gets/sets the customer name.
    /// </summary>
    public string CustomerName { get; set; }

    /// <summary>
    /// Gets/sets the list of projects.
    /// </summary>
    public List<ProjectsMasterDeliveryJobsVisualization> Projects { get; set; }
}

/// <summary>
/// Flat form of the client, project and job tree: one row per pairing of a master job and a
/// delivery job, with both price list ids. A master job with several delivery jobs repeats across
/// rows, so consumers group by ProjectId and MasterJobId to rebuild the tree.
/// </summary>
public class ProjectsMasterDeliveryVisualization
{
    /// <summary>
    /// Gets/sets the customer id.
    /// </summary>
    public int CustomerId { get; set; }
    /// <summary>
    /// Gets/sets the customer name.
    /// </summary>
    public string CustomerName { get; set; }
    /// <summary>
    /// Gets/sets the project id.
    /// </summary>
    public int ProjectId { get; set; }
    /// <summary>
    /// Gets/sets the project name.
    /// </summary>
    public string NameProject { get; set; }
    /// <summary>
    /// Gets/sets the master job id.
    /// </summary>
    public int MasterJobId { get; set; }
    /// <summary>
    /// Gets/sets the delivery job id.
    /// </summary>
    public int DeliveryJobId { get; set; }
    /// <summary>
    /// Gets/sets the price list id of the master job.
    /// </summary>
    public int MasterJobPriceListId { get; set; }
    /// <summary>
    /// Gets/sets the price list id of the delivery job.
    /// </summary>
    public int DeliveryJobPriceListId { get; set; }
}
