/*
 * Abstraction for reporting an exception, with optional string properties and numeric metrics, and
 * for flushing the client.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.RestService.Telemetry
{
    public interface ITelemetryClient
    {
        void TrackException(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null);
        void Flush();
    }
}
