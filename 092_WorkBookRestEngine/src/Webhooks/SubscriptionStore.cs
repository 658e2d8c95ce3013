/*
 * Keeps webhooks and their subscriptions in in-memory concurrent dictionaries keyed by Id, loaded
 * from the database on first use. When the "Webhooks:UseDatabaseCache" setting is true, the
 * dictionaries are also copied into the ICacheClient under fixed keys. Public add, update and
 * delete methods write rows inside a transaction, then patch the in-memory dictionary and push it
 * back to the cache client. Subscription searches read only the in-memory data, filtering by event
 * name, active flag and the insert/update/delete verbs; failed-delivery searches first read
 * subscription ids from non-OK WebhookEventResult rows. Event results are upserted by their
 * (EventId, SubscriptionId) pair, and a nullable flag remembers whether any active subscription
 * exists.
 */
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;

namespace WorkBook.RestEngine.Webhooks
{
    public class SubscriptionStore : ISubscriptionStore
    {
        private readonly IDbConnectionFactory _dbConnectionFactory;
        private readonly IApplicationSettings _applicationSettingsProvider;
        private readonly ICacheClient _cacheClient;
        /// <summary>
        /// Tri-state flag: null means not yet computed, so HasSubscriptions falls back to
        /// CheckAnySubscriptions. AddCustom only ever sets it to true; Update, Delete,
        /// DeleteSubscriptions and ClearCache recompute it from the whole bag.
        /// </summary>
        internal bool? anySubscriptions;
        public SubscriptionStore(IDbConnectionFactory dbConnectionFactory, IApplicationSettings applicationSettingsProvider, ICacheClient cacheClient)
        {
            _dbConnectionFactory = dbConnectionFactory;
            _applicationSettingsProvider = applicationSettingsProvider;
            _cacheClient = cacheClient;
        }

        private bool UseDbCache
        {
            get
            {
                // Read again on every access, so changing the setting takes effect without a
                // restart. Only a present value that bool.TryParse accepts as true enables it:
                // "True" or " true " enable it, while a missing key, "yes" or "1" leave it off.
                return _applicationSettingsProvider.TryGet("Webhooks:UseDatabaseCache", out string enableDbCache) && bool.TryParse(enableDbCache, out bool tmp) && tmp;
            }
        }

        /// <summary>
        /// Null until the first fill. It is replaced as a whole by FillInWebhooksBag or by a cache
        /// hit in GetWebhooksBagCache, and patched in place by the webhook write methods.
        /// </summary>
        private ConcurrentDictionary<string, Webhook> _webhooksBag;
        private ConcurrentDictionary<string, WebhookSubscription> _subscriptionsBag;
        /// <summary>
        /// A single semaphore with count 1 serialises both the webhook fill and the subscription
        /// fill. SemaphoreSlim is not re-entrant, so neither fill may call the other while it holds
        /// the semaphore.
        /// </summary>
        private readonly SemaphoreSlim _webhookMutex = new(1);

        private async Task<ConcurrentDictionary<string, Webhook>> GetWebhooksBag()
        {
            return await _webhookCache();
        }

        /// <summary>
        /// With the database cache enabled, every read goes through the cache client. Otherwise the
        /// field is returned as is, and it is loaded from the database only while it is still null.
        /// </summary>
        private async Task<ConcurrentDictionary<string, Webhook>> _webhookCache()
        {
            if (UseDbCache)
            {
                return await GetWebhooksBagCache();
            }

            return _webhooksBag ?? await FillInWebhooksBag();
        }

        /// <summary>
        /// Assigns a new empty dictionary to the field before querying, then copies each row in by
        /// Id. The update delegate returns the stored item, so if two rows share an Id the first
        /// one read is kept. A null or empty result still leaves a non-null empty dictionary, so
        /// later reads do not query again.
        /// </summary>
        private async Task<ConcurrentDictionary<string, Webhook>> FillInWebhooksBag()
        {
            await _webhookMutex.WaitAsync();
            try
            {
                using var dbConnection = _dbConnectionFactory.OpenReusableTimerConnection();
                _webhooksBag = new ConcurrentDictionary<string, Webhook>();
                var results = await dbConnection.SelectAsync<Webhook>();
                if (results != null && results.Any())
                {
                    foreach (var hook in results)
                    {
                        _webhooksBag.AddOrUpdate(hook.Id, hook, (key, item) =>
                        {
                            return item;
                        });
                    }
                }

                return _webhooksBag;
            }
            finally
            {
                _webhookMutex.Release();
            }
        }

