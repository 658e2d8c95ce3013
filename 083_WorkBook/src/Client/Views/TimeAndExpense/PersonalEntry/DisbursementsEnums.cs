namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    /// <summary>
    /// Ids that the expense entry page (Disbursements) names as EnumIDs.X (written from its caller; no file holds them): the
    /// enum lists it offers (approval statuses, location types), the statuses it compares with, and the basic settings it
    /// reads. Values in the values list of the README.
    /// </summary>
    public enum EnumIDs
    {
        EnumTimesheetApproval = 9351,
        EnumDispLocationType = 9352,
        EnumTimesheetAll = 0,
        EnumTimesheetReject = 30,
        // 008's SystemVariableEnum.ExpenseEntryPrefix: the prefix of an expense entry's uploaded receipt file.
        VoucherFileUploadPrefix = 833,
        DocumentDefaultViewMethod = 1716
    }

    /// <summary>The company's sales tax methods, as SalesTaxCustom and the sales tax screens number them (1, 2, 3).</summary>
    public enum SalestaxmethodEnum
    {
        One = 1,
        Two = 2,
        Three = 3
    }

    /// <summary>The user's application settings that the page reads by name (the names MySettingsDlg writes).</summary>
    public enum Setting
    {
        EmployeeDafaultExpenseType,
        DisableGoogleDocsPreview
    }

    /// <summary>The statuses of a job's requisition (purchase order) the page lets expenses be entered on: Approved is 40, as
    /// 008's PurchaseOrderStatus.Approved.</summary>
    public enum EnumExpenseReqStatus
    {
        Approved = 40
    }
}
