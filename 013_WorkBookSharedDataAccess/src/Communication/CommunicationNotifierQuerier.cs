/*
 * Reads and writes session notification data through OrmLite. Each call opens its own connection
 * from the factory and disposes it when the call ends, so no connection state is shared between
 * calls. Subscriber lookup joins subscriptions to login sessions, so a subscription is only found
 * while its session row exists.
 */
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.Shared.DataAccess.Communication
{
    public class CommunicationNotifierQuerier : ICommunicationNotifierQuerier
    {
        private readonly IDbConnectionFactory _DbFactory;

        public CommunicationNotifierQuerier(IDbConnectionFactory dbFactory)
        {
            _DbFactory = dbFactory;
        }

        /// <inheritdoc cref="ICommunicationNotifierQuerier.SubscribedChannelsAsync(int)"/>
        public async Task<List<SessionNotificationSubscriptionsDTO>> SubscribedChannelsAsync(int workbookSessionId)
        {
            using (var _db = _DbFactory.OpenDbConnection())
            {
                // An OrmLite select with no matching rows gives an empty list.
                var channels = await _db.SelectAsync<SessionNotificationSubscriptionsDTO>(x => x.WorkbookSessionId == workbookSessionId);

                return channels;
            }
        }

        /// <inheritdoc cref="ICommunicationNotifierQuerier.InsertNotSeenNotificationsAsync(List{SessionNotificationsDTO})"/>
        public async Task InsertNotSeenNotificationsAsync(List<SessionNotificationsDTO> sessionNotifications)
        {
            // Opens the named connection ReusableTimerConnection, which the subscriber query below
            // also uses, instead of the factory's default.
            using (var _db = await _DbFactory.OpenDbConnectionAsync("ReusableTimerConnection"))
            {
                await _db.InsertAllAsync(sessionNotifications);
            }
        }

        /// <inheritdoc cref="ICommunicationNotifierQuerier.GetNotificationSubscribersAsync(string, List{int}, DateTime)"/>
        public async Task<List<SessionNotificationSubscriptionsWithResourceIdVisualization>> GetNotificationSubscribersAsync(string channel, List<int> userIds, DateTime lastSeen)
        {
            using (var _db = await _DbFactory.OpenDbConnectionAsync("ReusableTimerConnection"))
            {
                var q = _db.From<SessionNotificationSubscriptionsDTO>()
                    .Join<LoginSessionDTO>((s, l) => s.WorkbookSessionId == l.Id);

                // A null or empty channel adds no channel filter, so subscriptions on every
                // channel qualify.
                if (!string.IsNullOrEmpty(channel))
                    q.Where(x => x.ChannelName == channel);

                // A null or empty id list leaves ResourceId unfiltered. Otherwise the ids go to
                // WBIn with ResourceId as the column.
                if (userIds != null && userIds.Count > 0)
                    q.WBIn<SessionNotificationSubscriptionsDTO, LoginSessionDTO>(x => x.ResourceId, userIds);

                // This filter always applies and is strict: a session whose LastSeen equals
                // lastSeen exactly is left out.
                q.Where<LoginSessionDTO>(x => x.LastSeen > lastSeen);
                // Projects the three subscription columns plus the joined session's ResourceId.
                // WBSelectAsync then reads them as
                // SessionNotificationSubscriptionsWithResourceIdVisualization.
                q.Select<SessionNotificationSubscriptionsDTO, LoginSessionDTO>((x, y) => new
                {
                    x.Id,
                    x.WorkbookSessionId,
                    x.ChannelName,
                    y.ResourceId
                });

                return await _db.WBSelectAsync<SessionNotificationSubscriptionsDTO, SessionNotificationSubscriptionsWithResourceIdVisualization>(q);
            }
        }
    }
}