        /// <summary>
        /// On a cache hit, the local field is pointed at the cached instance so that later
        /// TryUpdate and TryRemove calls on _webhooksBag change the same object that gets written
        /// back. On a miss, it falls through to UpdateWebhooksBagCache, which fills the cache.
        /// </summary>
        private async Task<ConcurrentDictionary<string, Webhook>> GetWebhooksBagCache()
        {
            if (!UseDbCache)
            {
                return null;
            }

            var cached = _cacheClient.Get<ConcurrentDictionary<string, Webhook>>("WebhookBagCache");
            if (cached != null)
            {
                _webhooksBag = cached;
                return cached;
            }

            return await UpdateWebhooksBagCache();
        }

        /// <summary>
        /// Writes the current field, or a fresh database load when the field is null, under the
        /// "WebhookBagCache" key. With the setting off it does nothing and returns null; the write
        /// paths ignore the return value.
        /// </summary>
        private async Task<ConcurrentDictionary<string, Webhook>> UpdateWebhooksBagCache()
        {
            if (!UseDbCache)
            {
                return null;
            }

            _cacheClient.Set("WebhookBagCache", _webhooksBag ?? await FillInWebhooksBag());
            return _webhooksBag;
        }

        #region Subscriptions

        private async Task<ConcurrentDictionary<string, WebhookSubscription>> GetSubscriptionsBag()
        {
            return await _subscriptionsCache();
        }

        /// <summary>
        /// With the database cache on, a cache miss returns null from GetSubscriptionsBagCache, so
        /// the ?? falls through to loading and storing. Without it, this behaves like the webhook
        /// path: the field is loaded once and reused.
        /// </summary>
        private async Task<ConcurrentDictionary<string, WebhookSubscription>> _subscriptionsCache()
        {
            if (UseDbCache)
            {
                return GetSubscriptionsBagCache() ?? await UpdateSubscriptionsBagCache();
            }

            if (_subscriptionsBag == null)
            {
                return await FillInSubscriptionBag();
            }

            return _subscriptionsBag;
        }

        /// <summary>
        /// Same pattern as FillInWebhooksBag. It replaces the field with a new dictionary, loads
        /// all rows, keeps the first row for any duplicate Id and holds the shared semaphore for
        /// the whole load.
        /// </summary>
        private async Task<ConcurrentDictionary<string, WebhookSubscription>> FillInSubscriptionBag()
        {
            await _webhookMutex.WaitAsync();
            try
            {
                _subscriptionsBag = new ConcurrentDictionary<string, WebhookSubscription>();
                using var dbConnection = _dbConnectionFactory.OpenReusableTimerConnection();
                var results = await dbConnection.SelectAsync<WebhookSubscription>();
                if (results != null && results.Any())
                {
                    foreach (var subscription in results)
                    {
                        _subscriptionsBag.AddOrUpdate(subscription.Id, subscription, (key, item) =>
                        {
                            return item;
                        });
                    }
                }

                return _subscriptionsBag;
            }
            finally
            {
                _webhookMutex.Release();
            }
        }

        /// <summary>
        /// Synchronous and never loads anything itself. A miss returns null so that the caller
        /// decides whether to fill. A hit adopts the cached dictionary as the local field.
        /// </summary>
        private ConcurrentDictionary<string, WebhookSubscription> GetSubscriptionsBagCache()
        {
            if (!UseDbCache)
            {
                return null;
            }

            var cached = _cacheClient.Get<ConcurrentDictionary<string, WebhookSubscription>>("SubscriptionBagCache");
            if (cached != null)
            {
                _subscriptionsBag = cached;
                return _subscriptionsBag;
            }

            return null;
        }

        /// <summary>
        /// Stores the field, or a fresh load when it is null, under "SubscriptionBagCache". It
        /// returns null without touching the cache when the setting is off.
        /// </summary>
        private async Task<ConcurrentDictionary<string, WebhookSubscription>> UpdateSubscriptionsBagCache()
        {
            if (!UseDbCache)
            {
                return null;
            }

            _cacheClient.Set("SubscriptionBagCache", _subscriptionsBag ?? await FillInSubscriptionBag());
            return _subscriptionsBag;
        }
        #endregion

        #region Webhooks

