using System;
using System.Reflection;

namespace WorkBook.RestEngine.Configuration
{
    public class EnvironmentSettings : IEnvironmentSettings
    {
        private readonly Version _assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;

        public int ProcessorCount => Environment.ProcessorCount;

        public bool IsDebugBuild
        {
            get
            {
#if DEBUG
                    return true;
#else
                return false;
#endif
            }
        }

        public string BuildTime => Properties.Resources.BuildTime;

        public Version AssemblyVersion => _assemblyVersion;

        public string MachineName => Environment.MachineName;

        public string OSUserName => Environment.UserName;

        // Clients will use this as a version for major and minor numbers
        public int WorkBookBuildNo => Int32.Parse(String.Format("9{0:00}{1:000}", AssemblyVersion.Major, AssemblyVersion.Minor));
        public int WorkBookBuildPatch => AssemblyVersion.Build;
    }
}
