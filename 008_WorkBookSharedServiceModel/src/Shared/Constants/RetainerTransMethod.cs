namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// How a retainer job's adjustments are carried over when the job is closed (JobRetainerCreateRequest.TransMethod).
    /// Written from its caller (074's retainer create); TransCreateJob takes the value the request documents for a new job
    /// (2: NewJobName is read).
    /// </summary>
    public enum RetainerTransMethod
    {
        TransCreateJob = 2
    }

    public static class RetainerTransMethodExtensions
    {
        public static int ToId(this RetainerTransMethod method) => (int)method;
    }
}
