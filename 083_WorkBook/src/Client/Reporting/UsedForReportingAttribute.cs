/*
 * Attribute that marks a target with a settable ParameterName string.
 */
using System;

namespace WorkBook.Client.Reporting
{
    public class UsedForReportingAttribute : Attribute
    {
        public string ParameterName { get; set; }
    }
}