        /// <summary>
        /// Any Id sent by the caller is overwritten with a new GUID in "D" form (36 characters with
        /// hyphens). The row is inserted first, and the bag and cache are updated only after the
        /// insert returns, so a failed insert leaves the in-memory state unchanged.
        /// </summary>
        public async Task<Webhook> AddWebhook(Webhook webhook)
        {
            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            return await db.CreateTransactionAsync(async () =>
            {
                webhook.Id = Guid.NewGuid().ToString("D");
                await db.InsertAsync(webhook);
                (await GetWebhooksBag()).AddOrUpdate(webhook.Id, webhook, (key, sub) =>
                {
                    return webhook;
                });

                await UpdateWebhooksBagCache();
                return webhook;
            });
        }

        /// <summary>
        /// A null or empty id returns null without loading the bag. Otherwise this looks the id up
        /// in the dictionary and returns null when it is absent.
        /// </summary>
        public async Task<Webhook> GetWebhook(string webhookId)
        {
            if (string.IsNullOrEmpty(webhookId))
            {
                return null;
            }

            var bag = await GetWebhooksBag();
            if (bag.ContainsKey(webhookId))
            {
                return bag[webhookId];
            }
            return null;
        }

        /// <summary>
        /// Returns a new list copied from the dictionary values, so callers can change the list
        /// without affecting the bag. The order is whatever the dictionary yields.
        /// </summary>
        public async Task<List<Webhook>> GetAllWebhooks()
        {
            var webhooks = await GetWebhooksBag();
            return webhooks.Values.ToList();
        }

        /// <summary>
        /// Returns null when the input is null or its Id is not in the bag, and nothing is written
        /// in that case. The creator fields always come from the stored webhook, so callers cannot
        /// change them.
        /// </summary>
        public async Task<Webhook> UpdateWebhook(Webhook webhook)
        {
            if (webhook == null)
            {
                return null;
            }

            var currentWebhook = await GetWebhook(webhook.Id);
            if (currentWebhook == null)
            {
                return null;
            }

            webhook.CreatedById = currentWebhook.CreatedById;
            webhook.CreatedDateUtc = currentWebhook.CreatedDateUtc;
            if (webhook.Config != null)
            {
                // Example: Active=true with Url "  " is saved as inactive. When Config is null,
                // both this check and the key check are skipped.
                if (webhook.Active && string.IsNullOrWhiteSpace(webhook.Config.Url))
                {
                    // can not update webhook that may receive event notifications if url is missing
                    webhook.Active = false;
                }

                if (!string.IsNullOrEmpty(webhook.Config.PublicKey))
                {
                    var isValid = true;
                    try
                    {
                        // The key is checked by encrypting a fixed string with a 2048-bit RSA
                        // setting. Any exception from this call is reported as a
                        // WorkBookMessageException before any database work starts.
                        RsaUtils.Encrypt("test", webhook.Config.PublicKey, RsaKeyLengths.Bit2048);
                    }
                    catch
                    {
                        isValid = false;
                    }

                    if (!isValid)
                    {
                        throw new WorkBookMessageException("RSA Key is not valid");
                    }
                }
            }

            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            return await db.CreateTransactionAsync(async () =>
            {
                // Every subscription of this webhook takes the webhook's Config and Active values.
                // Turning a webhook off therefore turns off all of its subscriptions, and they are
                // saved below by UpdateSubscriptions.
                var subscriptions = await GetSubscriptions(webhook.Id);
                foreach (var subscription in subscriptions)
                {
                    subscription.Config = webhook.Config;
                    subscription.Active = webhook.Active;
                }

                webhook.LastModifiedDateUtc = DateTime.UtcNow;

                await db.UpdateAsync(webhook);
                // TryUpdate replaces the entry only if the stored value still equals
                // currentWebhook under the default comparer. If another writer replaced the entry
                // in between, the bag keeps that writer's value while the database gets this one.
                _webhooksBag.TryUpdate(webhook.Id, webhook, currentWebhook);

                await UpdateWebhooksBagCache();
                // Runs on the same connection, after the webhook row and the webhook cache have
                // been updated.
                await UpdateSubscriptions(db, subscriptions);

                return webhook;
            });
        }

        /// <summary>
        /// Subscriptions and their event results are deleted before the webhook row. The method
        /// returns true whether or not a row with that id existed.
        /// </summary>
        public async Task<bool> DeleteWebhook(string webhookId)
        {
            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            return await db.CreateTransactionAsync(async () =>
            {
                await DeleteSubscriptions(db, webhookId);
                await db.DeleteByIdAsync<Webhook>(webhookId);
                _webhooksBag.TryRemove(webhookId, out _);

                await UpdateWebhooksBagCache();
                return true;
            });
        }

