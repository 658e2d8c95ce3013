namespace WorkBook.Client.Functionality
{
    /// <summary>
    /// The framework's account types as the week schedule's task list tests the signed-in account with
    /// (Functionality.FrameworkEnums.AccountType.X, written from its caller; no file holds them): Resource, the account of a
    /// scheduling resource, for which the task bar's buttons are disabled: 008's UserAccountType.SchedulingResource, 109.
    /// </summary>
    public static class FrameworkEnums
    {
        public enum AccountType
        {
            Resource = 109
        }
    }
}
