/*
 * Reads per-resource settings, each keyed by a setting id and a resource id. The single-pair
 * lookup delegates to the batch lookup. The batch lookup validates each distinct setting id and
 * then selects the rows matching the requested pairs in one query. Two further lookups filter
 * either by optional fields or by one exact pair.
 */
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using System;
using System.Threading.Tasks;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public class ResourceSettingService : WorkBookService
    {
        public async Task<ResourceSetting> Get(ResourceSettingRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var setting = await Get(new[] { request });

            // SingleOrDefault returns null when no row matches and throws if the pair matches more
            // than one row.
            return setting.SingleOrDefault();
        }

        public async Task<List<ResourceSetting>>Get(ResourceSettingRequest[] requests)
        {
            // Because of Distinct, a setting id that repeats across requests is validated only
            // once.
            foreach ( var r in requests.Select(x => x.SettingId).Distinct())
            {
                r.Validate();
            }

            var query = Db.From<ResourceSetting>();

            // Each request contributes one pair to the filter, with SettingId as Id1 and
            // ResourceId as Id2.
            query.WBMultiIn(x => (int?)x.SettingId, x => x.ResourceId, requests.Select(x => new WBMultiIds() { Id1 = (int?)x.SettingId, Id2 = (int?)x.ResourceId }));

            return await Db.WBSelectAsync(query);
        }

        public async Task<List<ResourceSetting>>Get(ResourceSettingsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var query = Db.From<ResourceSetting>();

            // Both filters are optional and combine with AND. When neither is set, every setting
            // row is returned.
            if (request.SettingId.HasValue)
            {
                request.SettingId.Value.Validate();
                query.Where(x => (int)x.SettingId == (int)request.SettingId.Value);
            }

            if (request.ResourceId.HasValue)
            {
                query.Where(x => x.ResourceId == request.ResourceId.Value);
            }

            return await Db.SelectAsync(query);
        }

        public async Task<ResourceSetting> Get(ResourceSettingSingleRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            request.SettingId.Validate();

            var query = Db.From<ResourceSetting>();

            query.Where(x => (int)x.SettingId == (int)request.SettingId && x.ResourceId == request.ResourceId);

            return await Db.SingleAsync(query);
        }
    }
}
