/*
 * Two routes lead to the same request. The shorter one leaves UserId null, and the longer one
 * fills it from the {UserId} segment. Either way the response is a list of JobListTreeView.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Route("/jobs/virtualization/list/treeview", "GET", Summary = "Returns the available group codes with parent child assocations" )]
    [Route("/jobs/virtualization/list/treeview/{UserId}", "GET", Summary = "Returns the available group codes with parent child assocations")]
    
    public class JobListTreeViewRequest : IReturn<List<JobListTreeView>>
    {
        [ApiMember(Name ="UserId", Description = "UserId to retrive the treeview for, default is current user", IsRequired = false, ParameterType = "path")]
        public int? UserId { get; set; }        
    }
}
