using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Builds the text of a big data access request of a job: who asked for it and with which comment. Written from its
    /// caller (074's job status triggers); an in-process request only.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobAccessMessageBuilderRequest
    {
        public int JobId { get; set; }
    }
}
