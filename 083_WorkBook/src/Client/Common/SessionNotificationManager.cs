/*
 * Routes server-pushed session notifications to local callbacks by channel. Subscribe records a
 * callback under the lower-cased channel name and adds a server-side subscription entity through
 * the shared domain context when none matches. It then opens one SignalR long-polling connection,
 * whose Received handler parses Channel and Data and passes them to DoNotify, which queues each
 * callback on the UI dispatcher. Two one-shot timers keep the link alive: one restarts a closed or
 * failed connection after ten seconds, the other sends a probe message to the current session
 * every thirty seconds and restarts the application if the probe never arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using WorkBook.Client.Common.GlobalSessionNotificationHandlers;
using WorkBook.Client.Helper;
// using WorkBook.UI.Helper; (namespace held by no part)
using WorkBook.Server.Services.SessionNotification;
using System.Reflection;
using System.Windows;
using System.Windows.Browser;

namespace WorkBook.Client.Common
{
    public static class SessionNotificationManager
    {
        /// <summary>
        /// Shared domain context holding the subscription entities that SaveChangesWithRetry and
        /// UnSubscribe submit.
        /// </summary>
        static SessionNotificationContext serviceContext = new SessionNotificationContext();
        /// <summary>
        /// Keys are lower-cased channel names, since Subscribe, UnSubscribe and DoNotify all call
        /// ToLower, so "Foo" and "foo" share one callback list.
        /// </summary>
        static Dictionary<string, List<Action<string>>> subscriptionCallbacks = new Dictionary<string, List<Action<string>>>();
        /// <summary>
        /// Stays null until the first Subscribe; CreateNotificationPullOrPush sets it under
        /// threadLock.
        /// </summary>
        static Connection sessionNotificationConnection = null;
        /// <summary>
        /// Both timers start without a due time and only fire after Change; every Change here
        /// passes Timeout.Infinite as period, so each arming gives a single tick.
        /// </summary>
        static Timer reconnectTimer = new Timer(ReconnectTimer_Tick);
        static object threadLock = new object();
        /// <summary>
        /// Guards resetEvent between the probe callback and its disposal in the finally block.
        /// </summary>
        static object threadLockWorkingNotification = new object();
        /// <summary>
        /// Set while a save is queued so further calls return early; it is cleared when the queued
        /// delegate runs, and that run submits whatever HasChanges reports, including entities
        /// added meanwhile.
        /// </summary>
        static bool isSaving = false;
        static Timer ensureWorkingSessionNotificationsTimer = new Timer(EnsureWorkingSessionNotificationsTimer_Tick);

        public static void Subscribe(string channel, Action<string> callback)
        {
            // Minor validation
            if (string.IsNullOrEmpty(channel))
            {
                throw new ArgumentNullException("channel");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            // We are lower casing because people are bad at writing
            if (!subscriptionCallbacks.ContainsKey(channel.ToLower()))
            {
                subscriptionCallbacks.Add(channel.ToLower(), new List<Action<string>>());
            }

            subscriptionCallbacks[channel.ToLower()].Add(callback);

            // Try and write it up in the server ...
            if (!serviceContext.SessionNotificationSubscriptions.Any(x => x.ChannelName.Equals(channel, StringComparison.InvariantCultureIgnoreCase)))
            {
                serviceContext.SessionNotificationSubscriptions.Add(new SessionNotificationSubscription { ChannelName = channel});
                SaveChangesWithRetry();
            }

            // Called on every Subscribe, but it connects only while no connection exists.
            CreateNotificationPullOrPush();
        }

        private static void SaveChangesWithRetry(int attempt = 0)
        {
            lock (threadLock)
            {
                if (isSaving)
                {
                    return;
                }

                isSaving = true;
            }

            serviceContext.DoWhenReady(delegate
            {
                lock (threadLock)
                {
                    isSaving = false;
                }

                // Nothing is submitted when the context has no pending changes.
                if (serviceContext.HasChanges)
                {
                    var submitOperation = serviceContext.SubmitChanges();

                    submitOperation.Completed += delegate(object ss, EventArgs ee)
                    {
                        var so = (SubmitOperation) ss;
                        
                        if (so.HasError)
                        {
                            // With attempt starting at 0 and incremented before each retry,
                            // failures at 0, 1, 2 and 3 retry, and the fifth failed submit
                            // (attempt 4) throws.
                            if (attempt > 3)
                            {
                                throw new Exception(
                                    string.Format("Failed to subscribe to channels: {0}",
                                        string.Join(", ",
                                            so.ChangeSet.AddedEntities.OfType<SessionNotificationSubscription>().Select(x => x.ChannelName))),
                                    so.Error);
                            }
                            
                            // Marking the error handled keeps the submit operation from raising it
                            // itself, so the retry can go ahead.
                            so.MarkErrorAsHandled();
                            SaveChangesWithRetry(++attempt);
                        }
                    };
                }
            }, () => ((App)Application.Current).CurrentState == ApplicationState.Online, 30);
        }

        static void CreateNotificationPullOrPush()
        {
            lock (threadLock)
            {
                if (sessionNotificationConnection == null)
                {
                    // Due to some issues with WCF and SignalR version constraints
                    // We need to handle the COOKIE manually. This is quite easy once you realise that the values
                    // used are accessible. Not sure why they want to force a CookieContainer on in the SignalR stuff.
                    bool success = false;

                    // Repeats until Start succeeds; each failure restarts the application and then
                    // builds a fresh connection.
                    do
                    {
                        var uri = new Uri(HtmlPage.Document.DocumentUri, "Services/SessionNotification/SignalR");
                        sessionNotificationConnection = new Microsoft.AspNet.SignalR.Client.Connection(uri.ToString());
                        // Per the comment above, the cookie is handled manually by giving SignalR
                        // the container exposed by WebRequestCreate.
                        sessionNotificationConnection.CookieContainer = WebRequestCreate.CookieContainer;

                        try
                        {
                            // Received is attached before Start so messages arriving right after
                            // the connection opens are not missed.
                            sessionNotificationConnection.Received += sessionNotificationConnection_Received;
                            // Wait blocks this thread, still holding threadLock, until the start
                            // finishes or throws.
                            sessionNotificationConnection.Start(new Microsoft.AspNet.SignalR.Client.Transports.LongPollingTransport()).Wait();

                            sessionNotificationConnection.Closed += () => reconnectTimer.Change(10 * 1000, Timeout.Infinite);
                            sessionNotificationConnection.Error += error => reconnectTimer.Change(10 * 1000, Timeout.Infinite);

                            success = true;
                        }
                        catch
                        {
                            App.RestartApplication();
                        }

                        
                    } while (!success);

                    // Schedules the first health probe thirty seconds after connecting.
                    ensureWorkingSessionNotificationsTimer.Change(30 * 1000, Timeout.Infinite);
                }
            }
        }

        static void ReconnectTimer_Tick(object state)
        {
            try
            {
                // A failed start rearms the timer for another try ten seconds later; a successful
                // start does not rearm, and later Closed or Error events do.
                if (sessionNotificationConnection.State != ConnectionState.Connected)
                {
                    sessionNotificationConnection.Start(
                        new Microsoft.AspNet.SignalR.Client.Transports.LongPollingTransport()).Wait();
                }
            }
            catch
            {
                reconnectTimer.Change(10 * 1000, Timeout.Infinite);
            }
        }

        static void EnsureWorkingSessionNotificationsTimer_Tick(object state)
        {
            AutoResetEvent resetEvent = new AutoResetEvent(false);

            try
            {
                Action<string> callback = data =>
                {
                    lock (threadLockWorkingNotification)
                    {
                        // A late probe message can run after the finally block has disposed the
                        // event; the null check under the same lock skips Set in that case.
                        if (resetEvent != null)
                        {
                            resetEvent.Set();
                        }
                    }
                };

                var app = (App)Application.Current;

                // When any condition fails, the probe is skipped and only the next tick is
                // scheduled.
                if (sessionNotificationConnection != null && app.SessionId != null
                    && sessionNotificationConnection.State == ConnectionState.Connected
                    && app.CurrentState == ApplicationState.Online)
                {
                    Subscribe("EnsureWorkingSessionNotifications", callback);
                    // Subscribe's server save runs asynchronously; this pause comes between
                    // subscribing and sending the probe.
                    Thread.Sleep(10 * 1000);
                    SendToSession(((App)Application.Current).SessionId.Value, "EnsureWorkingSessionNotifications", "Nothing intressting");

                    // Waits up to 30 seconds for the probe message sent to this session to come
                    // back through the connection. The restart only happens when that wait times
                    // out while the connection reports connected and the app is online.
                    if (!resetEvent.WaitOne(30 * 1000)
                        && sessionNotificationConnection.State == ConnectionState.Connected
                        && ((App)Application.Current).CurrentState == ApplicationState.Online)
                    {
                        Deployment.Current.Dispatcher.Invoke(() => App.RestartApplication());
                        // Returning here skips rescheduling, so no further probe runs; the finally
                        // block still disposes the event.
                        return;
                    }

                    // Removes only the probe callback; the channel's server entity is removed only
                    // when its local list becomes empty.
                    UnSubscribe("EnsureWorkingSessionNotifications", callback);
                }
            }
            finally
            {
                lock (threadLockWorkingNotification)
                {
                    resetEvent.Dispose();
                    resetEvent = null;
                }
            }

            // Rearming only after the probe finishes keeps probes from overlapping.
            ensureWorkingSessionNotificationsTimer.Change(30 * 1000, Timeout.Infinite);
        }

        public static void UnSubscribe(string channel, Action<string> callback)
        {
            // SingleOrDefault throws if several entities match; Subscribe adds one only when none
            // match.
            var currentSubscription = serviceContext.SessionNotificationSubscriptions
                                                    .SingleOrDefault(x => x.ChannelName.Equals(channel, StringComparison.InvariantCultureIgnoreCase));

            if (currentSubscription == null)
            {
                throw new InvalidOperationException("You are not subscribed to that channel.");
            }

            // Removing a callback that was never registered leaves the list unchanged.
            subscriptionCallbacks[channel.ToLower()].Remove(callback);

            if (subscriptionCallbacks[channel.ToLower()].Count == 0)
            {
                subscriptionCallbacks.Remove(channel.ToLower());
                serviceContext.SessionNotificationSubscriptions.Remove(currentSubscription);

                // Removal goes through SubmitChangesWhenReadyAndHandleErrors rather than the retry
                // path used by Subscribe.
                serviceContext.SubmitChangesWhenReadyAndHandleErrors();
            }
        }

        public static void SendToUser(int userId, string channel, string data)
        {
            serviceContext.SendNotificationToUser(userId, channel, data);
        }

        public static void SendToSession(int sessionId, string channel, string data)
        {
            serviceContext.SendNotificationToSession(sessionId, channel, data);
        }

        static void sessionNotificationConnection_Received(string obj)
        {
            // The message is read as a JSON object whose Channel and Data values convert to
            // strings.
            dynamic payload = JObject.Parse(obj);
            string channel = payload["Channel"];
            string data = payload["Data"];

            DoNotify(channel, data);
        }

        static void DoNotify(string channel, string data)
        {
            // Messages for channels with no local callbacks are dropped.
            if (subscriptionCallbacks.ContainsKey(channel.ToLower()))
            {
                List<Action<string>> list = subscriptionCallbacks[channel.ToLower()];
                foreach (Action<string> function in list)
                {
                    // Each callback is queued with BeginInvoke, so the receiving thread does not
                    // wait for the UI thread to run them.
                    Deployment.Current.Dispatcher.BeginInvoke(() => function(data));
                }
            }
        }

        public static void SetupGlobalSessionNotificationHandlers()
        {
            var assembly = Assembly.GetExecutingAssembly();

            // Because we can't add all global notification handlers by specifying
            // Assembly, we need to search for those our self in this project
            var assemblyTypes = (from type in assembly.GetTypes()
                                 where typeof(ISessionNotificationHandler).IsAssignableFrom(type) &&
                                       type != typeof(ISessionNotificationHandler)
                                 select type);

            foreach (var type in assemblyTypes)
            {
                object[] attributes = type.GetCustomAttributes(typeof(SessionNotificationHandlerAttribute), false);

                // A handler type without the attribute stops setup, so the handler types after it
                // are never subscribed.
                if (attributes.Length == 0)
                {
                    throw new InvalidOperationException(
                        "A Session notification handler must have a attribute of the type: SessionNotificationHandler");
                }

                var att = (SessionNotificationHandlerAttribute)attributes[0];

                // Creates one instance per handler type through its parameterless constructor and
                // subscribes it to the channel named in its attribute.
                var handler = (ISessionNotificationHandler)Activator.CreateInstance(type);
                Subscribe(att.Channel, data => handler.NotificationReceived(data));
            }
        }
    }
}
