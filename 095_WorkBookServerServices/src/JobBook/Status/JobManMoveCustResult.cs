namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// What DimensionsDomainService.JobManMoveCust reports back to the job move dialog: the move's result code, and
    /// whether the job's posting configuration was left unchanged by the move.
    /// </summary>
    public class JobManMoveCustResult
    {
        public int ErrorNumber { get; set; }

        public bool PostingConfigurationNotChanged { get; set; }
    }
}
