/*
 * Reports process and build facts: processor count, machine and user names, the executing
 * assembly's version, and a build time read once from an embedded text resource. It also derives a
 * numeric WorkBook build number and patch from the assembly version.
 */
using System;
using System.IO;
using System.Reflection;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public class EnvironmentSettings : IEnvironmentSettings
    {   
        private readonly Version _assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
        private string _buildTime;

        public int ProcessorCount => Environment.ProcessorCount;

        public bool IsDebugBuild => false;

        public string BuildTime
        {
            get
            {
                // The resource is read at most once, because a missing resource caches an empty
                // string, which is non-null.
                if (_buildTime != null) return _buildTime; 

                using (Stream s = typeof(EnvironmentSettings).Assembly.GetManifestResourceStream("WorkBook.RestEngine.Shared.Resources.BuildTime.txt"))
                {
                    if (s == null)
                    {
                        _buildTime = string.Empty;
                    }
                    else
                    {
                        using (StreamReader sr = new StreamReader(s))
                        {
                            _buildTime = sr.ReadToEnd();
                        }
                    }

                    return _buildTime;
                }
            }
        }

        public Version AssemblyVersion => _assemblyVersion;

        public string MachineName => Environment.MachineName;

        public string OSUserName => Environment.UserName;

        /// <summary>
        /// Prefixes 9 to a two-digit Major and a three-digit Minor: version 1.23.x gives "901023",
        /// which parses to 901023.
        /// </summary>
        public int WorkBookBuildNo => int.Parse($"9{AssemblyVersion.Major:00}{AssemblyVersion.Minor:000}");

        public int WorkBookBuildPatch => AssemblyVersion.Build;
    }
}
