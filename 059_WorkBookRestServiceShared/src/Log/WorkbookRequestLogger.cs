/*
 * Request logger that writes each property dictionary as an information-level entry with an empty
 * message through a Microsoft logger. It takes its on/off state from the request diagnostics
 * options.
 */
using System;
using System.Collections;
using Microsoft.Extensions.Logging;
using WorkBook.RestService.Shared.Loggers;
using WorkBook.Utility.Logging;

namespace WorkBook.RestService.Shared.Log
{
    public class WorkbookRequestLogger : PelreTiaRequestLogger
    {
        private readonly ILogger logger;
        private readonly RequestDiagnosticsOptions requestDiagnosticsOptions;

        public WorkbookRequestLogger(ILogger logger, RequestDiagnosticsOptions requestDiagnosticsOptions)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.requestDiagnosticsOptions = requestDiagnosticsOptions;
        }

        /// <summary>
        /// The option is read on each access, so a change to EnableRequestLogger on the shared
        /// options instance applies at the next check.
        /// </summary>
        public bool Enabled => requestDiagnosticsOptions.EnableRequestLogger;

        public void Log(IDictionary logEventProperties)
        {
            logger.LogInformationWithProperties(string.Empty, logEventProperties);
         }
    }
}
