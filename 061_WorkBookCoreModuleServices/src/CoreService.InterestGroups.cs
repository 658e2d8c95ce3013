/*
 * Updates, deletes and merges interest groups for the partial CoreService, reading and writing
 * through the OrmLite Db connection. An update validates the name, loads the stored group, rejects
 * a name held by another group, stamps the current user and time, copies the request onto the
 * stored row and saves it. A delete can refuse when the group's interest codes are still linked to
 * resources; otherwise it resolves those links, removes the group's interests and then the group
 * itself. A merge moves each interest of the source group to the target group through the interest
 * Post, then deletes the source group once it is empty. Each change is announced with
 * SendToChannel, giving the id and the change type.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Serialization;

using WorkBook;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
// using WorkBook.Shared.ServiceModel.Interfaces.sqlObjects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interfaces.InterestCode; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Core.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Material;

using WorkBook.Resources.Logic;

using WorkBook.Utility.Abstractions;

using WorkBook.Shared.ServiceModel.DTO.Core;
using System.Data;
using WorkBook.Shared.ServiceModel.Exceptions;
using Microsoft.Extensions.Logging;
// using WorkBook.Shared.ServiceModel.DTO.Core.SystemNotification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interfaces.Core.Attribute; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.Requests.Core.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.Constants;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<InterestGroup> Post(InterestGroup request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Validate all of the fields
            ValidateInterestGroup(request);

            // The stored row is loaded first, so this method only updates and never inserts a new
            // group.
            InterestGroup org =
            await Db.SingleByIdAsync<InterestGroup>(request.Id);

            // An unknown Id fails with a plain Exception rather than a WorkBookMessageException.
            if (org == null)
            {
                throw new Exception("Interest group does not exist");
            }
            else if (await Db.SingleAsync<InterestGroup>(
                Db.From<InterestGroup>()
                .Where(x => x.Id != request.Id && x.Name == request.Name)) != null)
            {
                // The uniqueness query leaves out the group's own Id, so saving a group under its
                // unchanged name passes.
                throw new WorkBookMessageException(GetMessage(MessageEnum.COREMSG_INTERESTGROUP_NOT_UNIQUE), MessageEnum.COREMSG_INTERESTGROUP_NOT_UNIQUE);
            }
            else
            {
                // The audit fields are set on the request before PopulateWith, so they are copied
                // onto the stored row along with the other properties.
                request.UpdateResourceId = UserSession.UserId;
                request.UpdateDate = DateTime.Now;
                org.PopulateWith(request);

                await Db.SaveAsync(org);
            }

            // The notification goes out only after the save has completed.
            SendToChannel("InterestGroupUpdated", new { id = request.Id, type = "Update" });

            // The group is read back from the database, so the caller gets the stored state rather
            // than its own request.
            return await Db.SingleByIdAsync<InterestGroup>(org.Id);
        }

        // server side field validation
        private void ValidateInterestGroup(InterestGroup request)
        {
            // Only null is rejected; an empty or blank name passes this check.
            if (request.Name == null)
            {
                throw new ArgumentNullException("Name");
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(InterestGroupDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The group is joined to its interests and then to the resource links, so each
            // matching row is one resource link of one interest in this group.
            var query = Db.From<InterestGroup>();
            query.Join<InterestGroup, Interest>((x, y) => x.Id == y.GroupId);
            query.Join<Interest, ResourceInterest>((x, y) => x.Id == y.InterestId);

            query.Where<InterestGroup>(x => x.Id == request.Id);

            if (!request.DeleteIfUsed)
            {
                // The count is the number of link rows; for example, two interests each used by
                // three resources give 6.
                long count = await Db.CountAsync(query);
                if (count > 0)
                {
                    throw new WorkBookMessageException($"The interest group has {count} interest codes that are still in use on resources.");
                }
            }

            // The same joined query returns the links that must go before the interests they point
            // to.
            List<ResourceInterest>? resourceInterests = await Db.SelectAsync<ResourceInterest>(query);

            // The links are handed to ResolveAsync with "DELETE" before any interest row is
            // removed.
            await ResolveAsync<bool>(resourceInterests.ToArray(), "DELETE");

            var delete = Db.From<Interest>();
            delete.Join<InterestGroup>((x, y) => x.GroupId == y.Id);
            delete.Where<InterestGroup>(x => x.Id == request.Id);

            // The interest ids are captured before the delete, so notifications can still name
            // them once the rows are gone.
            var deleteIds = await Db.ColumnDistinctAsync<int>(delete.Select(x => x.Id));
            var deleteIdsList = deleteIds.ToList();

            await Db.WBDeleteByIdsAsync<Interest>((await Db.ColumnDistinctAsync<int>(delete.Select(x => x.Id))).ToList(), false);


            // The group row is removed last, after the interests that refer to it.
            await Db.DeleteByIdAsync<InterestGroup>(request.Id);

            SendToChannel("InterestGroupUpdated", new { id = request.Id, type = "Delete" });
            // One InterestUpdated message is sent for each removed interest.
            if (deleteIdsList.Count > 0)
            {
                foreach (var id in deleteIdsList)
                {
                    SendToChannel("InterestUpdated", new { id, type = "Delete" });
                }
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Post(InterestGroupsMergeRequest request)
        {
            // This check reads only the session, so it runs even before the request is checked for
            // null.
            if (UserSession.UserAccountType > 2)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.COREMSG_NOT_SYSTEM_ADMIN_MERGE));
            }

            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // An id of 0 counts as not set.
            if (request.FromGroupId == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.COREMSG_MERGEINTERESTREQUEST_FROM_NOTSET));
            }
            if (request.ToGroupId == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.COREMSG_MERGEINTERESTREQUEST_TO_NOTSET));
            }
            if (request.FromGroupId == request.ToGroupId)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.COREMSG_MERGEINTERESTREQUEST_GROUPS_EQUAL));
            }

            // All interests of the source group are loaded before any of them is moved.
            var fromGroup = await Db.SelectAsync<Interest>(x => x.GroupId == request.FromGroupId);

            foreach (var item in fromGroup)
            {
                // Each interest is saved again through the Post overload for Interest, with only
                // Id, GroupId, Name and the audit fields set, which moves it to the target group.
                await Post(new Interest()
                {
                    Id = item.Id,
                    GroupId = request.ToGroupId,
                    Name = item.Name,
                    UpdateDate = DateTime.Now,
                    UpdateResourceId = UserSession.UserId
                });
            }

            // The result stays false when any interest still belongs to the source group, and that
            // group is then kept.
            bool result = false;

            if (!await Db.ExistsAsync(Db.From<Interest>().Where(x => x.GroupId == request.FromGroupId)))
            {
                // The source group is deleted only when it holds no interests, so the delete finds
                // no links or interests left to remove.
                result = await Delete(new InterestGroupDeleteRequest() { Id = request.FromGroupId });
            }

            return result;
        }
    }
}
