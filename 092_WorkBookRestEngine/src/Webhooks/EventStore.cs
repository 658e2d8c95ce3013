/*
 * Persists queued webhook events through OrmLite and hands out batches of them for delivery. Get
 * claims pending rows by flagging them acknowledged inside one transaction. It reads them through
 * a raw mapping of the same table, so ConvertData can parse the stored Data text. Most methods
 * open their own connection from the factory; the Remove and Update overloads taking an
 * IDbConnection run on the caller's connection instead, as EventResultsUpdateBatch uses them.
 */
using System.Data;
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using Microsoft.Extensions.Logging;

namespace WorkBook.RestEngine.Webhooks
{
    public class EventStore : IEventStore
    {
        /// <summary>
        /// Upper bound on one Get batch, whatever count the caller asks for.
        /// </summary>
        private const int MaxItemsToLoad = 5000;
        private readonly IDbConnectionFactory _dbConnectionFactory;
        private readonly ILogger<EventStore> _logger;

        public EventStore(IDbConnectionFactory connectionFactory, ILogger<EventStore> logger)
        {
            _dbConnectionFactory = connectionFactory;
            _logger = logger;
        }

        public async Task Add(WebhookEvent @event)
        {
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                await db.InsertAsync(@event);
            }
        }

        public async Task Empty()
        {
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                await db.DeleteAllAsync<WebhookEvent>();
            }
        }

        /// <summary>
        /// Example: count 20 loads at most 20 rows, count 10000 at most 5000. Rows are taken oldest
        /// first among unacknowledged events with fewer than maxRetries retries. The rows are read
        /// with an update-lock hint and flagged Ack in the same ReadCommitted transaction, so once
        /// it commits they no longer match the Ack == false filter of a later Get. The returned
        /// events already have Ack = true.
        /// </summary>
        public async Task<List<WebhookEvent>> Get(int count, int maxRetries = 2)
        {
            var events = new List<WebhookEvent>();
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                await db.CreateTransactionAsync(async () =>
                {
                    var query = db.WBFrom<WebhookEventRaw>(
                        WBSqlServerTableHint.UpdateLock)
                        .Where(x => x.Ack == false && x.Retries < maxRetries)
                        .OrderBy(x => x.CreatedDateUtc)
                        .Limit(Math.Min(MaxItemsToLoad, count));
                    
                    var queryResults = await db.WBSelectAsync<WebhookEventRaw>(query);
                    foreach (var result in queryResults)
                    {
                        var wrapper = Convert(result);
                        wrapper.Ack = true;
                        wrapper.LastModifiedDateUtc = DateTime.UtcNow;
                        events.Add(wrapper);
                    }

                    // Writing every claimed row back is what marks it as taken.
                    await db.UpdateAllAsync(events);
                }, IsolationLevel.ReadCommitted);
            }

            return events;
        }

        private WebhookEvent Convert(WebhookEventRaw item)
        {
            return new WebhookEvent
            {
                CreatedDateUtc = item.CreatedDateUtc,
                Ack = item.Ack,
                Id = item.Id,
                LastModifiedDateUtc = item.LastModifiedDateUtc,
                Name = item.Name,
                Retries = item.Retries,
                Data = ConvertData(item.Data)
            };
        }

        /// <summary>
        /// Null or empty text gives null. Otherwise the text is first read with the dialect's
        /// string serializer, which the log line treats as JSV, and that result is kept only if its
        /// Data is non-empty. A parse failure or an empty Data falls through to ServiceStack's JSON
        /// deserializer, whose exceptions are not caught here.
        /// </summary>
        internal WebhookEventData ConvertData(string data)
        {
            if (string.IsNullOrEmpty(data))
                return null;

            try
            {
                var result = OrmLiteConfig.DialectProvider.StringSerializer.DeserializeFromString<WebhookEventData>(data);
                if (!string.IsNullOrEmpty(result?.Data))
                    return result;
            }
            catch
            {
                _logger.LogTrace("Failed to deserialize WebhookEventData using JSV. Trying JSON.");
            }

            return JsonSerializer.DeserializeFromString<WebhookEventData>(data);
        }

        public async Task<List<WebhookEvent>> GetAll()
        {
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                var events = await db.SelectAsync<WebhookEventRaw>();

                return events.Select(e => (Convert(e))).ToList();
            }
        }

        /// <summary>
        /// Counts every row, claimed or not, so it is not the number of events waiting for Get.
        /// </summary>
        public async Task<long> Peek()
        {
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                return await db.CountAsync<WebhookEvent>();
            }
        }

        public async Task Remove(WebhookEvent @event)
        {
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                  await db.DeleteAsync(@event);
            }
        }

        /// <summary>
        /// Deletes by id only, on the caller's connection; ids missing from the table are simply
        /// not deleted.
        /// </summary>
        public async Task Remove(IDbConnection Db, List<WebhookEvent> events)
        {
            await Db.DeleteByIdsAsync<WebhookEvent>(events.Select(x => x.Id));
        }

        public async Task Update(WebhookEvent @event)
        {
            @event.LastModifiedDateUtc = DateTime.UtcNow;

            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                await db.UpdateAsync(@event);
            }
        }

        /// <summary>
        /// Stamps LastModifiedDateUtc and updates one row per event on the caller's connection;
        /// unlike Get, it opens no transaction.
        /// </summary>
        public async Task Update(IDbConnection Db, List<WebhookEvent> events)
        {
            foreach (var webhookEvent in events)
            {
                webhookEvent.LastModifiedDateUtc = DateTime.UtcNow;
                await Db.UpdateAsync(webhookEvent).ConfigureAwait(false);
            }
        }

        public async Task Update(List<WebhookEvent> events)
        {
            using (var db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                foreach (var webhookEvent in events)
                {
                    webhookEvent.LastModifiedDateUtc = DateTime.UtcNow;
                    await db.UpdateAsync(webhookEvent).ConfigureAwait(false);
                }
            }
        }
        
        /// <summary>
        /// Maps the same WebhookEvent table but keeps Data as raw text, so Get and GetAll can
        /// choose how to deserialize it.
        /// </summary>
        [Alias("WebhookEvent")]
        private class WebhookEventRaw : IHasStringId
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public bool Ack { get; set; }
            public string Data { get; set; }
            public int Retries { get; set; }
            public DateTime CreatedDateUtc { get; set; }
            public DateTime? LastModifiedDateUtc { get; set; }
        }
    }
}
