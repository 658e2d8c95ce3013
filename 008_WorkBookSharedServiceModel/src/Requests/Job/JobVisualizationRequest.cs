using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// What a job visualization view is asked for: which jobs, in which language. Written from 045's report 109, which
    /// fills it beside the view call; no route.
    /// </summary>
    public class JobVisualizationRequest
    {
        public JobViewResultType ResultType { get; set; }

        public int LCID { get; set; }
    }
}
