/*
 * Reports an exception, optionally returning a key/value pair identifying the report.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.RestService.Shared.ErrorHandler
{
    public interface IErrorReporter
    {
        KeyValuePair<string, string>? ReportException(Exception ex);
    }
}