        #endregion

        #region Custom Webhooks
        /// <summary>
        /// Builds a subscription with all three verbs enabled, copying the webhook's Config and
        /// Active values. It throws if the webhook id is unknown, and AddCustom looks the webhook
        /// up a second time.
        /// </summary>
        public async Task<WebhookSubscription> Add(string webhookId, string eventName, int userId)
        {
            var webhook = await GetWebhook(webhookId);
            if (webhook == null)
            {
                throw new WorkBookServerException("Webhook does not exist");
            }

            return await AddCustom(new WebhookSubscription()
            {
                WebhookId = webhookId,
                Config = webhook.Config,
                Event = eventName,
                Active = webhook.Active,
                CreatedById = userId,
                EventTypes = new SubscriptionVerbs()
                {
                    Insert = true,
                    Update = true,
                    Delete = true,
                }
            });
        }

        /// <summary>
        /// Id, CreatedDateUtc and LastModifiedDateUtc are always set here and override any values
        /// from the caller. An unknown WebhookId throws before any connection is opened.
        /// </summary>
        public async Task<WebhookSubscription> AddCustom(WebhookSubscription subscription)
        {
            var webhook = await GetWebhook(subscription.WebhookId);
            if (webhook == null)
            {
                throw new WorkBookServerException("Webhook does not exist");
            }

            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            return await db.CreateTransactionAsync(async () =>
            {
                subscription.Id = Guid.NewGuid().ToString("D");
                subscription.CreatedDateUtc = DateTime.UtcNow;
                subscription.LastModifiedDateUtc = DateTime.UtcNow;

                await db.InsertAsync(subscription);
                if (subscription.Active)
                {
                    // Only an active insert sets the flag. An inactive insert leaves it unchanged,
                    // including leaving it null.
                    anySubscriptions = true;
                }

                (await GetSubscriptionsBag()).AddOrUpdate(subscription.Id, subscription, (key, sub) =>
                {
                    return subscription;
                });

                await UpdateSubscriptionsBagCache();
                return subscription;
            });
        }

        /// <summary>
        /// Returns null when the id is not in the bag. A null subscriptionId makes
        /// ConcurrentDictionary.TryGetValue throw ArgumentNullException.
        /// </summary>
        public async Task<WebhookSubscription> Get(string subscriptionId)
        {
            var subscriptions = await GetSubscriptionsBag();
            return subscriptions.TryGetValue(subscriptionId, out var subscription) ? subscription : null;
        }

        public async Task<List<WebhookSubscription>> GetSubscriptions(string webhookId)
        {
            var subscriptions = await GetSubscriptionsBag();
            // Scans every cached subscription; there is no index by webhook. Returns an empty
            // list, never null, when none match.
            return subscriptions.Values.Where(x => x.WebhookId == webhookId).ToList();
        }

        /// <summary>
        /// Returns null when either the subscription or the webhook it names is unknown. The
        /// lookups use the incoming WebhookId, not the stored one.
        /// </summary>
        public async Task<WebhookSubscription> Update(WebhookSubscription subscription)
        {
            var currentSubscription = await Get(subscription.Id);
            if (currentSubscription == null)
            {
                return null;
            }

            var webhook = await GetWebhook(subscription.WebhookId);
            if (webhook == null)
            {
                return null;
            }

            // Unlike UpdateWebhook, this only forces Active to false; it does not check the RSA
            // key. It also applies only when Config is present.
            if (subscription.Config != null && string.IsNullOrWhiteSpace(subscription.Config.Url) && subscription.Active)
            {
                // can not update webhook that may receive event notifications if url is missing
                subscription.Active = false;
            }

            // Creator fields come from the stored subscription. The modified time is set before
            // the transaction, so it is also the value written to the database.
            subscription.CreatedById = currentSubscription.CreatedById;
            subscription.CreatedDateUtc = currentSubscription.CreatedDateUtc;
            subscription.LastModifiedDateUtc = DateTime.UtcNow;

            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            return await db.CreateTransactionAsync(async () =>
            {
                await db.UpdateAsync(subscription);
                // Replaces the bag entry only while it still equals currentSubscription, the same
                // rule as the TryUpdate in UpdateWebhook.
                _subscriptionsBag.TryUpdate(subscription.Id, subscription, currentSubscription);
                await UpdateSubscriptionsBagCache();

                // Recomputed from the whole bag because this update may have switched the last
                // active subscription on or off.
                await CheckAnySubscriptions();

                return subscription;
            });
        }

