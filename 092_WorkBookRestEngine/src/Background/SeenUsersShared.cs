/*
 * Keeps one process-wide concurrent dictionary, keyed by int, of records that hold a session, a
 * user id and an optional user agent.
 */
namespace WorkBook.RestEngine.Background;

using System.Collections.Concurrent;

public static class SeenUsersShared
{
    public static ConcurrentDictionary<int, SeenUser> seenUsers = new ConcurrentDictionary<int, SeenUser>();

    public class SeenUser
    {
        public int Session { get; set; }
        public int UserId { get; set; }
        public string? UserAgent { get; set; }
    }
}
