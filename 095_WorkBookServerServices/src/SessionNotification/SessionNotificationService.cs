/*
 * Maps two tables for session notifications and exposes them through a domain service tied to the
 * session number in the SessionId cookie. Reads filter both tables by that session, and new
 * subscriptions are stamped with it. Deletes attach the client's entity and then mark it, so the
 * context's next submit removes the row. SendNotificationToSession finds the session's
 * subscriptions on a channel, queues one notification per subscription and submits at once.
 * SendNotificationToUser hands its work to SessionNotificationManager.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;

namespace WorkBook.Server.Services.SessionNotification
{
    /// <summary>A notification waiting for a session's subscription (dbo.SessionNotifications, as SessionNotificationManager writes them).</summary>
    [Table(Name = "dbo.SessionNotifications")]
    public class SessionNotification
    {
        /// <summary>
        /// Assigned by the database identity and read back after insert; Editable(false,
        /// AllowInitialValue = true) allows a value when the entity is created but not an edit
        /// afterwards.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int NotificationId { get; set; }

        /// <summary>
        /// Points at SessionNotificationSubscription.SubscriptionId; no association is mapped, so
        /// GetNotifications joins the two with an Any subquery.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int SubscriptionId { get; set; }

        /// <summary>
        /// The 255-character limit on the string matches the column width.
        /// </summary>
        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string Data { get; set; }
    }

    /// <summary>A session's subscription to a channel (dbo.SessionNotificationSubscriptions).</summary>
    [Table(Name = "dbo.SessionNotificationSubscriptions")]
    public class SessionNotificationSubscription
    {
        /// <summary>
        /// Editable(false) without AllowInitialValue, so the client cannot set this key, unlike
        /// NotificationId.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int SubscriptionId { get; set; }

        /// <summary>
        /// Overwritten by InsertSessionNotificationSubscription with the cookie's session, so a
        /// value sent by the client is not kept.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int SessionId { get; set; }

        /// <summary>
        /// SendNotificationToSession matches a channel by plain equality against this column.
        /// </summary>
        [Column(DbType = "NVarChar(255)")]
        public string ChannelName { get; set; }
    }

    /// <summary>
    /// Both mapped tables are named with their schema, dbo.
    /// </summary>
    [Database(Name = "wbmaster")]
    public class SessionNotificationDataClassesDataContext : DataContext
    {
        /// <summary>
        /// One static instance is shared by every context, so the attribute mapping is built once
        /// and not once per request.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry; if that entry is missing, the indexer returns null
        /// and reading ConnectionString throws.
        /// </summary>
        public SessionNotificationDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// For callers that supply their own connection string.
        /// </summary>
        public SessionNotificationDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<SessionNotification> SessionNotifications
        {
            // GetTable only gives a queryable table; a query built on it runs when it is
            // enumerated.
            get { return this.GetTable<SessionNotification>(); }
        }

        public Table<SessionNotificationSubscription> SessionNotificationSubscriptions
        {
            get { return this.GetTable<SessionNotificationSubscription>(); }
        }
    }

    /// <summary>
    /// The session notifications of the client's SessionNotificationContext: the current session's subscriptions (the
    /// session whose id ProfileSettingDomainService.SetupSession puts in the SessionId cookie) and the notifications
    /// waiting for them, and sending a notification to a user's or a session's subscriptions of a channel.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class SessionNotificationService : WorkBookDomainService<SessionNotificationDataClassesDataContext>
    {
        /// <summary>The current session (the SessionId cookie), 0 without one.</summary>
        private int CurrentSessionId
        {
            // Returns 0 when there is no HTTP request, no SessionId cookie, or a cookie value that
            // is not an integer; for example "42" gives 42 and "abc" gives 0.
            get
            {
                int sessionId;
                if (HttpContext.Current != null && HttpContext.Current.Request.Cookies["SessionId"] != null
                    && int.TryParse(HttpContext.Current.Request.Cookies["SessionId"].Value, out sessionId))
                {
                    return sessionId;
                }
                return 0;
            }
        }

        public IQueryable<SessionNotificationSubscription> GetSubscriptions()
        {
            // The cookie is read once into a local, so the query carries a plain value.
            var sessionId = CurrentSessionId;
            // Without a cookie the filter uses session 0.
            return DataContext.SessionNotificationSubscriptions.Where(x => x.SessionId == sessionId);
        }

        public IQueryable<SessionNotification> GetNotifications()
        {
            var sessionId = CurrentSessionId;
            // Keeps only notifications whose subscription belongs to this session, which becomes
            // an EXISTS subquery, and returns them by ascending NotificationId.
            return DataContext.SessionNotifications.Where(n => DataContext.SessionNotificationSubscriptions.Any(s => s.SubscriptionId == n.SubscriptionId && s.SessionId == sessionId))
                .OrderBy(n => n.NotificationId);
        }

        public void InsertSessionNotificationSubscription(SessionNotificationSubscription subscription)
        {
            // The session comes from the cookie, not from the client's entity.
            subscription.SessionId = CurrentSessionId;
            // Only queued here; the row is written when the context's changes are submitted.
            DataContext.SessionNotificationSubscriptions.InsertOnSubmit(subscription);
        }

        public void DeleteSessionNotificationSubscription(SessionNotificationSubscription subscription)
        {
            // The entity arrives from the client and is not tracked by this context;
            // DeleteOnSubmit on an untracked entity throws, so it is attached first.
            DataContext.SessionNotificationSubscriptions.Attach(subscription);
            DataContext.SessionNotificationSubscriptions.DeleteOnSubmit(subscription);
        }

        /// <summary>A notification that the session has read.</summary>
        public void DeleteSessionNotification(SessionNotification notification)
        {
            // Attached first for the same reason as in DeleteSessionNotificationSubscription.
            DataContext.SessionNotifications.Attach(notification);
            DataContext.SessionNotifications.DeleteOnSubmit(notification);
        }

        public bool SendNotificationToUser(int userId, string channel, string data)
        {
            // The result is the manager's, passed on unchanged.
            return SessionNotificationManager.SendToUser(userId, channel, data);
        }

        /// <summary>Writes the notification for the session's subscriptions of the channel; true if it has one.</summary>
        public bool SendNotificationToSession(int sessionId, string channel, string data)
        {
            // ToList runs the query once, before any insert, so the loop and the count below use
            // the same list.
            var subscriptions = DataContext.SessionNotificationSubscriptions.Where(x => x.SessionId == sessionId && x.ChannelName == channel).ToList();
            foreach (var subscription in subscriptions)
            {
                // One row per matching subscription; two subscriptions on the channel give two
                // notifications with the same Data.
                DataContext.SessionNotifications.InsertOnSubmit(new SessionNotification { SubscriptionId = subscription.SubscriptionId, Data = data });
            }
            // Submitted here rather than by a change set; with no matching subscriptions there is
            // nothing to write.
            DataContext.SubmitChanges();
            // False means no subscription of that session was on the channel.
            return subscriptions.Count > 0;
        }
    }
}