        /// <summary>
        /// Opens a transaction on the caller's connection, which is nested inside UpdateWebhook's
        /// transaction. Each subscription gets its own modified time and a separate UPDATE.
        /// </summary>
        private async Task UpdateSubscriptions(IDbConnection db, List<WebhookSubscription> subscriptions)
        {
            await db.CreateTransactionAsync(async () =>
            {
                var currentSubscriptions = await GetSubscriptionsBag();
                foreach (var subscription in subscriptions)
                {
                    subscription.LastModifiedDateUtc = DateTime.UtcNow;
                    await db.UpdateAsync(subscription);
                    // The indexer on the fetched bag throws KeyNotFoundException when a
                    // subscription's Id is no longer cached, which stops the loop at that point.
                    _subscriptionsBag.TryUpdate(subscription.Id, subscription, currentSubscriptions?[subscription.Id]);
                }

                await UpdateSubscriptionsBagCache();
                await CheckAnySubscriptions();
            });
        }


        /// <summary>
        /// Event results are deleted before the subscription row. Returns false, touching nothing,
        /// when the id is not in the bag.
        /// </summary>
        public async Task<bool> Delete(string subscriptionId)
        {
            var subscription = await Get(subscriptionId);
            if (subscription != null)
            {
                using var db = _dbConnectionFactory.OpenReusableTimerConnection();
                return await db.CreateTransactionAsync(async () =>
                {
                    await db.DeleteAsync<WebhookEventResult>(x => x.SubscriptionId == subscriptionId);
                    await db.DeleteAsync<WebhookSubscription>(x => x.Id == subscriptionId);
                    _subscriptionsBag.TryRemove(subscription.Id, out _);
                    await UpdateSubscriptionsBagCache();

                    await CheckAnySubscriptions();
                    return true;
                });
            }

            return false;
        }

        /// <summary>
        /// GetSubscriptions always returns a list, so the transaction runs even when the webhook
        /// has no subscriptions. Results are deleted by WebhookId, so rows whose subscription is no
        /// longer cached are removed too.
        /// </summary>
        private async Task DeleteSubscriptions(IDbConnection db, string webhookId)
        {
            var subscriptions = await GetSubscriptions(webhookId);
            if (subscriptions != null)
            {
                await db.CreateTransactionAsync(async () =>
                {
                    await db.DeleteAsync<WebhookEventResult>(x => x.WebhookId == webhookId);
                    db.DeleteAll(subscriptions);
                    foreach (var sub in subscriptions)
                    {
                        _subscriptionsBag.TryRemove(sub.Id, out _);
                    }
                    await UpdateSubscriptionsBagCache();

                    await CheckAnySubscriptions();
                });
            }
        }

        /// <summary>
        /// Matches on event name only. Both active and inactive subscriptions are returned,
        /// whatever their verb settings.
        /// </summary>
        public async Task<List<SubscriptionRelayConfig>> Search(string eventName)
        {
            var bag = await GetSubscriptionsBag();
            var subscriptions = bag.Values.Where(x => x.Event == eventName);
            return (
                    from x in subscriptions
                    select new SubscriptionRelayConfig()
                    {
                        SubscriptionId = x.Id,
                        WebhookId = x.WebhookId,
                        Config = x.Config
                    })
                .ToList();
        }

        public async Task<List<SubscriptionRelayConfig>> Search(string eventName, bool isActive)
        {
            var bag = await GetSubscriptionsBag();
            // Same as the overload above, but keeps only subscriptions whose Active value equals
            // isActive.
            var subscriptions = bag.Values.Where(x => x.Event == eventName && x.Active == isActive);
            return (
                    from x in subscriptions
                    select new SubscriptionRelayConfig()
                    {
                        SubscriptionId = x.Id,
                        WebhookId = x.WebhookId,
                        Config = x.Config
                    })
                .ToList();
        }


