/*
 * Deletes a material group by id, together with the material group data rows that reference it.
 * The group is loaded first, and a missing id throws before anything is removed. Its child rows
 * are then passed to Delete as an array of delete requests. The group row itself is deleted last.
 */
using ServiceStack;
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Core.AttributeSet;
using WorkBook.Shared.DataAccess.Core;
using ServiceStack.Configuration;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Core.Workflow;
using WorkBook.Shared.DataAccess.Core.Initialisation;
using WorkBook.Shared.DataAccess.Interfaces.Data;
using WorkBook.Shared.DataAccess.Core.Message;
using WorkBook.Shared.DataAccess.Logic;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Caching;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Core.Resource;
using WorkBook.RestEngine.Attributes;
using ARSoft.Tools.Net.Dns;
using System.Security.Cryptography;
using WorkBook.Shared.DataAccess.Core.Travel;
using Microsoft.AspNetCore.Routing;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Services;
using Microsoft.Azure.NotificationHubs;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.Utility.Lookups;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode;
using WorkBook.Resources.DataAccess.Logic.Document;
using WorkBook.Resources.DataAccess.Logic.Address;
using WorkBook.Shared.DataAccess.Core.UserNote;
using WorkBook.Shared.DataAccess.Core.Lookup;
using WorkBook.Core.Logic;
using WorkBook.Core.DataAccess.Initialisation;
using WorkBook.Shared.DataAccess.Job;
using WorkBook.Shared.DataAccess.Resources;
using Patch = ServiceStack.Html.Patch;
using WorkBook.License.Shared;
using WorkBook.Core.DataAccess;
using WorkBook.Core.DataAccess.Logic;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Order matters here: DeleteAsync on the group is reached only after the child Delete call
        /// returns. If that call throws, the group row stays in place.
        /// </summary>
        public async Task DeleteMaterialGroupAsync(MaterialGroupDeleteRequest request)
        {
            // SingleAsync yields null when no group has this id, which the next check handles.
            var record = await Db.SingleAsync<Shared.ServiceModel.DTO.Core.Material.MaterialGroup>(x => x.Id == request.Id);
            if (record == null)
                throw new WorkBookServerException($"The record does not exist");

            // Children are matched on MaterialGroupId against the loaded record's Id, so they are
            // looked up only once the group is confirmed to exist.
            var existing = await Db.SelectAsync<Shared.ServiceModel.DTO.Core.Material.MaterialGroupData>(x => x.MaterialGroupId == record.Id);
            // A null or empty result skips the child delete. For example, three matching rows
            // produce one Delete call with an array of three requests, each carrying only that
            // row's Id.
            if (!existing.IsNullOrEmpty())
                await Delete(existing.Select(x => new Shared.ServiceModel.Requests.Core.Material.MaterialGroupDataDeleteRequest() { Id = x.Id }).ToArray());

            // The group is removed only after its data rows, so no child rows are left pointing at
            // a deleted group.
            await Db.DeleteAsync(record);
        }
    }
}
