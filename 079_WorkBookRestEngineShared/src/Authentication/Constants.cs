namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// Provider, role and user-name strings shared by the authentication code.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Select fragments of 031's cross company access queries (EmployeeSettingsService), written from those callers:
        /// ALL selects every column of the joined tables; EMPLOYEE_ALL_GENERIC selects the access row (EmpComp) with its
        /// id as EmployeeCompanyId and the employee's deputy (Emp.SubstituteEmpId), and holds the column aliases that
        /// the service replaces with the title, access role name and access role active columns ("EmployeeTitle" here,
        /// "AccessRoleName" and "AccessRoleActive" in the service).
        /// </summary>
        public const string ALL = "*";
        public const string EMPLOYEE_TITLE_ALIAS = "EmployeeTitle";
        public const string EMPLOYEE_ALL_GENERIC = "EmpComp.*, EmpComp.RecId AS EmployeeCompanyId, Emp.SubstituteEmpId AS DeputyEmployeeId, EmployeeTitle, AccessRoleName, AccessRoleActive";

        public static class Providers
        {
            public const string Agent = "agent";
            public const string ApiKey = "apikey";
            public const string Basic = "basic";
            public const string Credentials = "credentials";
            public const string Handshake = "handshake";
            public const string Report = "report";
            public const string Saml = "SAML";
            /// <summary>
            /// The same string is used as the fallback provider for impersonated sessions.
            /// </summary>
            public const string Internal = "internalLoginProvider";

        }

        public static class Roles
        {
            public const string Agent = "Agent";
            /// <summary>
            /// The same role string is added to report sessions.
            /// </summary>
            public const string Report = "Report";
        }

        public static class UserNames
        {
            public const string Agent = "Agent";
            public const string Report = "Report";
        }
    }
}
