/*
 * Marks an exception for telemetry by setting a flag in its Data dictionary, and checks for that
 * mark. Only the presence of the key counts, not its value.
 */
using System;

namespace WorkBook.RestService.Telemetry
{
    public static class TelemetryExtensions
    {
        const string TrackException = "TrackException";

        public static void TrackInTelemetry(this Exception exception)
        {
            exception.Data[TrackException] = true;
        }
        public static bool ShouldBeTracked(this Exception exception)
        {
            return exception.Data.Contains(TrackException);
        }
    }
}
