namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (AddInvoiceTemplateSibar lists the job list types through
    /// EnumMessageBasicSettingHelper.GetEnumDescr((int)CommonCodeType.JobListType); no file holds it): enum header ids.
    /// JobListType is the enum header 341 that AddJobSidebar lists the job list types with.
    /// </summary>
    public enum CommonCodeType
    {
        JobListType = 341
    }

    /// <summary>
    /// Values of the enum tables named by CommonCodeType.
    /// </summary>
    public static class CommonCode
    {
        /// <summary>
        /// The job list types (enum header 341) that the invoice template sidebar offers; the values are those of
        /// JobSelector.JobListTypes: Cust its own customers, Active all customers (the selector's default list type).
        /// </summary>
        public enum JobListType
        {
            Cust = 1,
            Active = 2
        }
    }
}
