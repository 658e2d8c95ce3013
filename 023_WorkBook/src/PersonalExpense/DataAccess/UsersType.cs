namespace WorkBook.PersonalExpense.DataAccess
{
    /// <summary>
    /// User account types as ExpenseEntryDbContext compares them (Resource.UserAccountType): the read-only type and the
    /// types above it see only their own expense entries. The tree gives no value; the account types run 1 administrator,
    /// 2 advanced, 3 basic user (008 UserAccountType), and the finance services refuse the types above 3
    /// (087 `UserSession.UserAccountType > 3`), so the read-only type is the first above them: 4.
    /// </summary>
    public enum UsersType
    {
        ReadOnly = 4
    }
}
