/*
 * Handles three core service requests: patching an attribute detail, updating an interest group,
 * and merging one interest group into another. Each handler writes through the shared Db
 * connection and then announces the change with SendToChannel, passing an event name, the Id and
 * an UpdateType of "Update". Deactivating a detail first clears its attribute's default value and
 * only then executes the patch. A merge moves each interest through the Post(Interest) handler and
 * deletes the source group only if no interest still points to it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ARSoft.Tools.Net;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Logic;
using WorkBook.Core.Logic.Managers.EmailTemplate.Interfaces;
using WorkBook.License.Shared;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Resources.Logic;
using WorkBook.Resources.Logic.Managers.ResourceManager;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Account;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.Backup;
using WorkBook.Shared.ServiceModel.DTO.Core.Credential;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomType;
using WorkBook.Shared.ServiceModel.DTO.Core.Dashboard;
using WorkBook.Shared.ServiceModel.DTO.Core.Encryption;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Core.JobProcessor;
using WorkBook.Shared.ServiceModel.DTO.Core.License;
using WorkBook.Shared.ServiceModel.DTO.Core.Permissions;
using WorkBook.Shared.ServiceModel.DTO.Core.SearchResults;
using WorkBook.Shared.ServiceModel.DTO.Core.Sms;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Account;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute.Filter;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute.Option;
using WorkBook.Shared.ServiceModel.Requests.Core.Authentication;
using WorkBook.Shared.ServiceModel.Requests.Core.Backup;
using WorkBook.Shared.ServiceModel.Requests.Core.Connections;
using WorkBook.Shared.ServiceModel.Requests.Core.CustomType;
using WorkBook.Shared.ServiceModel.Requests.Core.Dashboard;
using WorkBook.Shared.ServiceModel.Requests.Core.Error;
using WorkBook.Shared.ServiceModel.Requests.Core.Forgot;
using WorkBook.Shared.ServiceModel.Requests.Core.Hardware;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Requests.Core.Job;
using WorkBook.Shared.ServiceModel.Requests.Core.KeyValue;
using WorkBook.Shared.ServiceModel.Requests.Core.Permissions;
using WorkBook.Shared.ServiceModel.Requests.Core.Scan;
using WorkBook.Shared.ServiceModel.Requests.Core.Shipments;
using WorkBook.Shared.ServiceModel.Requests.Core.SmsMessenger;
using WorkBook.Shared.ServiceModel.Requests.Core.Sync;
using WorkBook.Shared.ServiceModel.Requests.Core.Totals;
using WorkBook.Shared.Utilities;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        public async Task<AttributeDetail> Patch(AttributeDetailPatchRequest request)
        {
            // PatchObject applies request.Patch to a model that exposes Current values and
            // Changed, and nothing is written until Execute below.
            var model = await this.PatchObject(_userSessionProvider, request.Patch);
            // Only a change into the inactive state counts; activating a detail, or saving one
            // that was already inactive, leaves the attribute alone.
            if (model.Changed(x => x.Active) && !model.Current.Active)
            {
                // The attribute is loaded through the Get handler, and a null result or an empty
                // default skips the clearing.
                var attribute = await this.Get(new AttributeRequest {Id = model.Current.AttributeId});
                if (attribute != null && !attribute.DefaultValue.IsNullOrEmpty())
                {
                    var updateAttribute = new Attribute {DefaultValue = null};
                    // Only the DefaultValue column is written, filtered by the attribute Id, so
                    // the blank Attribute object's other fields never reach the row.
                    await Db.UpdateOnlyFieldsAsync(updateAttribute, 
                        x => x.DefaultValue, where: x => x.Id == model.Current.AttributeId);
                    // This event goes out only when a default value was actually cleared.
                    SendToChannel("PipelineAttributeUpdated", new { Id = model.Current.AttributeId, UpdateType = "Update" });
                }
            }

            // The detail is saved after the attribute update, so if that update throws, the patch
            // is never executed.
            var detail = await model.Execute();

            SendToChannel("PipelineAttributeDetailUpdated", new { Id = model.Current.Id, UpdateType = "Update" });

            return detail;
        }
    }

    public partial class CoreService
    {
        public async Task<InterestGroup> Put(InterestGroup request)
        {
            // The null check must come first, since ValidateInterestGroup and the lookups read
            // from request.
            if (request == null) throw new ArgumentNullException(nameof(request));
            ValidateInterestGroup(request);
            var group = await Db.SingleByIdAsync<InterestGroup>(request.Id);
            if (group == null) throw new Exception("Interest group does not exist");
            // The name must be unique among other groups only. Saving group 5 under its own name
            // passes, but renaming it to a name held by group 7 throws.
            var nameExists = await Db.SingleAsync(Db.From<InterestGroup>().Where(x => x.Id != request.Id && x.Name == request.Name));
            if (nameExists != null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.InterestGroupWithNameAlreadyExists), MessageEnum.InterestGroupWithNameAlreadyExists);

            // The audit fields are set on the request so that PopulateWith carries them onto the
            // stored group.
            request.UpdateResourceId = UserSession.UserId;
            request.UpdateDate = DateTime.Now;

            // Request values are copied over the loaded entity before SaveAsync writes it.
            group.PopulateWith(request);
            await Db.SaveAsync(group);
            SendToChannel("InterestGroupUpdated", new { Id = request.Id, UpdateType = "Update" });
            // The group is read back so the caller receives the stored state.
            return await Db.SingleByIdAsync<InterestGroup>(group.Id);
        }
    }

    public partial class CoreService
    {
        /// <summary>
        /// Account types above 2 are refused before any other check runs.
        /// </summary>
        public async Task<bool> Post(InterestGroupsMergeRequest request)
        {
            // don't allow standard users to merge interest groups
            if (UserSession.UserAccountType > 2)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoInterestGroupAccess));
            }

            if (request == null) throw new ArgumentNullException(nameof(request));
            // Zero is treated as a missing id for both groups, and equal ids are rejected as well.
            if (request.FromGroupId == 0) throw new WorkBookMessageException(GetMessage(MessageEnum.FromGroupIdIsRequired));
            if (request.ToGroupId == 0) throw new WorkBookMessageException(GetMessage(MessageEnum.ToGroupIdIsRequired));
            if(request.FromGroupId == request.ToGroupId) throw new WorkBookMessageException(GetMessage(MessageEnum.FromGroupIdAndToGroupIdCannotBeEqual));
            var interests = await Db.SelectAsync<Interest>(x => x.GroupId == request.FromGroupId);
            foreach (var interest in interests)
            {
                // Each interest keeps its Id and Name and goes through the Post(Interest) handler
                // with the new GroupId and audit fields, one call per interest.
                await Post(new Interest
                {
                    Id = interest.Id,
                    GroupId = request.ToGroupId,
                    Name = interest.Name,
                    UpdateDate = DateTime.Now,
                    UpdateResourceId = UserSession.UserId
                });
            }
            
            var deleted = false;
            // Existence is checked again after the moves, and if any interest is still in the
            // source group, that group is kept.
            var exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<Interest>().Where(x => x.GroupId == request.FromGroupId));
            if (!exists)
            {
                deleted = await Delete(new InterestGroupDeleteRequest { Id = request.FromGroupId });
            }
            // The result is true only when the delete of the emptied source group reports success,
            // and false when interests remain.
            return deleted;
        }
    }
}
