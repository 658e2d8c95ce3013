using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// One failed sign-in attempt, as the sign-in failure loggers (079, 092) write it and UserSessionManager (079)
    /// inserts it. Written from those callers (no file of the first commit declares it); the columns are the
    /// properties they set.
    /// </summary>
    public class LoginFailed
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>The login name as typed, cut to 255 characters; "Unknown user: ..." when no resource matched.</summary>
        public string Username { get; set; }

        public int? ResourceId { get; set; }

        /// <summary>UTC time of the attempt.</summary>
        public DateTime Date { get; set; }

        public string IPAddress { get; set; }

        public string OSMachineName { get; set; }

        public string OSUserName { get; set; }

        public string BrowserVersion { get; set; }

        public string AuthProvider { get; set; }

        public string Reason { get; set; }
    }
}
