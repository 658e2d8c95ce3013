namespace WorkBook.Server.Services.JobBook.JobProperty
{
    /// <summary>
    /// The ways a job's time entries, mileage and external costs are billed (the job property sidebar's three method
    /// boxes list them through EnumMessageBasicSettingHelper.GetEnumDescr(Type)). No file names a method: no members.
    /// </summary>
    public enum BillingMethodType
    {
    }
}
