using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.Shared.DataAccess.Communication
{
    /// <summary>
    /// Subscriptions are per login session, not per user. A user with several sessions can show up
    /// several times.
    /// </summary>
    public interface ICommunicationNotifierQuerier
    {
        /// <summary>
        /// Get all subscribed channels
        /// </summary>
        /// <param name="workbookSessionId"></param>
        /// <returns></returns>
        Task<List<SessionNotificationSubscriptionsDTO>> SubscribedChannelsAsync(int workbookSessionId);

        /// <summary>
        /// Only insert notifications that has not been seen or acknowledghed
        /// </summary>
        /// <param name="sessionNotifications"></param>
        /// <returns></returns>
        Task InsertNotSeenNotificationsAsync(List<SessionNotificationsDTO> sessionNotifications);

        /// <param name="channel"></param>
        /// <param name="userIds"></param>
        /// <param name="lastSeen">all sessions that has been acitve since last seen</param>
        /// <returns></returns>
        Task<List<SessionNotificationSubscriptionsWithResourceIdVisualization>> GetNotificationSubscribersAsync(string channel, List<int> userIds, DateTime lastSeen);
    }
}
