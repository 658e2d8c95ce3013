/*
 * Exception that carries the names of all employees found sharing one domain login, kept as a
 * read-only collection; a null array is rejected.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.RestEngine.Authentication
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
