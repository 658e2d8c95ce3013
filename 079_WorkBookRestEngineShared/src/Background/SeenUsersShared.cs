/*
 * Keeps one process-wide, thread-safe dictionary from an integer key to a record of session, user
 * id and user agent, shared by all callers.
 */
using System.Collections.Concurrent;

namespace WorkBook.RestEngine.Shared.Background
{
    public static class SeenUsersShared
    {
        public class SeenUser
        {
            public int Session { get; set; }
            public int UserId { get; set; }
            public string UserAgent { get; set; }
        }

        public static ConcurrentDictionary<int, SeenUser> seenUsers = new ConcurrentDictionary<int, SeenUser>();
    }
}
