namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    /// <summary>
    /// The scope EmployeeAccess sends with RessAccessCustUpdate (the customer's employee access set for the whole team,
    /// all users, removed, or all users with display only). Written from its caller; no file shows the values: 1..4 in
    /// the order of its buttons.
    /// </summary>
    public enum EmployeeAccessSetting
    {
        Team = 1,
        AllUser = 2,
        Remove = 3,
        AllUserDisplay = 4
    }
}
