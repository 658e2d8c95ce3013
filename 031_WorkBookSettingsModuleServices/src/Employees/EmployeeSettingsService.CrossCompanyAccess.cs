using System;
using System.Linq.Expressions;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Employees
{
    /// <summary>
    /// The names the cross company access queries of EmployeeSettingsService.cs use and no file declares, written from
    /// those callers: the column aliases of the select (the placeholders in Constants.EMPLOYEE_ALL_GENERIC that
    /// CrossCompanyAccessSelectStatement replaces), the table aliases its filter names, and AliasColumn.
    /// </summary>
    public partial class EmployeeSettingsService
    {
        private const string ALIAS_EMPLOYEE_COMPANY_ACCESSROLE_NAME = "AccessRoleName";
        private const string ALIAS_EMPLOYEE_COMPANY_INACTIVE_ACCESSROLE = "AccessRoleActive";

        private static class Alias
        {
            public const string EMPLOYEE_TITLE = "EmployeeTitle";
        }

        private static class DtoConstants
        {
            public const string EMPLOYEE_COMPANY_ACCESSROLE_FULLNAME_ALIAS = "AccessRole";
        }

        /// <summary>
        /// The table-prefixed column of a field, named by an alias in the select: "Table"."Column" AS Alias.
        /// </summary>
        private string AliasColumn<T>(Expression<Func<T, object>> field, string alias)
        {
            return Db.From<T>().Column<T>(field, true) + " AS " + alias;
        }
    }
}
