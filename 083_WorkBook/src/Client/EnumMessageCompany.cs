namespace WorkBook.Client
{
    /// <summary>
    /// Message ids that the time sheet (PersonalEntry/Time) names as EnumMessageCompany.Web.EmployeeList.Validation.X.
    /// Written from its caller (no file of the first commit holds it); the message has a value of its own.
    /// </summary>
    public static class EnumMessageCompany
    {
        public static class Web
        {
            public static class EmployeeList
            {
                public enum Validation
                {
                    RecordSaveSuccessful = 71001
                }
            }
        }
    }
}
