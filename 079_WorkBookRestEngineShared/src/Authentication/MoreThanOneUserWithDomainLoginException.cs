/*
 * Exception that holds the names of every employee that matched one domain login. A null name
 * array is rejected when it is constructed, and the names are exposed through a read-only
 * collection type.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class MoreThanOneUserWithDomainLoginException : Exception
    {
        public MoreThanOneUserWithDomainLoginException(string[] employeeNames)
        {
            EmployeeNames = employeeNames ?? throw new ArgumentNullException(nameof(employeeNames));
        }

        public IReadOnlyCollection<string> EmployeeNames { get; }
    }
}
