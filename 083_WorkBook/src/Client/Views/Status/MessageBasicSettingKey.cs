namespace WorkBook.Client.Views.Status
{
    /// <summary>
    /// The ids that the job move dialog and the job status administration name as MessageBasicSettingKey.X (written from
    /// their callers; no file holds them). JobStatusValue is the job statuses' enum header, 4090 (008's WBEnumsEnum.JobStatus);
    /// the two move errors are messages with own values (70602, 70603; no file shows them).
    /// </summary>
    public static class MessageBasicSettingKey
    {
        public const int MsgErr_CustomerLocked = 70602;
        public const int MsgErr_PostingConfigNotChangeWhenCustomerProjectChanged = 70603;
        public const int JobStatusValue = 4090;
    }
}
