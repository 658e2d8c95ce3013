/*
 * Maps the IPBlacklist table through OrmLite: an auto-increment RecId key, IP address, user name,
 * failed attempt count, last attempt time (column LastAttemp), address and user agent.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Shared.Authentication.DTO
{
    [Alias("IPBlacklist")]
    public class IPBlacklist
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        public string IPAddress { get; set; }

        [Alias("Username")]
        public string UserName { get; set; }
        public int FailedAttempts { get; set; }
        [Alias("LastAttemp")]
        public DateTime LastAttempt { get; set; }

        public string Address { get; set; }
        public string UserAgent { get; set; }

    }
}
