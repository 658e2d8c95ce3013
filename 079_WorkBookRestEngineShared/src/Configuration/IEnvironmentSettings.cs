/*
 * Exposes facts about the running build and host: build time and kind, assembly version, build
 * number and patch, processor count, machine name and OS user.
 */
using System;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public interface IEnvironmentSettings
    {
        string BuildTime { get; }
        bool IsDebugBuild { get; }
        Version AssemblyVersion { get; }
        int WorkBookBuildNo { get; }
        int WorkBookBuildPatch { get; }
        int ProcessorCount { get; }
        string MachineName { get; }
        string OSUserName { get; }
    }
}
