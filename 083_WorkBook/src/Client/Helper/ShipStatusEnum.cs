namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Job status ids (Job.StatusId, enum 33: 0 quotation, 1 in process, 2 on hold, 3 ready for invoicing, 4 invoiced,
    /// 5 cancelled, as 008's JobStatusType gives them), as the multi job dimension update filters the jobs by them.
    /// Written from its caller (JobDimensionUpdate_MULTI; no file holds it).
    /// </summary>
    public enum ShipStatusEnum
    {
        Quotation = 0,
        InProcess = 1,
        OnHold = 2,
        Ready = 3,
        Invoiced = 4,
        Cancelled = 5
    }
}
