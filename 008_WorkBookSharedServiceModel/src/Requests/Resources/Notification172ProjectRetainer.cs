using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Gets a list of projects where registered hours exceeds approved PQ hours
    /// </summary>
    [Route("/resource/project/visualization/retainernotification", "GET", Summary = "Get a list of projects where registered hours exceeds approved PQ hours", Verbs = "GET")]
    public class NotificationProjectRetainerVisualizationRequest : IReturn<List<Notification172ProjectRetainerVisualization>>
    {
        /// <summary>
        /// Resource id of the Project Responsible.
        /// </summary>
        [ApiMember(Name = "ProjectResonsibleEmployeeId", Description = "Id of Project Reponsible to filter list on", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ProjectResonsibleEmployeeId { get; set; }
    }

    /// <summary>
    /// Gets a list of jobs within a project where registered hours exceeds approved PQ hours
    /// </summary>
    [Route("/resource/project/visualization/retainernotification/detail", "GET", Summary = "Get a list of jobs within the project that has more registered hours than approved PQ hours", Verbs = "GET")]
    public class NotificationProjectRetainerDetailsVisualizationRequest : IReturn<List<Notification172ProjectRetainerDetailsVisualization>>
    {
        /// <summary>
        /// Id of the Project 
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Id of Project to filter job detail list on", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ProjectId { get; set; }
    }
}
