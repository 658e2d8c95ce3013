/*
 * Implements the telemetry abstraction by passing each call straight to an Application Insights
 * TelemetryClient. Properties and metrics reach it unchanged, and Flush is forwarded as well.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationInsights;

namespace WorkBook.RestService.Telemetry
{
    public class WorkbookTelemetryClient : ITelemetryClient
    {
        private readonly TelemetryClient telemetryClient;

        public WorkbookTelemetryClient(TelemetryClient telemetryClient)
        {
            this.telemetryClient = telemetryClient;
        }

        public void TrackException(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
        {
            telemetryClient.TrackException(exception, properties, metrics);
        }
        public void Flush()
        {
            telemetryClient.Flush();
        }
    }
}
