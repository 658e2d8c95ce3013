namespace WorkBook.Client.Views.Selvovo
{
    /// <summary>
    /// The account types (CurrentAccount.UserAcountType) that the resource book page compares the user's with: its setup
    /// tabs are for Administrator and the types below it, and for Service on employees. No file declares it: Administrator
    /// is 008's UserAccountType.Administrator (1); Service no file shows: 6, the one account type above the advanced user
    /// that the resource list leaves editable.
    /// </summary>
    public enum FacilityCode
    {
        Administrator = 1,
        Service = 6
    }
}