        /// <summary>
        /// Finds subscriptions with a non-OK result for this event, through a synchronous Column
        /// query. Returns null, not an empty list, when there are none. Ids that are no longer in
        /// the bag are dropped silently.
        /// </summary>
        public async Task<List<SubscriptionRelayConfig>> SearchFailed(IDbConnection db, string eventId, bool isActive)
        {
            var subscriptionIds = db.Column<string>(db.From<WebhookEventResult>()
                .Where(x => x.EventId == eventId && x.StatusCode != System.Net.HttpStatusCode.OK)
                .Select(x=>x.SubscriptionId));

            if (subscriptionIds != null && subscriptionIds.Any())
            {
                var bag = await GetSubscriptionsBag();
                var subscriptions = bag.Values.Where(x => subscriptionIds.Contains(x.Id) && x.Active == isActive);
                return (
                        from x in subscriptions
                        select new SubscriptionRelayConfig()
                        {
                            SubscriptionId = x.Id,
                            WebhookId = x.WebhookId,
                            Config = x.Config
                        })
                    .ToList();
            }

            return null;
        }


        /// <summary>
        /// When ids are given, subscriptions are chosen by id, and the event name is not checked.
        /// Otherwise they are chosen by event name. Example: an Update event with isActive=true and
        /// no ids gives the active subscriptions with that name whose EventTypes.Update is set.
        /// </summary>
        private async Task<List<WebhookSubscription>> GetSubscriptionsBasedOnType(WebhookEvent webhookEvent, bool? isActive = null, List<string> ids = null)
        {
            IEnumerable<WebhookSubscription> subscriptions = null;

            if (ids != null && ids.Any())
            {
                if (isActive.HasValue)
                {
                    subscriptions = (await GetSubscriptionsBag()).Values.Where(x => ids.Contains(x.Id) && x.Active == isActive.Value);
                }
                else
                {
                    subscriptions = (await GetSubscriptionsBag()).Values.Where(x => ids.Contains(x.Id));
                }
            }
            else if (isActive.HasValue)
            {
                subscriptions = (await GetSubscriptionsBag()).Values.Where(x => x.Event == webhookEvent.Name && x.Active == isActive.Value);
            }
            else
            {
                subscriptions = (await GetSubscriptionsBag()).Values.Where(x => x.Event == webhookEvent.Name);
            }

            IEnumerable<WebhookSubscription> results = null;
            // Only Create, Delete and Update are handled. Any other notification type leaves
            // results null, so the method returns null.
            switch (webhookEvent.Data.Type)
            {
                case NotificationType.Create:
                    results = subscriptions.Where(x => x.EventTypes.Insert);
                    break;
                case NotificationType.Delete:
                    results = subscriptions.Where(x => x.EventTypes.Delete);
                    break;
                case NotificationType.Update:
                    results = subscriptions.Where(x => x.EventTypes.Update);
                    break;
            }

            return results?.ToList();
        }


        public async Task<List<SubscriptionRelayConfig>> Search(WebhookEvent webhookEvent)
        {
            // Applies no active filter, so inactive subscriptions that match the event and verb
            // are included.
            var subscriptions = await GetSubscriptionsBasedOnType(webhookEvent);
            return ConvertSubscriptionsToConfig(subscriptions);
        }

        public async Task<List<SubscriptionRelayConfig>> Search(WebhookEvent webhookEvent, bool isActive)
        {
            var subscriptions = await GetSubscriptionsBasedOnType(webhookEvent, isActive);
            return ConvertSubscriptionsToConfig(subscriptions);
        }

        public async Task<List<SubscriptionRelayConfig>> SearchFailed(IDbConnection db, WebhookEvent webhookEvent, bool isActive)
        {
            // Unlike the eventId overload, this reads the ids asynchronously. It then applies the
            // same verb filter as the normal search, restricted to those ids.
            var subscriptionIds = await db.ColumnAsync<string>(db.From<WebhookEventResult>()
                .Where(x => x.EventId == webhookEvent.Id && x.StatusCode != System.Net.HttpStatusCode.OK)
                .Select(x => x.SubscriptionId));

            if (subscriptionIds == null || !subscriptionIds.Any())
            {
                return null;
            }

            var subscriptions = await GetSubscriptionsBasedOnType(webhookEvent, isActive, subscriptionIds);
            return ConvertSubscriptionsToConfig(subscriptions);
        }

