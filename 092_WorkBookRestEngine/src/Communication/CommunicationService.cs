/*
 * Runs the communication endpoints. System-wide notifications live in the cache under keys made of
 * a shared URN prefix plus a small integer id, and every add or delete is announced on the System
 * channel. Channel subscriptions are kept in two places: the in-memory NotificationUser from the
 * injected notifier, and SessionNotificationSubscriptionsDTO rows in the database. Notifications
 * waiting in the database are pushed to this instance's connected sessions when the background
 * queue messages are handled. Ids are always reduced to the same key prefix, so adding, reading
 * and removing only agree if they all use GetSystemNotificationPattern.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.DataAccess.SqlExpression; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;
using WorkBook.Shared.ServiceModel.Requests.Core.Communication;
using System.Linq.Expressions;
// using WorkBook.Shared.ServiceModel.DTO.Core.Objects.Visualizations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Responses.Notifications; (namespace held by no part)
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Utility.Abstractions;
// using WorkBook.Shared.ServiceModel.Requests.Core.Communication.Notifications; (namespace held by no part)

namespace WorkBook.RestEngine.Communication
{
    /// <summary>
    /// ServiceStack's Authenticate attribute makes every endpoint require a signed-in session,
    /// which the subscription endpoints depend on for UserSession.SessionId and UserId.
    /// </summary>
    [Authenticate]
    public class CommunicationService : WorkBookService
    {
        #region Policy injected properties.
        
        /// <summary>
        /// Notifier that tracks connected notification users and sends to them; resolved from the
        /// container in the constructor.
        /// </summary>
        private readonly ICommunicationNotifier _communication;
        /// <summary>
        /// Used by CheckForNotification to read notifications that are stored in the database and
        /// not yet seen.
        /// </summary>
        private readonly ISessionNotificationDeleter _sessionNotificationDeleter;
        /// <summary>
        /// Settable property, so it is filled by property injection rather than in the constructor.
        /// </summary>
        public IEventSink EventSink { get; set; }

        #endregion

        /// <summary>
        /// Communication constructor.
        /// </summary>
        public CommunicationService()
        {
            // The deleter is built per service instance and is handed this service so it can reach
            // the service's members.
            _sessionNotificationDeleter = new SessionNotificationDeleter(this, GetLogger<SessionNotificationDeleter>());

            // TryResolve yields the default value when nothing is registered, and later members
            // call _communication without checking it.
            _communication = TryResolve<ICommunicationNotifier>();
        }

        #region Api Endpoints

        /// <summary>
        /// Turns the webhook event sink on; the request carries no data.
        /// </summary>
        public async Task Post(WebooksEventSinkEnable request)
        {
            EventSink.Enable();
        }

        public async Task Post(WebooksEventSinkDisable request)
        {
            EventSink.Disable();
        }

        public bool isLocalHost => Db.IsLocalHost();

        /// <summary>
        /// Sends a system wide notification.
        /// </summary>
        public async Task<bool> Post(SendSystemNotificationRequest request)
        {   
            var notification = request.SystemNotification;

            if(notification != null)
            {
                if(string.IsNullOrEmpty(notification.Message))
                    return false;
            } else
            {
                return false;
            }           

            return await AddSystemNotificationToCache(notification);
        }

        /// <summary>
        /// Deletes a specific notification from the system.
        /// </summary>
        public async Task<bool> Delete(RemoveSystemNotificationRequest request)
        {
            // An empty or null id falls through to the remove-all branch of
            // RemoveSystemNotificationFromCache.
            return await RemoveSystemNotificationFromCache(request.Id);
        }

        /// <summary>
        /// Deletes all notifications from the system.
        /// </summary>
        public async Task<bool> Delete(RemoveAllSystemNotificationsRequest request)
        {
            return await RemoveSystemNotificationFromCache();
        }

        /// <summary>
        /// Gets a specific notification from the cache.
        /// </summary>
        public async Task<SystemNotification?> Get(GetSystemNotificationRequest request)
        {
            // The helper returns a list of zero or one item, so a missing id gives null here.
            return GetSystemNotificationFromCache(request.Id).FirstOrDefault();
        }

        /// <summary>
        /// Gets all notifications from the cache.
        /// </summary>
        public async Task<List<SystemNotification>> Get(GetAllSystemNotificationsRequest request)
        {
            return GetSystemNotificationFromCache();
        }

        /// <summary>
        /// Removes a notification from the cache.
        /// </summary>
        private async Task<bool> RemoveSystemNotificationFromCache(string? id = null)
        {
            // A null or empty id means every key under the notification prefix is removed, and
            // success is then set to true without checking the cache result.
            bool success = false;

            //remove all
            if(string.IsNullOrEmpty(id))
            {
                using(var cache = TryResolve<ICacheClient>())
                {
                    cache.RemoveAll(GetAllSystemNotificationKeys());
                    success = true;
                }
            }
            else
            {
                using (var cache = TryResolve<ICacheClient>())
                {
                    // The single key is rebuilt as prefix plus id, the same shape
                    // AddSystemNotificationToCache stores.
                    success = cache.Remove(GetSystemNotificationPattern() + id);
                }
            }

            if(success)
            {
                // Subscribers get a Deleted message whose Id is "all" for a bulk delete or the
                // removed id otherwise, so clients can tell the two apart.
                if(string.IsNullOrEmpty(id))
                    SendToChannel(NotificationChannel.System, new
                    {
                        Id = "all",
                        Type = NotificationType.Deleted
                    });
                else
                    SendToChannel(NotificationChannel.System, new
                    {
                        Id = id,
                        Type = NotificationType.Deleted
                    });
            }                

            return success;
        }

        /// <summary>
        /// Gets the pattern used to make the notification keys.
        /// </summary>
        /// <returns></returns>
        private string GetSystemNotificationPattern() => IdUtils.CreateUrn<SystemNotification>("");

        /// <summary>
        /// Adds a notification to the cache.
        /// </summary>
        private async Task<bool> AddSystemNotificationToCache(SystemNotification notification)
        {
            bool success = false;

            // The new id is taken from the keys already in the cache, so two adds running at the
            // same time can get the same id, and then cache.Add keeps only the first.
            using (var cache = TryResolve<ICacheClient>())
            {
                //create the id for it
                var id = GenerateSystemWideNotificationId();

                if (!string.IsNullOrEmpty(id))
                {
                    //create the id
                    notification.Id = UnPatternId(id);

                    //add it to the cache, default expiry is one day from now.
                    var expiry = notification.ExpiryDate.HasValue ? notification.ExpiryDate.Value.ToUniversalTime() : DateTime.UtcNow.AddDays(1);

                    // ICacheClient.Add stores only when the key is absent and returns whether it
                    // stored, so a taken key gives false and no broadcast.
                    success = cache.Add(id, notification, expiry);                        
                }
            }

            //send notification to all users
            if(success)
            {
               // The full notification is sent, so clients can show it without a second request.
               SendToChannel(NotificationChannel.System, new { 
                   Notification = notification,
                   Type = NotificationType.New
               });
            }

            return success;
        }

        /// <summary>
        /// Un-patterns an id.
        /// </summary>
        private string UnPatternId(string patternedId)
        {
            //validate string
            if (string.IsNullOrEmpty(patternedId))
                throw new ArgumentNullException("You need to provide a string.");

            // Everything after the first occurrence of the prefix is returned; for prefix plus
            // "12" the result is "12".
            var pattern = GetSystemNotificationPattern();

            //get the ids from the pattern
            return patternedId.Substring(patternedId.IndexOf(pattern) + pattern.Length);
        }

        /// <summary>
        /// Generates an id for the cache key.
        /// </summary>
        private string GenerateSystemWideNotificationId()
        {
            // Returns the full cache key, not the bare id, and reuses the lowest free positive
            // number.
            string id = "";

            using (var cache = TryResolve<ICacheClient>())
            {
                //get existing keys that start with the notifications prefix
                var existingKeys = GetAllSystemNotificationKeys();

                if(existingKeys.Any())
                {
                    var existingIds = GetIdsFromKeys(existingKeys);                 

                    //loop and find first unused index
                    for(int i = 0; i < existingIds.Count; i++)
                    {
                        // The ids are sorted and distinct, so the first place where ids[i] is not
                        // i+1 is a gap: for ids 1, 2, 4 the check fails at i = 2 and the key ends
                        // in 3.
                        if(existingIds[i] != (i + 1))
                        {
                            return GetSystemNotificationPattern() + (i + 1);
                        }
                    }

                    //return last max index
                    id = GetSystemNotificationPattern() + (existingIds.Count + 1);

                } else
                {
                    //no existing keys, so first notification.
                    id = GetSystemNotificationPattern() + "1";
                }
            }

            return id;
        }

        /// <summary>
        /// Gets a list of ids from the cache bin keys.
        /// </summary>
        private List<int> GetIdsFromKeys(IEnumerable<string> keys)
        {
            List<int> ids = new List<int>();

            // With no keys the method returns null rather than an empty list; its only caller
            // checks Any() first.
            if (keys.Any())
            {
                // All keys are joined into one string and then split on the prefix, so each piece
                // between prefix matches is one numeric id. Two keys ending in 1 and 2 give the
                // pieces "", "1" and "2".
                string joinedKeys = string.Join("", keys.ToArray());

                //parse keys
                string [] split = System.Text.RegularExpressions.Regex.Split(joinedKeys, GetSystemNotificationPattern());

                //process
                foreach (string value in split)
                {
                    // The empty piece before the first prefix is skipped, and Convert.ToInt32
                    // throws if any key has a non-numeric suffix.
                    if (!string.IsNullOrEmpty(value))
                    {
                        ids.AddIfNotExists(Convert.ToInt32(value));
                    }
                }

                //return ordered list
                return ids.OrderBy(x => x).ToList();
            }           

            return null;
        }

        /// <summary>
        /// Gets all the system wide notification.
        /// </summary>
        private IEnumerable<string>? GetAllSystemNotificationKeys()
        {
            using (var cache = TryResolve<ICacheClient>())
            {
                // Every key that begins with the notification prefix is returned.
                var keys = cache.GetKeysStartingWith(GetSystemNotificationPattern());
                return keys;
            }
        }

        /// <summary>
        /// Gets a notification from the cache.
        /// </summary>
        private List<SystemNotification>? GetSystemNotificationFromCache(string? id = null)
        {
            List<SystemNotification> notifications = new List<SystemNotification>();

            // With an id one entry is looked up, and a missing or expired entry leaves the list
            // empty.
            if (!string.IsNullOrEmpty(id))
            {
                using (var cache = TryResolve<ICacheClient>())
                {
                    var notification = cache.Get<SystemNotification>(GetSystemNotificationPattern() + id);

                    if (notification != null)
                        notifications.Add(notification);
                }
            }
            else
            {
                using (var cache = TryResolve<ICacheClient>())
                {
                    var keys = GetAllSystemNotificationKeys();

                    // Every key found is read again, and a key that expires between listing and
                    // reading adds null to the list.
                    foreach(var key in keys)
                    {
                        notifications.Add(cache.Get<SystemNotification>(key));
                    }

                    return notifications;
                }
            }

            return notifications;
        }


        public async Task<bool> Post(SendMessageRequest request)
        {
            // Empty Data is the only case that returns false; otherwise the message is sent and
            // true returned.
            if (String.IsNullOrEmpty(request.Data)) { return false; }


            // A non-null ReceiverIds list sends only to those users on the channel; without it the
            // data is sent to everyone on the channel.
            if (request.ReceiverIds != null)
            {
                SendToUser(request.ReceiverIds, request.Channel, request.Data);
                return true;
            }

            SendToChannel(request.Channel, request.Data.ToString());
            return true;
        }

        /// <summary>
        /// The single-channel subscribe is wrapped in a one-item array so both forms share the same
        /// checks and storage.
        /// </summary>
        public async Task<bool> Post(SubscribeToChannelRequest request) => await Post(new[] { new SubscribeToChannelRequest {
                Channel = request.Channel
            }});

        public async Task<bool> Post(SubscribeToChannelRequest[] requests)
        {
            // The caller's in-memory notification entry is found or created first, since the loop
            // below adds channels to it.
            var mySession = _communication.GetUserNotification(UserSession.SessionId, UserSession.UserId);

            // If no mySession was found, we need to add one
            if (mySession == null)
            {
                 mySession = await _communication.AddUserToNotificationsAsync(string.Empty, UserSession.UserId, UserSession.SessionId);

            }

            // One query fetches the channels this session already has rows for, among those
            // requested, so the loop inserts only the missing rows.
            var findChannelsQuery = Db.From<SessionNotificationSubscriptionsDTO>();
            findChannelsQuery.WBIn(x => x.ChannelName, requests.Select(x => x.Channel));
            findChannelsQuery.Where(x => x.WorkbookSessionId == UserSession.SessionId);
            findChannelsQuery.Select(x => x.ChannelName);
            var foundChannelsResult =await Db.WBSelectAsync(findChannelsQuery);
            var foundChannels = foundChannelsResult.ToDictionary(x => x.ChannelName);

            foreach (var request in requests)
            {
                // If channel is profiler
                // Allow users access only if they have admin
                if (request.Channel.Equals("ProfilerNotificationChannel"))
                {
                    // The profiler channel is only granted to sessions whose UserAccountType is 1;
                    // other channels in the same batch still go through.
                    if (UserSession.UserAccountType != 1)
                    {
                        continue;
                    }
                }
                
                if (request.Channel.Equals("Message"))
                {
                    // Subscribing to Message sets SupportsMessageNotification on the saved
                    // session.
                    await SetCurrentSessionSupportsMessageNotifications(true);
                }
                

                // Channels is a concurrent dictionary that is used as a set, so the stored value
                // is always true.
                if (!mySession.Channels.ContainsKey(request.Channel))
                    mySession.Channels.TryAdd(request.Channel, true);

                if (!foundChannels.ContainsKey(request.Channel))
                {
                    // Add the record to the database so that we can follow

                    var sessionNotificationSubscription = new SessionNotificationSubscriptionsDTO
                    {
                        ChannelName = request.Channel,
                        WorkbookSessionId = UserSession.SessionId,
                    };

                    // The row lets this session's subscription be followed through the database as
                    // well as in memory.
                    await Db.InsertAsync(sessionNotificationSubscription);
                }
            }

            return true;
        }


        public async Task Post(UnsubscribeChannelRequest request)
        {
            // The database row is removed first, whether or not an in-memory session exists.
            await Db.DeleteAsync<SessionNotificationSubscriptionsDTO>(x => x.ChannelName == request.Channel &&
                                                                  x.WorkbookSessionId == UserSession.SessionId);


            NotificationUser mySession = null;
            mySession = _communication.GetUserNotification(UserSession.SessionId, UserSession.UserId);
            
            if (mySession != null && mySession.Channels.ContainsKey(request.Channel))
            {
                // Clean up resources if they were not used otherwise
                bool value = false;
                // The removed value is not used; TryRemove just takes the channel off the live
                // session.
                mySession.Channels.TryRemove(request.Channel, out value);
            }

            if (request.Channel.Equals("Message"))
            {
                await SetCurrentSessionSupportsMessageNotifications(false);
            }
        }

        private async Task SetCurrentSessionSupportsMessageNotifications(bool value)
        {
            // Loads, changes and saves the whole session, so the flag persists across requests.
            var session = await GetUserSessionAsync();
            session.SupportsMessageNotification = value;
            await this.SaveSessionAsync(session);
        }
        
        /// <summary>
        /// Gets the server version and datetime.
        /// </summary>
        public async Task<ServerVersionDTO?> Get(GetVersionRequest request)
        {
            // The version object is returned as newly built; the useful side effect is the
            // activity update.
            ServerVersionDTO version = new ServerVersionDTO();

            // Update activity date (to prevent idle timeout conditions for SSE Connections)
            await Db.ParameterizeUpdateAsync<LoginSessionDTO>(new {
                Id = UserSession.SessionId,
                Activity = DateTime.UtcNow
            });

            return version;
        }
        
        public async Task CheckForNotification()
        {
            // Keyed by session id; only sessions connected to this instance are considered.
            var users = _communication.GetInstanceActiveNotificationSessionsUsers();


            if (users.Count <= 0)
                return;

            // Pending notifications are read from the database for all these sessions in one call.
            var unseenNotifications = await _sessionNotificationDeleter.GetSessionNotificationsFromDatabase(users.Select(x => x.Key).ToArray());


            if (unseenNotifications.Count <= 0)
                return;
            

            foreach (var item in unseenNotifications)
            {
                // Rows for sessions that are no longer in the active list are skipped.
                if (!users.TryGetValue(item.WorkbookSessionId, out var notificationUser))
                    continue;

                var notificationMessage = new NotificationMessageDTO {
                    Channel = item.ChannelName,
                    Data = item.Data,
                };

                await _communication.SendNotificationAsync(notificationMessage, notificationUser);
            }
        }

        public async Task Post(RemoveIdleConnectionsBackgroundQueueMessage message)
        {
            // Handler for the background queue message; idle connection cleanup is left to the
            // notifier.
            _communication.RemoveIdleConnections();
        }

        public async Task Post(SendWaitingNotificationsBackgroundQueueMessage message)
        {
            // The background queue message runs the same database-to-session push as
            // CheckForNotification.
            await CheckForNotification();
        }

        public async Task Post (SendSystemNotificationBackgroundQueueMessage message)
        {
            // Sends the notifier's current systemNotification value to the "system" target.
            await _communication.SendNotificationAsync(_communication.systemNotification, "system");
        }

        #endregion
    }
}
