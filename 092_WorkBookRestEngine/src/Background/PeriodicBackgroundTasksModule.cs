/*
 * Schedules recurring queue messages as a ServiceStack plugin. After the host initialises, it
 * groups BackgroundQueueRequest messages by interval, giving each distinct interval in
 * milliseconds one timer that publishes its whole message list to the message queue on every tick.
 * A statistics message is added only when StatisticsExtensions allows it. All timers are stopped
 * and disposed when the host is disposed. BackgroundQueueBase holds the fields a queued item
 * carries, which BackgroundProcessPluginLogic later turns back into an in-process request.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.Messaging;
using WorkBook.Shared.ServiceModel.Requests.Core.Communication;

using Timer = System.Timers.Timer;
namespace WorkBook.RestEngine.Background;

public class PeriodicBackgroundTasksModule : IPlugin, IDisposable
{
    /// <summary>
    /// Keyed by interval in milliseconds, so messages with equal intervals share one timer;
    /// RemoveIdleConnections and SendSystemNotification both use 10000, and UpdateDirtyJobs (five
    /// seconds) joins ProcessAwaitingBackgroundProcesses at 5000.
    /// </summary>
    private Dictionary<int, backgroundTimer> dt;

    public PeriodicBackgroundTasksModule()
    {
        dt = new Dictionary<int, backgroundTimer>();
    }

    public void Register(IAppHost appHost)
    {
        // Timers are created only after initialisation, so the message service is available when
        // they tick.
        appHost.AfterInitCallbacks.Add(c =>
        {
            setupTimers();
            if (StatisticsExtensions.ShouldSendStatistics(appHost))
            {
                setupStatisticsTimer();
            }
        });

        appHost.OnDisposeCallbacks.Add(c =>
        {
            Dispose();
        });
    }

    void setupTimers()
    {
        // Each timers interval should relate to message type so you can control access to bulk messages easier

        addItemToTimer(new BackgroundQueueRequest() { Request = new UpdateLicenseKeyMessage(), Verb = "Post" }, 600000);     // Every 10 minutes
        addItemToTimer(new BackgroundQueueRequest() { Request = new CheckWhereaboutChange(), Verb = "Post" }, 300000);      // Every 5 minutes
        addItemToTimer(new BackgroundQueueRequest() { Request = new CheckLastSeen(), Verb = "Post" }, 600000);              // Every 10 minutes
        addItemToTimer(new BackgroundQueueRequest() { Request = new CacheEntryCleanUp(), Verb = "Post" }, 6000000);         // Every 100 minutes, related to longrunningprocess wich is 2 h.
        addItemToTimer(new BackgroundQueueRequest() { Request = new LastSeenMessage(), Verb = "Post" }, 60000);             // Every minute, should be the same as frontend heartbeat
        addItemToTimer(new BackgroundQueueRequest() { Request = new RemoveIdleConnectionsBackgroundQueueMessage(), Verb = "Post" }, 10000);         // Every 10 seconds
        addItemToTimer(new BackgroundQueueRequest() { Request = new SendSystemNotificationBackgroundQueueMessage(), Verb = "Post" }, 10000);  // Every 10 seconds
        addItemToTimer(new BackgroundQueueRequest() { Request = new ProcessAwaitingBackgroundProcesses(), Verb = "Post" }, 5000);     // Every 5 seconds; looking for queued awaiting background appointments
        addItemToTimer(new BackgroundQueueRequest() { Request = new SendWaitingNotificationsBackgroundQueueMessage(), Verb = "Post" }, 1000);  // Every second - trigger the sending notifications that are waiting in the db-table WaitingNotification
        // The TimeSpan overload turns five seconds into 5000 milliseconds.
        addItemToTimer(new BackgroundQueueRequest() { Request = new UpdateDirtyJobsBackgroundQueueMessage(), Verb = "Post" }, TimeSpan.FromSeconds(5));
    }

    void setupStatisticsTimer()
    {
        // One minute becomes 60000 milliseconds, which matches the LastSeenMessage interval, so
        // both messages share one timer.
        addItemToTimer(new BackgroundQueueRequest() { Request = new SendStatisticsBackgroundQueueMessage(), Verb = "Post" }, TimeSpan.FromMinutes(1));
    }

    #region "Timer stuff"
    public void addItemToTimer(BackgroundQueueRequest message, TimeSpan interval)
    {
        // A zero TimeSpan adds no timer; the int overload has no such guard and passes its value
        // straight to Timer.Interval, which rejects zero or negative values.
        if (interval != TimeSpan.Zero)
        {
            // TotalMilliseconds is truncated to int, so sub-millisecond parts are dropped.
            addItemToTimer(message, (int)interval.TotalMilliseconds);
        }
    }

    public void addItemToTimer(BackgroundQueueRequest message, int interval)
    {
        // Setup timer
        if (!dt.ContainsKey(interval))
        {
            // The new timer starts in its constructor, so later messages with the same interval
            // join an already running timer.
            dt.Add(interval, new backgroundTimer(interval));
        }

        dt[interval].msgQueueList.Add(message);
    }

    public void Dispose()
    {
        // Setting dt to null makes a second Dispose call do nothing.
        if (dt != null)
        {
            foreach (var item in dt)
            {
                item.Value.Dispose();
            }

            dt.Clear();
            dt = null;
        }
    }

    #endregion
}

/// <summary>
/// Request becomes the rebuilt request's body and Verb its verb; Session is attached only when
/// authenticated, and ErrorType, OnlyMessageToCurrentUser and BackgroundWorkOrigininfo are copied
/// into the request Items.
/// </summary>
public class BackgroundQueueBase
{
    public object Request { get; set; }
    public string Verb { get; set; }
    public WorkBookUserSession Session { get; set; }
    public string SessionId { get; set; }
    public WorkBookService.CreateTaskErrorType? ErrorType { get; set; }
    public bool OnlyMessageToCurrentUser { get; set; }
    public string BackgroundWorkOrigininfo { get; set; }
}

public class BackgroundQueueRequest : BackgroundQueueBase
{ }

/// <summary>
/// Owns one System.Timers.Timer, which repeats by default, and the messages published on each of
/// its ticks.
/// </summary>
public class backgroundTimer : IDisposable
{
    public Timer timer { get; set; }
    public List<BackgroundQueueRequest> msgQueueList { get; set; }

    public backgroundTimer(int interval)
    {
        // Setup timer
        timer = new Timer();
        timer.Elapsed += new ElapsedEventHandler(ticker);
        timer.Interval = interval;
        timer.Start();

        msgQueueList = new List<BackgroundQueueRequest>();
    }

    void ticker(object sender, ElapsedEventArgs e)
    {
        // Send messages to the queue
        using (var mqClient = HostContext.TryResolve<IMessageService>().MessageFactory.CreateMessageQueueClient())
        {
            // Each tick opens one queue client, publishes every message in list order and disposes
            // the client.
            foreach (var msg in msgQueueList)
            {
                mqClient.Publish(msg);
            }
        }
    }

    public void Dispose()
    {
        if (timer != null)
        {
            timer.Stop();
            // The handler is detached before disposal, so no further tick reaches ticker.
            timer.Elapsed -= new ElapsedEventHandler(ticker);
            timer.Dispose();
            timer = null;
        }
    }
}
