/*
 * Exposes read-only facts about the running build and the host it runs on, all as get-only
 * properties.
 */
using WorkBook.Utility;

namespace WorkBook.RestEngine.Configuration;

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
