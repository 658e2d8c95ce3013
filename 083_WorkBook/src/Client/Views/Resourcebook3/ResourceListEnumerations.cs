namespace WorkBook.Client.Views.Resourcebook3
{
    /// <summary>
    /// The resource types and the basic setting that the resource book's list (ResourceList) compares with; no part
    /// declares them. The types the tree shows take 008's ResourceType values (Company 1, Employees 2, Client 3,
    /// Prospects 6); purchaser, sales person and supplier ("leverandør"), which open the generic and the new-business
    /// creation dialogs, no file shows: values of their own. The unique e-mail setting is basic setting 861, which the
    /// pipeline's address tab reads for the same check.
    /// </summary>
    public static class BasicDataReferenceItem
    {
        public const int resourceCompany = 1;
        public const int resourceEmployee = 2;
        public const int resourceCustomer = 3;
        public const int resourceProspekt = 6;
        public const int resourcePurchaser = 9331;
        public const int resourceSalesPerson = 9332;
        public const int resourceLeverandoer = 9333;

        /// <summary>Whether a resource's e-mail address must be unique (see UniqueEmailAddressSetting).</summary>
        public const int ResourceBookUniqueEmailRequired = 861;
    }

    /// <summary>
    /// The values of the unique e-mail setting: "2" asks the user (warning), "3" refuses to save (error), as the
    /// pipeline's address tab reads basic setting 861.
    /// </summary>
    public enum UniqueEmailAddressSetting
    {
        UseWarningMessageToAskUser = 2,
        NotAllowToSaveAndGiveError = 3
    }
}
