/*
 * Reads and writes per-item dimension values for several kinds of item, each identified by a
 * DimensionReferenceKey whose resolved configuration says where the values are stored: in
 * reference columns of the item's own table, in a normalized id/dimension/value table, or both. A
 * read validates the batch and runs an access check whose request type is built by reflection from
 * the configuration. It then fills one dictionary keyed by item id from one SQL query per storage.
 * A write reads the current values through that same path and merges the request over them,
 * keeping only the values that differ. It then runs a per-item edit check, which supplies a
 * company id, and an option check. Finally it saves both storages and raises a changed event
 * inside one transaction, then notifies channels. The many typed Get overloads only fix the
 * reference key and delegate.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.General; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using DimensionDto = WorkBook.Shared.ServiceModel.DTO.Dimension.Dimension;

namespace WorkBook.Dimension.Module.Services
{
    /// <summary>
    /// Every endpoint in this service requires an authenticated session through ServiceStack's
    /// Authenticate attribute.
    /// </summary>
    [Authenticate]
    public class DimensionValuesService : WorkBookService
    {
        /// <summary>
        /// Single-item read. It validates this one request and then goes through the batch
        /// overload, so it gets the same configuration lookup and access check as batched reads.
        /// </summary>
        public async Task<DimensionValue> Get(DimensionValuesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            if (request.Key == null)
            {
                throw new ArgumentNullException(nameof(DimensionValuesRequest.Key));
            }

            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(DimensionValuesRequest.Id));
            }

            // The batch path returns only ids that have at least one stored row, so an empty list
            // means the id exists in neither storage, or has no values there.
            var listValue = await Get([request]);
            if(listValue.Count == 0)
            {
                throw new WorkBookMessageException("Invalid Id! No dimension values found");
            }
            return listValue[0];
        }

        /// <summary>
        /// Batch read with the access check enabled. Any validation failure in GetDimensionValues
        /// fails the whole batch.
        /// </summary>
        public async Task<List<DimensionValue>> Get(DimensionValuesRequest[] requests)
        {
            return await GetDimensionValues(requests);
        }

        /// <summary>
        /// In-process only, because this overload can set SkipAccessCheck; an external HTTP call is
        /// rejected before any data is read.
        /// </summary>
        public async Task<List<DimensionValue>> Get(DimensionValuesInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw HttpError.MethodNotAllowed("Not allowed");
            }

            // Each id is expanded into its own DimensionValuesRequest with the shared Key. For
            // example, Key Job with Ids [3, 7] becomes two requests, (Job, 3) and (Job, 7).
            return await GetDimensionValues(request.Ids.Select(x => new DimensionValuesRequest { Key = request.Key, Id = x }).ToArray(), request.SkipAccessCheck);
        }

        /// <summary>
        /// Core read used by every Get overload. It checks the batch, resolves the configuration
        /// for the single shared key, and optionally checks access. It then merges the results of
        /// the reference-column query and the normalized query into one dictionary keyed by item
        /// id. An empty array returns an empty list before any configuration or database work is
        /// done.
        /// </summary>
        private async Task<List<DimensionValue>> GetDimensionValues(DimensionValuesRequest[] requests, bool skipAccessCheck = false)
        {
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }

            if (requests.Length == 0)
            {
                return new List<DimensionValue>();
            }

            // The null-key check runs before the distinct-key check, so a null key is reported as
            // an ArgumentNullException rather than as a mixed batch.
            if (requests.Any(request => request.Key == null))
            {
                throw new ArgumentNullException(nameof(DimensionValuesRequest.Key));
            }

            if (requests.Any(request => request.Id <= 0))
            {
                throw new ArgumentOutOfRangeException(nameof(DimensionValuesRequest.Id));
            }

            // All requests must share one key because a single configuration and table set is used
            // for the whole batch. For example, [(Job, 1), (Budget, 2)] gives two distinct keys
            // and is rejected.
            if (requests.Select(x => x.Key).Distinct().Count() > 1)
            {
                throw new ArgumentException("When using batching reference key must be the same for all elements", "ReferenceKey");
            }

            var referenceKey = requests.First().Key;
            // The configuration names the table and column names, the normalized table, and the
            // access, edit and changed-event request type names used further down.
            DimensionReferenceConfiguration dimensionConfiguration = await ResolveAsync<DimensionReferenceConfiguration>(new DimensionReferenceConfigurationRequest { Id = referenceKey });
            IOrmLiteDialectProvider dialectProvider = Db.GetDialectProvider();
            // Reads ask for all dimension structures (OnlyOptional false). Post uses the default
            // of true.
            List<DimensionStructure> dimensions = await getDimensionStructures(dimensionConfiguration, false);

            // The access-check request name is required even when skipAccessCheck is true, so a
            // configuration without it cannot be read at all.
            if(string.IsNullOrEmpty(dimensionConfiguration.AccessCheckRequestName))
            {
                throw new WorkBookServerException($"Dimension configuration {referenceKey} does not have an access check request name set");
            }

            if(!skipAccessCheck)
            {
                // Duplicate ids are removed before the check, so each item is checked once however
                // many times it appears in the batch.
                await this.CheckAccess(dimensionConfiguration.AccessCheckRequestName, requests.Select(x => x.Id).Distinct(), referenceKey);
            }

            // This dictionary is shared by both loaders, which append to the same per-id list. An
            // id with values in both storages ends up with one combined list.
            Dictionary<int, List<DimensionValueData>> data = new();
            // A dimension counts as a reference column when the configuration yields a non-empty
            // column name for it. The query is skipped entirely when there are none.
            IEnumerable<DimensionStructure> referencecolumns = dimensions.Where(x => !string.IsNullOrEmpty(dimensionConfiguration.GetReferenceColumnValue(x)));
            if (referencecolumns.Any())
            {
                GetReferenceColumnDimensionValues(ref data, referencecolumns, dimensionConfiguration, requests.Select(request => request.Id));
            }

            // Normalized dimensions are those the configuration flags as stored in the normalized
            // table. A dimension could match both filters and would then be read twice.
            IEnumerable<DimensionStructure> normalized = dimensions.Where(x => dimensionConfiguration.GetNormalizedColumnValue(x));
            if (normalized.Any())
            {
                GetNormalizedDimensionValues(ref data, normalized, dimensionConfiguration, requests.Select(request => request.Id));
            }

            List<DimensionValue> results = new();
            // Only ids that produced at least one row appear, so the result can be shorter than
            // the request. Callers match entries by Id rather than by position.
            results.AddRange(data.Select(x => new DimensionValue
            {
                Id = x.Key,
                Key = referenceKey,
                Data = x.Value
            }));

            return results;
        }

        /// <summary>
        /// Builds one instance of the configured check type per distinct id and resolves them as a
        /// single batch. A false result means at least one item is not accessible, and the whole
        /// request fails.
        /// </summary>
        private async Task CheckAccess(string requestName, IEnumerable<int> ids, DimensionReferenceKey referenceKey)
        {
            if(string.IsNullOrEmpty(requestName))
            {
                throw new ArgumentNullException(nameof(requestName));
            }

            if(ids == null)
            {
                throw new ArgumentNullException(nameof(ids));
            }

            ids = ids.Distinct();

            // An unresolvable type name gives null, and IsAssignableFrom returns false for null. A
            // wrong name and a type that does not implement the interface therefore both end in
            // the same server exception.
            Type type = Type.GetType(requestName);
            if (!(typeof(IDimensionAccessCheckRequest).IsAssignableFrom(type)))
            {
                throw new WorkBookServerException($"Dimension configuration {referenceKey} has an invalid dimension access check request defined");
            }

            // The typed array is created with the runtime type so that the batch is dispatched as
            // an array of the concrete request type rather than of the interface.
            Array requests = Array.CreateInstance(type, ids.Count());
            var index = 0;
            foreach(var id in ids)
            {
                var checkrequest = ((IDimensionAccessCheckRequest)Activator.CreateInstance(type));
                checkrequest.Id = id;
                requests.SetValue(checkrequest, index);
                index++;
            }

            // The whole batch resolves to one bool. Only true lets the read continue.
            if (await ResolveAsync<bool>(requests))
            {
                return;
            }

            throw new WorkBookMessageException("You do not have access to view dimension values for one or more of the requested items");
        }

        /// <summary>
        /// Reads every reference-column value for the given ids in one SELECT. It appends one entry
        /// per reference column for each row found, including null values, to the shared
        /// dictionary.
        /// </summary>
        private void GetReferenceColumnDimensionValues(ref Dictionary<int, List<DimensionValueData>> data, IEnumerable<DimensionStructure> referencecolumns, DimensionReferenceConfiguration dimensionConfiguration, IEnumerable<int> ids)
        {
            IOrmLiteDialectProvider dialectProvider = Db.GetDialectProvider();
            // Maps each reference column name to its dimension id, so a column read back from the
            // result set can be turned into a dimension Number.
            Dictionary<string, int> values = referencecolumns.ToDictionary(x => new KeyValuePair<string, int>(dimensionConfiguration.GetReferenceColumnValue(x), x.Id));

            using IDbCommand command = Db.OpenCommand();

            // Placeholders are replaced by text. Only names from the configuration, passed through
            // the dialect's quoting, go into the SQL, while the ids go in as a parameter.
            command.CommandText = @"SELECT {ReferenceColumnNames}, {IdColumnName} AS [Id] FROM {TableName} INNER JOIN #Ids AS I ON I.IDValue = {TableName}.{IdColumnName}";
            command.CommandText = command.CommandText.Replace("{ReferenceColumnNames}", string.Join(", ", referencecolumns.Select(x => dialectProvider.GetQuotedColumnName(dimensionConfiguration.GetReferenceColumnValue(x)))));
            command.CommandText = command.CommandText.Replace("{IdColumnName}", dialectProvider.GetQuotedColumnName(dimensionConfiguration.IdColumnName));
            command.CommandText = command.CommandText.Replace("{TableName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.TableName));
            // The ids are passed as the Ids parameter and joined as #Ids on IDValue, so ids
            // without a row in the table simply return nothing.
            command.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("Ids", ids));

            // The global OrmLite BeforeExecFilter is invoked by hand because the command is
            // executed directly rather than through OrmLite's own APIs.
            OrmLiteConfig.BeforeExecFilter?.Invoke(command);
            using IDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // The select list puts every reference column first in the order of
                // referencecolumns and then the id. With two reference columns, FieldCount is 3
                // and the id is read from index 2.
                var docNumber = reader.GetInt32(reader.FieldCount - 1);// This must always be the last parameter as there are a variable number of parameters the id is always the last one

                if (!data.ContainsKey(docNumber))
                {
                    data.Add(docNumber, new List<DimensionValueData>());
                }

                // The loop stops before the last field so that the id column is not treated as a
                // dimension. Each column name read back is looked up in values to get its
                // dimension Number.
                for (var i = 0; i < reader.FieldCount - 1; i++)
                {
                    data[docNumber].Add(new DimensionValueData
                    {
                        Number = values[reader.GetName(i)],
                        Value = !reader.IsDBNull(i) ? reader.GetInt32(i) : null
                    });
                }
            }
        }
        /// <summary>
        /// Reads the normalized storage in one query and appends one entry per (id, dimension) row
        /// found. The rows are limited both to the requested ids and to the normalized dimension
        /// ids.
        /// </summary>
        private void GetNormalizedDimensionValues(ref Dictionary<int, List<DimensionValueData>> data, IEnumerable<DimensionStructure> normalized, DimensionReferenceConfiguration dimensionConfiguration, IEnumerable<int> ids)
        {
            IOrmLiteDialectProvider dialectProvider = Db.GetDialectProvider();

            using IDbCommand command = Db.OpenCommand();

            // The second join against #Dimensions keeps rows for dimensions that are not
            // normalized out of the result, even when the table holds them.
            command.CommandText = @"SELECT {NormalizedIdColumnName} AS [Id], {NormalizedDimensionColumnName} AS [Number], {NormalizedValueColumnName} AS [Value] FROM {NormalizedTableName} INNER JOIN #Ids I ON I.IDValue = {NormalizedTableName}.{NormalizedIdColumnName} INNER JOIN #Dimensions D ON D.IDValue = {NormalizedTableName}.{NormalizedDimensionColumnName}";
            command.CommandText = command.CommandText.Replace("{NormalizedTableName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedTableName));
            command.CommandText = command.CommandText.Replace("{NormalizedValueColumnName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedValueColumnName));
            command.CommandText = command.CommandText.Replace("{NormalizedIdColumnName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedIdColumnName));
            command.CommandText = command.CommandText.Replace("{NormalizedDimensionColumnName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedDimensionColumnName));
            command.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("Ids", ids));
            command.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("Dimensions", normalized.Select(x => x.Id)));

            OrmLiteConfig.BeforeExecFilter?.Invoke(command);
            using IDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // The fixed column order is Id, then Number, then Value, matching the aliases in
                // the select list. That is why the ordinals 0, 1 and 2 are used here.
                var docNumber = reader.GetInt32(0);
                if (!data.ContainsKey(docNumber))
                {
                    data.Add(docNumber, new List<DimensionValueData>());
                }

                data[docNumber].Add(new DimensionValueData
                {
                    Number = reader.GetInt32(1),
                    Value = !reader.IsDBNull(2) ? reader.GetInt32(2) : null
                });
            }
        }

        /// <summary>
        /// Dimension structures are resolved per configuration. onlyOptional defaults to true,
        /// which Post relies on, while reads pass false explicitly.
        /// </summary>
        private async Task<List<DimensionStructure>> getDimensionStructures(DimensionReferenceConfiguration dimensionConfiguration, bool onlyOptional = true)
        {
            return await ResolveAsync<List<DimensionStructure>>(new DimensionStructureInternalRequest { DimensionConfiguration = dimensionConfiguration, OnlyOptional = onlyOptional });
        }

        /// <summary>
        /// Single-item save through the batch path. It returns the first re-read value, or null
        /// when the item has no stored rows after the save.
        /// </summary>
        public async Task<DimensionValue> Post(DimensionValue request)
        {
            var res = await Post([request]);
            return res.FirstOrDefault();
        }

        /// <summary>
        /// Batch save. It validates the batch, reads the current values, and works out which (id,
        /// dimension) pairs really change. It then runs the edit and option checks on those pairs
        /// only. Both storages are written and the changed event raised inside a transaction,
        /// channels are notified, and the freshly read values are returned.
        /// </summary>
        public async Task<List<DimensionValue>> Post(DimensionValue[] request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            if (request.Length == 0)
            {
                return new List<DimensionValue>();
            }

            // Mixed keys are rejected before the null check. A batch with one null key and one
            // non-null key therefore fails here as two groups.
            if (request.GroupBy(x => x.Key).Count() > 1)
            {
                throw new WorkBookServerException("Only one key can be used per batch");
            }

            if (request.Any(x => x.Key == null))
            {
                throw new ArgumentNullException("Key");
            }

            if (request.Any(x => x.Id <= 0))
            {
                throw new ArgumentOutOfRangeException("Id");
            }

            // Every item must carry at least one value. Clearing a value is expressed by an entry
            // whose Value is null, not by an empty Data list.
            if(request.Any(x => x.Data == null || x.Data.Count == 0))
            {
                throw new ArgumentNullException("Data", "Data must contain elements");
            }

            var referenceKey = request.First().Key;
            DimensionReferenceConfiguration dimensionConfiguration = await ResolveAsync<DimensionReferenceConfiguration>(new DimensionReferenceConfigurationRequest { Id = referenceKey });
            IOrmLiteDialectProvider dialectProvider = Db.GetDialectProvider();
            // Only optional structures are fetched here, so entries for other dimension ids fall
            // out of the dimensions filter and are not saved.
            List<DimensionStructure> arr = await getDimensionStructures(dimensionConfiguration);
            // Keeps the structures whose id appears in any item's data anywhere in the batch. The
            // save methods then use this one set for every item.
            var dimensions = arr.Where(x => request.Select(r => r.Data).SelectMany(y => y).Select(y => y.Number).Contains(x.Id)).ToArray();

            if(!dimensions.Any())
            {
                // The message lists every requested dimension number, not only the unknown ones,
                // because here none of them matched.
                throw new InvalidOperationException($"The dimension id: {string.Join(" ,", request.Select(r => r.Data).SelectMany(x => x).Select(x => x.Number))} are not valid for the scope: {referenceKey}");
            }

            // #Checks START
            if (string.IsNullOrEmpty(dimensionConfiguration.EditCheckRequestName))
            {
                throw new WorkBookServerException($"Dimension configuration {referenceKey} does not have an edit check request name set");
            }

            // We use get here as this will get the current values from the database and merge them with the request list
            // this wil then contain the current value and the value requested for the Number/id
            Dictionary<int, ChangesDictionaryAndCompanyId> changes = new();
            // This read performs the access check, so a caller without read access fails before
            // any edit logic runs. An id with no stored rows has no entry here and contributes no
            // changes.
            var dbDimensionValues = (await Get(request.Select(x => new DimensionValuesRequest { Id = x.Id, Key = x.Key }).ToArray())).ToDictionary(x => x.Id);
            // Left join of stored values with requested values on (Id, Number), taking the
            // requested entry when there is one and the stored entry otherwise. For example,
            // stored {1:10, 2:20} and requested {2:30} give {1:10, 2:30}. A requested Number with
            // no stored row is not part of the merge.
            var newvalues = dbDimensionValues.SelectMany(x => x.Value.Data.Select(y => new { x.Key, y.Number, y }))
                .GroupJoin(request.ToDictionary(x => x.Id).SelectMany(x => x.Value.Data.Select(y => new { x.Key, y.Number, y })), o => new { o.Key, o.Number }, n1 => new { n1.Key, n1.Number }, (o, n2) => new { o, n2 })
                .SelectMany(c => c.n2.DefaultIfEmpty(), (c, n) => n ?? c.o)
                .GroupBy(x => x.Key)
                .ToDictionary(x => x.Key, y => y.Select(z => z.y).ToList());
            // Old values must be added before new values. Both calls fill the same
            // DimensionValueChange objects, so the order decides which side each value lands on.
            AddToDimensionValueChangeDictionary(changes, dbDimensionValues.ToDictionary(x => x.Key, x => x.Value.Data), true);
            AddToDimensionValueChangeDictionary(changes, newvalues, false);

            // Only keep those that has a change
            Dictionary<int, ChangesDictionaryAndCompanyId> temp = new();
            foreach (KeyValuePair<int, ChangesDictionaryAndCompanyId> change in changes)
            {
                // Nullable comparison treats null to null as unchanged and null to 5 as changed.
                // In the example above, only dimension 2 (20 to 30) survives.
                IEnumerable<KeyValuePair<int, DimensionValueChange>> values = change.Value.Changes.Where(x => x.Value.OldValue != x.Value.NewValue);
                if (values.Any())
                {
                    ChangesDictionaryAndCompanyId changesAndCompanyId = new()
                    {
                        Changes = values.ToDictionary(x => x.Key, x => x.Value),
                        CompanyId = change.Value.CompanyId
                    };
                    temp.Add(change.Key, changesAndCompanyId);
                }
            }
            // From here on, changes holds only items and dimensions whose value really differs.
            // Edit checks and events therefore see no unchanged entries.
            changes = temp;

            // We no longer have any changes
            if (changes.Count == 0)
            {
                // With nothing to change, the current stored values are returned at once. Edit
                // checks, saves, events and notifications are all skipped.
                return dbDimensionValues.Values.ToList();
            }
            
            foreach (KeyValuePair<int, ChangesDictionaryAndCompanyId> change in changes)
            {
                var changeObject = change.Value;
                // Each changed item is checked separately, and the check writes the item's company
                // id into changeObject. The option check below depends on that company id.
                await this.CheckEditAndGetCompanyId(dimensionConfiguration.EditCheckRequestName, change.Key, referenceKey, changeObject);
            }

            // Flattens every changed pair together with its item's company id, so that the option
            // check can group them by dimension and company.
            List<DimensionValueChangeWrapper> changesList = changes.SelectMany(x => x.Value.Changes.Select(y => new DimensionValueChangeWrapper { CompanyId = x.Value.CompanyId, Number = y.Key, Change = y.Value })).ToList();
            // Called for its exceptions only: any missing, company-disabled or inactive option
            // throws here, before anything is written.
            await Get(new DimensionValuesCheckMultiRequest { Changes = changesList });
            // #Checks END

            await CreateTransactionAsync(async () =>
            {            
                // The saves write every value in the request, not only the changed ones. They run
                // before the changed event inside the same transaction callback.
                await SaveReferenceColumnDimensionValues(dimensions, dimensionConfiguration, request);
                await SaveNormalisedDimensionValues(dimensions, dimensionConfiguration, request);
                // The event receives the filtered changes together with the full merged value list
                // for each item.
                await TriggerChangedEvent(dimensionConfiguration.ChangedEventRequestName, referenceKey, changes, newvalues);
            });

            // Notifications go out only after the transaction callback has completed, and there is
            // one DimensionUpdated message for each requested item.
            SendToChannel("DimensionUpdated", request.Select(x => new { ActionType = "Update", ReferenceKey = referenceKey, x.Id }));
            if (DimensionReferenceKey.Job == referenceKey)
            {
                // For jobs, the current status of each job is read in one query so that each job
                // notification can carry it. Jobs not found get a null status.
                var jobStatusQuery = Db.From<Job>();
                jobStatusQuery.Select(x => new { x.Id, x.StatusId });
                jobStatusQuery.WBIn(x => (int?)x.Id, request.Select(x => x.Id));
                var jobStatuses = (await Db.WBSelectAsync(jobStatusQuery)).ToDictionary(x => x.Id, y => y.StatusId);
                SendToChannel<int>(request.Select(x => new JobUpdatedNotification(x.Id, jobStatuses.TryGetValue(x.Id, out int jobstatusid) ? jobstatusid : null, NotificationType.Update)).ToList());
            }

            if (DimensionReferenceKey.Pipeline == referenceKey)
            {
                SendToChannel("PipelineUpdated", request.Select(x => new { x.Id, ActionType = "Update" }));
            }

            // Re-reads the saved items through the normal read path, which repeats the access
            // check, so the caller sees the stored state.
            return await Get(request.Select(x => new DimensionValuesRequest { Id = x.Id, Key = x.Key }).ToArray());
        }

        /// <summary>
        /// Builds one instance of the configured event type per changed item and posts them as one
        /// in-process batch. When no event type is configured, nothing is raised.
        /// </summary>
        private async Task TriggerChangedEvent(string changedEventRequestName, DimensionReferenceKey referenceKey, Dictionary<int, ChangesDictionaryAndCompanyId> changes, Dictionary<int, List<DimensionValueData>> newvalues)
        {
            if (string.IsNullOrEmpty(changedEventRequestName))
            {
                return;
            }

            // As in CheckAccess, a null type from an unknown name fails IsAssignableFrom and ends
            // in this server exception.
            Type type = Type.GetType(changedEventRequestName);
            if (!(typeof(IDimensionEditChangedEventRequest).IsAssignableFrom(type)))
            {
                throw new WorkBookServerException($"Dimension configuration {referenceKey} has an invalid dimension changed event request defined");
            }

            Array requests = Array.CreateInstance(type, changes.Keys.Count);
            var index = 0;
            foreach (KeyValuePair<int, ChangesDictionaryAndCompanyId> change in changes)
            {
                var request = ((IDimensionEditChangedEventRequest)Activator.CreateInstance(type));
                request.Id = change.Key;
                request.Changes = change.Value.Changes;
                // newvalues comes from the merge and has an entry for every id that had stored
                // rows. The null branch covers an id without one.
                request.DimensionValues = newvalues.ContainsKey(change.Key) ? newvalues[change.Key] : null;
                requests.SetValue(request, index);
                index++;
            }

            _connectionReuser.ReuseConnection();
            // The batch is resolved as a POST so that the event handlers run on the POST route for
            // the request type.
            await RunInProcessAsync(async () => await ResolveAsync(requests, "POST"));
        }

        /// <summary>
        /// Validates new option values for each (dimension, company) group: every option must
        /// exist, be enabled for the company when there is one, and be active. The first failing
        /// group throws a message exception; otherwise the result is true.
        /// </summary>
        public async Task<bool> Get(DimensionValuesCheckMultiRequest request)
        {
            foreach (var dim in request.Changes.GroupBy(x => new { Number = x.Number, CompanyId = x.CompanyId }))
            {
                // Null new values mean the value is being cleared, so they are left out and never
                // checked against options.
                var newvalues = dim.Where(x => x.Change.NewValue != null).Select(x => x.Change.NewValue.Value).ToList();

                // Check status of dimension values START

                // Get all option values
                var options = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsFilterRequest { DimensionId = dim.Key.Number, Ids = newvalues }, "POST");

                // Get missing dimension options
                var missingOptions = newvalues.Except(options.Select(x => x.Id));

                // If more than zero it is an error as all options must exist
                if (missingOptions.Any())
                {
                    DimensionDto dimension = await ResolveAsync<DimensionDto>(new DimensionRequest { Id = dim.Key.Number });
                    throw new WorkBookMessageException(string.Format(this.GetMessage(MessageEnum.DimensionOptionsNotFound), missingOptions.Join(", "), dimension?.Name + " (" + dim.Key.Number.ToString() + ")"), MessageEnum.DimensionOptionsNotFound);
                }

                // Check that all options are enabled for the company
                if (dim.Key.CompanyId != null)
                {
                    // An option with no CompanyId is shared and counts as enabled for every
                    // company. Otherwise the option's company must match this group's company.
                    HashSet<int> companyEnabledOptions = options.Where(x => x.CompanyId == null || x.CompanyId == dim.Key.CompanyId).Select(x => x.Id).ToWBHashSet();
                    if (newvalues.Any(x => !companyEnabledOptions.Contains(x)))
                    {
                        DimensionDto dimension = await ResolveAsync<DimensionDto>(new DimensionRequest { Id = dim.Key.Number });
                        string companyname = await Db.ScalarAsync<string>(Db.From<Company>().Where(x => x.Id == dim.Key.CompanyId).Select(x => x.Name));
                        var companyTemporaryEnabledOptionsNames = newvalues.Where(x => !companyEnabledOptions.Contains(x)).Join(options, x => x, y => y.Id, (x, y) => $"{y.Name} ({y.Id})").Distinct();
                        throw new WorkBookMessageException(string.Format(this.GetMessage(MessageEnum.DimensionOptionsNotEnabledForCompany), companyTemporaryEnabledOptionsNames.Join(", "), dimension?.Name + " (" + dim.Key.Number.ToString() + ")", companyname), MessageEnum.DimensionOptionsNotEnabledForCompany);
                    }
                }

                // Check that ALL options are active (for NO-Company or Company)
                HashSet<int> activeOptions = options.Where(x => x.Active.GetValueOrDefault(true)).Select(x => x.Id).ToWBHashSet();
                if (newvalues.Any(x => !activeOptions.Contains(x)))
                {
                    DimensionDto dimension = await ResolveAsync<DimensionDto>(new DimensionRequest { Id = dim.Key.Number });
                    var inactiveOptions = newvalues.Where(x => !activeOptions.Contains(x)).Join(options, x => x, y => y.Id, (x, y) => new { y.Id, y.Name }).Distinct().Select(x => x.Name + " (" + x.Id.ToString() + ")");
                    throw new WorkBookMessageException(string.Format(this.GetMessage(MessageEnum.DimensionOptionsInactive), inactiveOptions.Join(", "), dimension?.Name + " (" + dim.Key.Number.ToString() + ")"), MessageEnum.DimensionOptionsInactive);
                }

                // Check status of dimension values END
            }

            return true;
        }

        /// <summary>
        /// Single-company variant: it wraps every change with the request's CompanyId and reuses
        /// the multi-check.
        /// </summary>
        public async Task<bool> Get(DimensionValuesCheckRequest request)
        {
            var changes = request.Changes.Select(x => new DimensionValueChangeWrapper { CompanyId = request.CompanyId, Number = x.Key, Change = x.Value }).ToList();
            return await Get(new DimensionValuesCheckMultiRequest { Changes = changes });
        }

        /// <summary>
        /// Builds the configured edit-check request for one item with its filtered changes and
        /// resolves it. The company id from the response is stored on changesObject for the later
        /// option check.
        /// </summary>
        private async Task CheckEditAndGetCompanyId(string requestName, int id, DimensionReferenceKey referenceKey, ChangesDictionaryAndCompanyId changesObject)
        {
            var changes = changesObject.Changes;
            if (string.IsNullOrEmpty(requestName))
            {
                throw new ArgumentNullException("request");
            }

            Type type = Type.GetType(requestName);
            if (!(typeof(IDimensionEditCheckRequest).IsAssignableFrom(type)))
            {
                throw new WorkBookServerException($"Dimension configuration {referenceKey} has an invalid dimension edit check request defined");
            }

            IDimensionEditCheckRequest request = ((IDimensionEditCheckRequest)Activator.CreateInstance(type));
            request.Id = id;
            request.Changes = changes;

            DimensionEditCheckResponse response = null;
            if (type == typeof(DimensionEditCheckCreditorInvoiceRequest))
            {
                response = await ResolveAsync<DimensionEditCheckResponse>(request);
            }
            else
            {
                response = await ResolveAsync<DimensionEditCheckResponse>(request);
            }

            // A null response cannot supply a company id, so the save is stopped here rather than
            // continuing with an unset company.
            if (response == null)
            {
                throw new InvalidOperationException("Invalid dimension edit check response received");
            }

            changesObject.CompanyId = response.CompanyId;
        }

        /// <summary>
        /// Merges one side of the comparison into changesDict, creating the per-item and
        /// per-dimension entries as needed. oldValue decides whether each value is written as
        /// OldValue or as NewValue.
        /// </summary>
        private void AddToDimensionValueChangeDictionary(Dictionary<int, ChangesDictionaryAndCompanyId> changesDict, Dictionary<int, List<DimensionValueData>> dataDict, bool oldValue)
        {
            foreach (KeyValuePair<int, List<DimensionValueData>> dimensionvalues in dataDict)
            {
                if (!changesDict.ContainsKey(dimensionvalues.Key))
                {
                    changesDict[dimensionvalues.Key] = new ChangesDictionaryAndCompanyId { Changes = new Dictionary<int, DimensionValueChange>()};
                }

                Dictionary<int, DimensionValueChange> changesDictInner = changesDict[dimensionvalues.Key].Changes;

                foreach (DimensionValueData dimensionvalue in dimensionvalues.Value)
                {
                    if (!changesDictInner.ContainsKey(dimensionvalue.Number))
                    {
                        changesDictInner[dimensionvalue.Number] = new DimensionValueChange();
                    }

                    if (oldValue)
                    {
                        changesDictInner[dimensionvalue.Number].OldValue = dimensionvalue.Value;
                    }
                    else
                    {
                        changesDictInner[dimensionvalue.Number].NewValue = dimensionvalue.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Issues one UPDATE per item that sets every reference column of the batch's dimensions.
        /// Each item must therefore carry exactly one entry for each such dimension, or Single
        /// throws.
        /// </summary>
        private async Task SaveReferenceColumnDimensionValues(DimensionStructure[] dimensions, DimensionReferenceConfiguration dimensionConfiguration, DimensionValue[] requests)
        {
            IEnumerable<DimensionStructure> referencecolumns = dimensions.Where(x => !string.IsNullOrEmpty(dimensionConfiguration.GetReferenceColumnValue(x)));
            if (referencecolumns.Any())
            {
                IOrmLiteDialectProvider dialectProvider = Db.GetDialectProvider();
                // Column name to dimension id, built the same way as in the reference-column read.
                Dictionary<string, int> values = referencecolumns.ToDictionary(x => new KeyValuePair<string, int>(dimensionConfiguration.GetReferenceColumnValue(x), x.Id));

                foreach (var request in requests)
                {
                    using IDbCommand command = Db.OpenCommand();
                    command.CommandText = @"UPDATE {TableName} SET {ReferenceColumnNames = Values} WHERE {IdColumnName} = @Id";
                    command.CommandText = command.CommandText.Replace("{TableName}", dialectProvider.GetQuotedColumnName(dimensionConfiguration.TableName));
                    // Each column gets a parameter named after its dimension id. For example,
                    // dimension 12 gives "column = @12", filled by the loop below.
                    command.CommandText = command.CommandText.Replace("{ReferenceColumnNames = Values}", string.Join(", ", referencecolumns.Select(x => $"{dialectProvider.GetQuotedColumnName(dimensionConfiguration.GetReferenceColumnValue(x))} = @{x.Id}")));
                    command.CommandText = command.CommandText.Replace("{IdColumnName}", dialectProvider.GetQuotedColumnName(dimensionConfiguration.IdColumnName));
                    command.Parameters.Add(CreateSqlParameter("Id", SqlDbType.Int, request.Id, ParameterDirection.Input, 0, 0, 0));

                    foreach (var dimension in referencecolumns)
                    {
                        IDbDataParameter parameter = command.CreateParameter();
                        parameter.ParameterName = dimension.Id.ToString();
                        // A null value is sent as DBNull so that the column is cleared rather than
                        // left out of the UPDATE.
                        parameter.Value = (object)request.Data.Single(x => x.Number == dimension.Id).Value ?? DBNull.Value;
                        parameter.DbType = DbType.Int32;
                        command.Parameters.Add(parameter);
                    }

                    await command.ExecuteNonQueryAsync();
                }
            }
        }

        private async Task SaveNormalisedDimensionValues(DimensionStructure[] dimensions, DimensionReferenceConfiguration dimensionConfiguration, DimensionValue[] requests)
        {
            // Pairs each item's entries with the normalized dimensions by Number, giving (item id,
            // dimension, value) triples. When there are none, no SQL is sent.
            var normalizedVAlues = requests.SelectMany(r => r.Data.Select(z => new { Id = r.Id, z.Number, z.Value })).Join(dimensions.Where(x => dimensionConfiguration.GetNormalizedColumnValue(x)), x => x.Number, y => y.Id, (x, y) => new { x.Id, x.Number, x.Value });
            if (normalizedVAlues.Any())
            {
                IOrmLiteDialectProvider dialectProvider = Db.GetDialectProvider();

                using IDbCommand command = Db.OpenCommand();
                // An UPDATE with a join only changes existing (id, dimension) rows. A pair with no
                // row in the normalized table is not created by this statement.
                command.CommandText = @"UPDATE T SET T.{NormalizedValueColumnName} = V.Id3 FROM {NormalizedTableName} T INNER JOIN #Values V ON T.{NormalizedIdColumnName} = V.Id1 AND T.{NormalizedDimensionColumnName} = V.Id2";
                command.CommandText = command.CommandText.Replace("{NormalizedTableName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedTableName));
                command.CommandText = command.CommandText.Replace("{NormalizedValueColumnName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedValueColumnName));
                command.CommandText = command.CommandText.Replace("{NormalizedIdColumnName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedIdColumnName));
                command.CommandText = command.CommandText.Replace("{NormalizedDimensionColumnName}", dialectProvider.GetQuotedTableName(dimensionConfiguration.NormalizedDimensionColumnName));

                // Id1, Id2 and Id3 carry the item id, dimension number and value, matching V.Id1,
                // V.Id2 and V.Id3 in the statement.
                var values = normalizedVAlues.Select(x => new WBMultiValues
                {
                    Id1 = x.Id,
                    Id2 = x.Number,
                    Id3 = x.Value
                });
                command.Parameters.Add(WBIds.CreateMultiUniqueValuesSqlParameter("Values", values));
                await command.ExecNonQueryAsync();
            }
        }

        /// <summary>
        /// Job wrappers fix the key to Job and reuse the generic read, including its access check.
        /// </summary>
        public async Task<DimensionValue> Get(JobDimensionValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.Job });
        }

        /// <summary>
        /// Batched job read. It returns the same list as the generic batch read, typed as object.
        /// </summary>
        public async Task<object> Get(JobDimensionValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.Job }).ToArray());
        }

        /// <summary>
        /// Ledger requests read values stored under the Budget reference key.
        /// </summary>
        public async Task<DimensionValue> Get(LedgerDimensionValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.Budget });
        }

        public async Task<object> Get(LedgerDimensionValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.Budget }).ToArray());
        }

        /// <summary>
        /// Pipeline wrappers fix the key to Pipeline. Post also raises PipelineUpdated for this
        /// key.
        /// </summary>
        public async Task<DimensionValue> Get(PipelineDimensionValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.Pipeline });
        }

        public async Task<object> Get(PipelineDimensionValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.Pipeline }).ToArray());
        }

        /// <summary>
        /// Creditor invoice reads use the CreditorInvoice key.
        /// </summary>
        public async Task<DimensionValue> Get(CreditorInvoiceDimensionsGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.CreditorInvoice });
        }

        public async Task<List<DimensionValue>> Get(CreditorInvoiceDimensionsGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.CreditorInvoice }).ToArray());
        }

        /// <summary>
        /// Invoice line reads use the InvoiceLine key.
        /// </summary>
        public async Task<DimensionValue> Get(InvoiceLineDimensionsGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.InvoiceLine });
        }

        public async Task<List<DimensionValue>> Get(InvoiceLineDimensionsGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.InvoiceLine }).ToArray());
        }

        /// <summary>
        /// Price line reads use the PriceLine key.
        /// </summary>
        public async Task<DimensionValue> Get(PriceLineDimensionsGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.PriceLine });
        }

        public async Task<List<DimensionValue>> Get(PriceLineDimensionsGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.PriceLine }).ToArray());
        }

        /// <summary>
        /// Goes through the batch overload below, which uses only Id. JobId is copied but has no
        /// effect on the key or the query, and the result is null when nothing is stored.
        /// </summary>
        public async Task<DimensionValue> Get(AdjustmentLineDimensionsGetValuesRequest request)
        {
            var listValue = await Get([new AdjustmentLineDimensionsGetValuesRequest { Id = request.Id, JobId = request.JobId }]);
            return listValue.FirstOrDefault();
        }

        public async Task<List<DimensionValue>> Get(AdjustmentLineDimensionsGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.AdjustmentLine }).ToArray());
        }

        /// <summary>
        /// Activity default reads use the DimensionActivityDefault key.
        /// </summary>
        public async Task<DimensionValue> Get(DimensionActivityDefaultGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.DimensionActivityDefault });
        }

        public async Task<List<DimensionValue>> Get(DimensionActivityDefaultGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.DimensionActivityDefault }).ToArray());
        }

        /// <summary>
        /// Finance posting reads use the FinancePosting key.
        /// </summary>
        public async Task<DimensionValue> Get(FinancePostingGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.FinancePosting });
        }

        public async Task<List<DimensionValue>> Get(FinancePostingGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.FinancePosting }).ToArray());
        }

        /// <summary>
        /// Account default requests read values under FinancePostingAccountDefault.
        /// </summary>
        public async Task<DimensionValue> Get(FinanceAccountDefaultGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.FinancePostingAccountDefault });
        }

        public async Task<List<DimensionValue>> Get(FinanceAccountDefaultGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.FinancePostingAccountDefault }).ToArray());
        }

        /// <summary>
        /// Subscription setup reads use the Subscription key.
        /// </summary>
        public async Task<DimensionValue> Get(SubscriptionSetupGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.Subscription });
        }

        public async Task<List<DimensionValue>> Get(SubscriptionSetupGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.Subscription }).ToArray());
        }

        /// <summary>
        /// Subscription customer requests read values under CompanyFront.
        /// </summary>
        public async Task<DimensionValue> Get(SubscriptionCustomerGetValuesRequest request)
        {
            return await Get(new DimensionValuesRequest { Id = request.Id, Key = DimensionReferenceKey.CompanyFront });
        }

        public async Task<List<DimensionValue>> Get(SubscriptionCustomerGetValuesRequest[] requests)
        {
            return await Get(requests.Select(x => new DimensionValuesRequest { Id = x.Id, Key = DimensionReferenceKey.CompanyFront }).ToArray());
        }

        /// <summary>
        /// Per-item state carried through Post. Changes is keyed by dimension number, and CompanyId
        /// stays null until the edit check fills it in.
        /// </summary>
        private class ChangesDictionaryAndCompanyId
        {
            public Dictionary<int, DimensionValueChange> Changes { get; set; }

            public int? CompanyId { get; set; }
        }
    }
}
