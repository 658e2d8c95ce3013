/*
 * Handles reads, creates, updates and deletes of standard descriptions for authenticated users
 * with the Employee role. Reads query the table directly. Creates place the new row after the
 * others of its type. Single and batch updates become patch requests that all go through the array
 * Patch overload, which checks settings access, validates and executes each patch, then re-reads
 * the row. Both Delete methods go through the array overload, and every write method checks
 * settings access before changing data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Settings.StandardDescriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.StandardDescriptions;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

namespace WorkBook.Settings.Module.Services.StandardDescriptions
{
    [Authenticate]
    [RequiredRole("Employee")]
    internal class StandardDescriptionService : WorkBookService
    {
        /// <summary>
        ///     Get all standard descriptions of a specific type
        /// </summary>
        public async Task<List<StandardDescription>> Get(StandardDescriptionsRequest request)
        {
            // Returns every description whose Type matches the request, or an empty list when none
            // match.
            return await Db.SelectAsync<StandardDescription>(x => x.Type == request.Type);
        }


        /// <summary>
        ///     Get a standard description by id
        /// </summary>
        public async Task<StandardDescription> Get(StandardDescriptionRequest request)
        {
            return await Db.SingleByIdAsync<StandardDescription>(request.Id);
        }

        public async Task<List<StandardDescription>> Get(StandardDescriptionRequest[] request)
        {
            // A null or empty array returns an empty list without querying the database.
            if (request == null || request.Length == 0) return new List<StandardDescription>();
            var q = Db.From<StandardDescription>();
            // Limits the query to the ids carried by the requests.
            q.WBIn(x => x.Id, request.Select(u => u.Id));
            return await Db.WBSelectAsync(q);
        }

        /// <summary>
        ///     Create new standard description
        /// </summary>
        public async Task<StandardDescription> Put(StandardDescription request)
        {
            // The access check runs before validation, so callers without settings access fail
            // even with a valid name.
            await CheckAccessToSettings((int?)null, true);
            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException("Please enter a valid name.");
            // Names of 249 characters or more are rejected here on insert.
            if (request.Name.Length >= 249)
                throw new WorkBookMessageException("Entered name was too long.");

            var q = Db.From<StandardDescription>()
                .Where(x => x.Type == request.Type);
            // Sorting descending by SortIndex makes the returned row the highest index within this
            // type.
            var maxSortIndex =
                await Db.SingleAsync(q.OrderByDescending(x => x.SortIndex));
            // If the highest index for the type is 5, the new row gets 6; if the type has no rows
            // yet, it starts at 1.
            request.SortIndex = maxSortIndex != null ? maxSortIndex.SortIndex + 1 : 1;

            request.LastUpdatedBy = UserSession.UserId;
            // Passing true makes the insert return the new identity, which is then re-read so the
            // caller gets the stored row.
            var id = (int)await Db.InsertAsync(request, true);
            return await Get(new StandardDescriptionRequest {Id = id});
        }



        /// <summary>
        ///     Update standard description
        /// </summary>
        public async Task<StandardDescription> Post(StandardDescription request)
        {
            // A full update is turned into a patch so it passes the same checks as any other
            // patch.
            return await Patch(new StandardDescriptionPatchRequest()
            {
                Patch = CreatePatchDictionary(request, false)
            });
        }

        /// <summary>
        ///     Update standard descriptions (Batch)
        /// </summary>
        public async Task<List<StandardDescription>> Post(StandardDescription[] request)
        {
            var requests = new StandardDescriptionPatchRequest[request.Length];

            for (var i = 0; i < request.Length; i++)
            {
                requests[i] = new StandardDescriptionPatchRequest
                {
                    Patch = CreatePatchDictionary(request[i], false)
                };
            }

            return await Patch(requests);
        }

        public async Task<StandardDescription> Patch(StandardDescriptionPatchRequest request)
        {
            // Wraps the single patch in an array and returns the only result.
            return (await Patch(new[] { request }))[0];
        }
        public async Task<List<StandardDescription>> Patch(StandardDescriptionPatchRequest[] request)
        {
            // One access check covers the whole batch.
            await CheckAccessToSettings((int?)null, true);
            var ret = new List<StandardDescription>();
            // Items run in order, and an exception on one item stops the loop, so the items after
            // it are not processed.
            for (var i = 0; i < request.Length; i++)
            {
                var po = await this.PatchObject<StandardDescription>(_userSessionProvider, request[i].Patch);

                // Compares the stored row with the patched values, so a patch that changes Type is
                // refused.
                if (po.Current.Type != po.Original.Type)
                    throw new ArgumentException("Cannot change type of standard description.");

                if (string.IsNullOrWhiteSpace(po.Current.Name))
                    throw new WorkBookMessageException("Please enter a valid name.");
                // Patched names of 199 characters or more are rejected.
                if (po.Current.Name.Length >= 199)
                    throw new WorkBookMessageException("Entered name was too long.");

                await po.Execute(false);
                // Each row is re-read after its patch runs, so the results hold the stored values.
                ret.Add(await Get(new StandardDescriptionRequest { Id = po.Current.Id }));
            }
            return ret;
        }

        /// <summary>
        ///     Delete standard description
        /// </summary>
        public async Task<bool> Delete(StandardDescriptionDeleteRequest request)
        {
            return await Delete(new[] { request });
        }

        public async Task<bool> Delete(StandardDescriptionDeleteRequest[] requests)
        {
            await CheckAccessToSettings((int?)null, true);
            // Returns true after the delete without checking how many rows were removed.
            await Db.DeleteByIdsAsync<StandardDescription>(requests.Map(x => x.Id));
            return true;
        }
    }
}