        /// <summary>
        /// Expects a non-null list, because LINQ's Select throws ArgumentNullException on null.
        /// Each subscription becomes one relay config carrying its ids and Config.
        /// </summary>
        private List<SubscriptionRelayConfig> ConvertSubscriptionsToConfig(List<WebhookSubscription> subscriptions)
        {
            return (
                   from x in subscriptions
                   select new SubscriptionRelayConfig()
                   {
                       SubscriptionId = x.Id,
                       WebhookId = x.WebhookId,
                       Config = x.Config
                   })
               .ToList();
        }
        #endregion

        /// <summary>
        /// Reloads both dictionaries from the database whatever the setting is. The cache pushes
        /// then store those fresh dictionaries, because each fill leaves the field non-null. The
        /// active-subscription flag is recomputed last, from the new data.
        /// </summary>
        public async Task ClearCache()
        {
            await FillInWebhooksBag();
            await UpdateWebhooksBagCache();

            await FillInSubscriptionBag();
            await UpdateSubscriptionsBagCache();

            await CheckAnySubscriptions();
        }

        public async Task AddResult(WebhookEventResult result)
        {
            using var dbConnection = _dbConnectionFactory.OpenReusableTimerConnection();
            // Inserts on its own connection, so the insert is not part of any caller's
            // transaction.
            await dbConnection.InsertAsync(result);
        }

        public async Task AddResults(IDbConnection db, List<WebhookEventResult> results)
        {
            await db.InsertAllAsync(results);
        }

        /// <summary>
        /// Stamps the attempt time just before writing. The row is matched by the Id that
        /// UpdateResult copied from the existing record.
        /// </summary>
        private async Task Update(WebhookEventResult result)
        {
            result.AttemptedDateUtc = DateTime.UtcNow;
            using var dbConnection = _dbConnectionFactory.OpenReusableTimerConnection();
            await dbConnection.UpdateAsync(result);
        }

        /// <summary>
        /// Every result gets its own current-time stamp, and then all of them are written in one
        /// UpdateAllAsync call on the caller's connection.
        /// </summary>
        private async Task Update(IDbConnection db, List<WebhookEventResult> results)
        {
            foreach (var result in results)
            {
                result.AttemptedDateUtc = DateTime.UtcNow;
            }

            await db.UpdateAllAsync(results);
        }

        private async Task<WebhookEventResult> ResultExists(WebhookEventResult eventResult)
        {
            using var dbConnection = _dbConnectionFactory.OpenReusableTimerConnection();
            // Finds the result for one (EventId, SubscriptionId) pair. UpdateResult treats a null
            // return as "no row yet".
            return await dbConnection.SingleAsync<WebhookEventResult>(x => x.EventId == eventResult.EventId && x.SubscriptionId == eventResult.SubscriptionId);
        }

        private async Task<List<WebhookEventResult>> ResultsExist(IDbConnection db, List<WebhookEventResult> eventResults)
        {
            var q = db.From<WebhookEventResult>();
            // Queries all pairs in one round trip instead of one query per result. UpdateResults
            // then matches each input against the returned rows.
            q.WBMultiIn(x => x.EventId, x => x.SubscriptionId, eventResults.Select(x => new WBMultiTexts() { Value1 = x.EventId, Value2 = x.SubscriptionId }));
            return await db.WBSelectAsync(q);
        }

        /// <summary>
        /// Upserts by pair. When a row exists, the caller's Id is overwritten with that row's Id so
        /// the UPDATE hits the right row.
        /// </summary>
        public async Task UpdateResult(WebhookEventResult result)
        {
            var existing = await ResultExists(result);
            if (existing != null)
            {
                result.Id = existing.Id;
                await Update(result);
            }
            else
            {
                await AddResult(result);
            }
        }

        /// <summary>
        /// Example: results for subscriptions A and B where only A has a stored row. A takes that
        /// row's Id and is updated, and B is inserted. If no stored rows come back at all, every
        /// result is inserted.
        /// </summary>
        public async Task UpdateResults(IDbConnection db, List<WebhookEventResult> results)
        {
            var toBeUpdated = new List<WebhookEventResult>();
            var toBeInserted = new List<WebhookEventResult>();
            var existing = await ResultsExist(db, results);
            if (existing != null && existing.Any())
            {
                foreach (var result in results)
                {
                    // SingleOrDefault throws InvalidOperationException if two stored rows share
                    // the same event and subscription pair.
                    var items = existing.SingleOrDefault(x => x.EventId == result.EventId && x.SubscriptionId == result.SubscriptionId);
                    if (items != null)
                    {
                        result.Id = items.Id;
                        toBeUpdated.Add(result);
                    }
                    else
                    {
                        toBeInserted.Add(result);
                    }
                }

                if (toBeUpdated.Any())
                {
                    await Update(db, toBeUpdated);
                }

                if (toBeInserted.Any())
                {
                    await AddResults(db, toBeInserted);
                }
            }
            else
            {
                await AddResults(db, results);
            }
        }


