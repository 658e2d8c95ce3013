/*
 * Declares a POST request that asks for capacity-used sums for one resource, limited to a set of
 * task ids and an optional period.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// ResourceId comes from the path, while TaskIds and the dates can travel in the POST body.
    /// </summary>
    [Route("/resource/{ResourceId}/capacity/visualization/summary/period", Verbs = AllowedVerbs.Post, 
        Summary = "Get a summary list of cap used for a given period for task ids")]
    public class CapacityUsedSumRequest : IReturn<List<TaskResourceCapacityUsedSumVisualization>>
    {
        public int ResourceId { get; set; }


        public List<int> TaskIds { get; set; }
 
        
        /// <summary>
        /// FromDate and ToDate are nullable, so either can be left out and binds as null.
        /// </summary>
        public DateTime? FromDate { get; set; }


        public DateTime? ToDate { get; set; }
        
    }
}
