using System;
using System.Data.SqlClient;
using WorkBook.Utility;

namespace WorkBook.Server.Services.SessionNotification
{
    /// <summary>
    /// The server side of the session notifications (written from its callers: sign-in, comments, session set-up and the
    /// online-users widget). A notification is a row of dbo.SessionNotifications for each subscription of the channel whose
    /// login session was seen within the last minute; the client's SessionNotificationManager reads them for its session.
    /// </summary>
    public static class SessionNotificationManager
    {
        private const string SendSql =
            @"INSERT INTO dbo.SessionNotifications (SubscriptionId, Data)
              SELECT s.SubscriptionId, @Data
              FROM dbo.SessionNotificationSubscriptions s
              INNER JOIN dbo.LoginSession l ON l.LoginSessionId = s.SessionId
              WHERE s.ChannelName = @ChannelName AND l.LastSeen > @SeenSince AND (@ResourceId IS NULL OR l.ResourceId = @ResourceId)";

        private const string CleanUpSql =
            @"DELETE n FROM dbo.SessionNotifications n
              INNER JOIN dbo.SessionNotificationSubscriptions s ON s.SubscriptionId = n.SubscriptionId
              INNER JOIN dbo.LoginSession l ON l.LoginSessionId = s.SessionId
              WHERE l.ResourceId = @ResourceId AND (l.LastSeen IS NULL OR l.LastSeen <= @SeenSince);
              DELETE s FROM dbo.SessionNotificationSubscriptions s
              INNER JOIN dbo.LoginSession l ON l.LoginSessionId = s.SessionId
              WHERE l.ResourceId = @ResourceId AND (l.LastSeen IS NULL OR l.LastSeen <= @SeenSince);";

        /// <summary>Sends the data on the channel to the sessions of one user; true if a session got it.</summary>
        public static bool SendToUser(int userId, string channel, string data)
        {
            return Execute(SendSql, userId, channel, data) > 0;
        }

        /// <summary>Sends the data to every session that subscribed to the channel; true if a session got it.</summary>
        public static bool SendToChannel(string channel, string data)
        {
            return Execute(SendSql, null, channel, data) > 0;
        }

        /// <summary>Removes the subscriptions and waiting notifications of the user's sessions that are no longer seen.</summary>
        public static void DoCleanUpForUser(int userId)
        {
            Execute(CleanUpSql, userId, null, null);
        }

        private static int Execute(string sql, int? userId, string channel, string data)
        {
            using (var connection = new SqlConnection(MultiHosting.GetConnectionString(false, false)))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@ResourceId", (object)userId ?? DBNull.Value);
                command.Parameters.AddWithValue("@ChannelName", (object)channel ?? DBNull.Value);
                command.Parameters.AddWithValue("@Data", (object)data ?? DBNull.Value);
                command.Parameters.AddWithValue("@SeenSince", DateTime.UtcNow.AddMinutes(-1));
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
