// Written from its one caller, ReportWebsiteAppHost.PreApplicationStartMethod (the namespace is held by no other part).
using System;
using System.IO;
using Microsoft.Data.SqlClient;

namespace MicrosoftDataSqlClientLoader
{
    /// <summary>
    /// ASP.NET runs the site's assemblies from shadow copies, but copies no native library: Microsoft.Data.SqlClient's
    /// SNI libraries stay in the site's bin, where the shadow copy of the client does not look for them.
    /// </summary>
    public static class SniLoader
    {
        /// <summary>Copies the SNI libraries from the client's own folder to the folder of its shadow copy.</summary>
        public static void ForceShadowNativeAssembly()
        {
            var client = typeof(SqlConnection).Assembly;
            var shadowFolder = Path.GetDirectoryName(client.Location);
            var binFolder = Path.GetDirectoryName(new Uri(client.CodeBase).LocalPath);
            if (string.Equals(Path.GetFullPath(shadowFolder), Path.GetFullPath(binFolder), StringComparison.OrdinalIgnoreCase))
                return;
            foreach (var native in Directory.GetFiles(binFolder, "Microsoft.Data.SqlClient.SNI*.dll", SearchOption.AllDirectories))
            {
                var target = Path.Combine(shadowFolder, Path.GetFileName(native));
                if (!File.Exists(target))
                    File.Copy(native, target);
            }
        }
    }
}
