/*
 * Settings that turn the mini profiler and the request logger on or off, plus a user id to profile
 * and when profiling last started.
 */
using System;

namespace WorkBook.RestService.Shared.Log
{
    public class RequestDiagnosticsOptions
    {
        public bool EnableMiniProfiler { get; set; }
        public bool EnableRequestLogger { get; set; }
        public bool EnableMiniProfilerOrRequestLogger => this.EnableMiniProfiler || this.EnableRequestLogger;
        public int ProfileUserId { get; set; }
        public DateTime? ProfilerLastTimeStarted { get; set; }
    }
}
