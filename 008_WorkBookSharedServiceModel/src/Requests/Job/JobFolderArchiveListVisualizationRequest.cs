/*
 * Declares a parameterless GET endpoint returning a list of job folder archive visualization rows.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/visualization/archive/list", HttpMethods.Get)]
    public class JobFolderArchiveListVisualizationRequest : IReturn<List<JobFolderArchiveListVisualization>>
    {
    }
}