        public async Task<List<WebhookEventResult>> GetResults(string webhookId, int top, bool failedOnly)
        {
            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            // Clamps the row count. For example, 0 or -5 become 10000, 50 stays 50 and 20000
            // becomes 10000.
            top = top <= 0 ? 10000 : top;
            top = Math.Min(top, 10000);

            var q = db.From<WebhookEventResult>();
            // A null or empty webhookId returns results for all webhooks.
            if (!string.IsNullOrEmpty(webhookId))
            {
                q.Where(x => x.WebhookId == webhookId);
            }

            if (failedOnly)
            {
                q.Where(x => x.StatusCode != System.Net.HttpStatusCode.OK);
            }

            // Newest attempts come first, so Take keeps the most recent rows.
            q.OrderByDescending(x => x.AttemptedDateUtc);
            return await db.SelectAsync(q.Take(top));
        }

        /// <summary>
        /// Returns true only when at least one row was deleted. With successOnly, only OK results
        /// are deleted and failures are kept.
        /// </summary>
        public async Task<bool> DeleteResults(string webhookId, bool successOnly)
        {
            using var db = _dbConnectionFactory.OpenReusableTimerConnection();
            var q = db.From<WebhookEventResult>();
            q.Where(x => x.WebhookId == webhookId);
            if (successOnly)
            {
                q.Where(x => x.StatusCode == System.Net.HttpStatusCode.OK);
            }

            var results = await db.DeleteAsync(q);
            return results > 0;
        }

        /// <summary>
        /// Checks whether the event has any non-OK result. When exceptResults is given, rows
        /// matching those (EventId, SubscriptionId) pairs are left out of the check.
        /// </summary>
        public async Task<bool> AnyFailed(IDbConnection db, string eventId, List<WebhookEventResult> exceptResults)
        {
            if (exceptResults != null && exceptResults.Any())
            {
                var q = db.From<WebhookEventResult>();
                q.Where(x => x.EventId == eventId && x.StatusCode != System.Net.HttpStatusCode.OK);
                q.WBMultiNotIn(x => x.EventId, x => x.SubscriptionId, exceptResults.Select(x => new WBMultiTexts() { Value1 = x.EventId, Value2 = x.SubscriptionId }));
                return await db.WBExistsAsync(q);
            }

            return await db.ExistsAsync<WebhookEventResult>(x => x.EventId == eventId && x.StatusCode != System.Net.HttpStatusCode.OK);
        }
        #region Search

        public async Task<bool> IsSubscribed(WebhookEvent webhookEvent)
        {
            bool isSubscribed = false;
            // Only active subscriptions count. The verb is then chosen by notification type, and
            // any other type returns false.
            var subscriptions = (await GetSubscriptionsBag()).Values.Where(x => x.Event == webhookEvent.Name && x.Active);
            switch (webhookEvent.Data.Type)
            {
                case NotificationType.Create:
                    isSubscribed = subscriptions.Any(x => x.EventTypes.Insert);
                    break;
                case NotificationType.Delete:
                    isSubscribed = subscriptions.Any(x => x.EventTypes.Delete);
                    break;
                case NotificationType.Update:
                    isSubscribed = subscriptions.Any(x => x.EventTypes.Update);
                    break;
            }

            return isSubscribed;
        }

        /// <summary>
        /// Resets the flag to false first, then sets it to true only when at least one cached
        /// subscription is active. The method therefore always returns a non-null result.
        /// </summary>
        public async Task<bool> CheckAnySubscriptions()
        {
            anySubscriptions = false;
            var any = (await GetSubscriptionsBag()).Any();
            if (any)
            {
                any = (await GetSubscriptionsBag()).Values.Any(x => x.Active);
            }

            if (any)
            {
                anySubscriptions = true;
            }

            return anySubscriptions.Value;
        }

        public async Task<bool> HasSubscriptions()
        {
            // Uses the stored flag when it is known, and scans the bag only while the flag is
            // still null.
            return anySubscriptions ?? await CheckAnySubscriptions();
        }
        #endregion
    }
}
