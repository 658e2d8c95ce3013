/*
 * Holds what GetVersion reports about server, database and license; GetVersion starts
 * SystemIsClosed true and replaces it only after connecting.
 */
namespace WorkBook.Server.Services.Authentication
{
    public class ServerVersionResult
    {
        public string ServerVersion { get; set; }
        public string DatabaseVersion { get; set; }
        public string LicenseName { get; set; }
        public BuildAndDatabaseType DatabaseType { get; set; }
        public bool DatabaseConnectionEstablished { get; set; }
        public bool SystemIsClosed { get; set; }
    }
}
