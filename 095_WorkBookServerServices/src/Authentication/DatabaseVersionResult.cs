/*
 * Carries the newest build number, patch and build-and-database kind back from GetDatabaseVersion.
 */
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.Authentication
{
    public class DatabaseVersionResult
    {
        public int BuildNo { get; set; }
        public int BuildPatch { get; set; }

        public BuildAndDatabaseType DatabaseVersion { get; set; }
    }
}
