/*
 * Serves authenticated ServiceStack endpoints that read and change guides and the rows linked to
 * them (contents, resources, application elements, group links, groups and group role links)
 * through OrmLite. Reads load guides with their child collections, and the list read narrows them
 * in memory by access role, application or application element. Inserts go through InsertAsync
 * with the new identity, and each Post turns the full object into a patch dictionary and hands it
 * to the matching Patch, so updates share one path. Changing or deleting guide content ends with
 * an Id-only guide patch, which restamps the parent guide and sends a "GuideUpdated" channel
 * message. Most write endpoints refuse callers whose UserAccountType is above 1, and a null
 * account type counts as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Resources.Logic.DataAccess.Repositories.Interfaces; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Module; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// The attribute applies to the whole class, so ServiceStack requires an authenticated session
    /// before any of these endpoints run.
    /// </summary>
    [Authenticate]
    public class GuideService : WorkBookService
    {
        #region Guide

        /// <summary>
        /// Loads the guide together with its references; FirstOrDefault gives null when no guide
        /// has the id.
        /// </summary>
        public async Task<Guide> Get(GuideRequest request)
        {
            return (await Db.LoadSelectAsync<Guide>(x => x.Id == request.Id)).FirstOrDefault();
        }

        public async Task<List<Guide>> Get(GuidesRequest request)
        {
            //Get Guides those are matches criteria belows
            //(Guides -> GuideGroups -> useradcc_group_id )
            //(Guides -> GuideApplicationElements -> application_element_id)
            //(Guides -> GuideApplicationElements(Query, find guides with all ApplicationElement id'as)

            var guides = request.Id > 0
                ? await Db.LoadSelectAsync<Guide>(x => 
                    x.Id == request.Id
                )
                : await Db.LoadSelectAsync(Db.From<Guide>());

            // The children of all selected guides are fetched in one query per child type and
            // grouped in memory, so the number of queries does not grow with the number of guides.
            var guideIds = guides.Select(x => x.Id).ToList();

            var guideContents = await Db.LoadSelectAsync<GuideContent>(x => guideIds.Contains(x.GuideId));
            var guideResources = await Db.LoadSelectAsync<GuideResource>(x => guideIds.Contains(x.GuideId));
            var guideGroupGuides = await Db.LoadSelectAsync<GuideGroupGuide>(x => guideIds.Contains(x.GuideId));
            var guideApplicationElements = await Db.LoadSelectAsync<GuideApplicationElement>(x => guideIds.Contains(x.GuideId));
            
            // Each collection is reassigned from the bulk results, and Where().ToList() yields an
            // empty list rather than null, so the Any calls in the filters below are safe for
            // guides with no children.
            guides.ForEach(x =>
            {
                x.GuideContents = guideContents.Where(y => y.GuideId == x.Id).ToList();
                x.GuideResources = guideResources.Where(y => y.GuideId == x.Id).ToList();
                x.GuideApplicationElements = guideApplicationElements.Where(y => y.GuideId == x.Id).ToList();
                x.GuideGroupGuides = guideGroupGuides.Where(y => y.GuideId == x.Id).ToList();
            });

            // A guide is kept when any of its group links points at a group linked to the role.
            // Example: role 5 is linked to groups 2 and 3, so a guide in group 3 stays and a guide
            // only in group 7 is dropped.
            if ((request.ApplicationAccessRoleId ?? 0) > 0)
            {
                var guideGroupApplicationAccessRoles = await Db.LoadSelectAsync<GuideGroupApplicationAccessRole>(x =>
                    x.ApplicationAccessRoleId == request.ApplicationAccessRoleId
                );

                guides = (from guide in guides
                          where guide.GuideGroupGuides.Any(
                              y => guideGroupApplicationAccessRoles.Select(z => z.GuideGroupId).Contains(y.GuideGroupId)
              )
                          select guide).ToList();
            }

            // The element filter takes precedence. With ApplicationId 4 and ApplicationElementId
            // 9, only the else branch runs and guides are matched on element 9 alone; the
            // application filter applies only when the element id is null or 0.
            if ((request.ApplicationId ?? 0) > 0 && (request.ApplicationElementId ?? 0) == 0)
            {
                guides = (from guide in guides
                          where guide.GuideApplicationElements.Any(
                              y => y.ApplicationId == request.ApplicationId
              )
                          select guide).ToList();
            }
            else if ((request.ApplicationElementId ?? 0) > 0)
            {
                guides = (from guide in guides
                          where guide.GuideApplicationElements.Any(
                              y => y.ApplicationElementId == request.ApplicationElementId
              )
                          select guide).ToList();
            }

            return guides;
        }

        /// <summary>
        /// Inserts a new guide stamped with the current time and user, then reads it back through
        /// Get(GuideRequest) so the result carries its loaded references.
        /// </summary>
        public async Task<Guide> Put(Guide request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            request.UpdateDate = DateTime.UtcNow;
            request.UpdateResourceId = UserSession.UserId;

            // The identity returned by InsertAsync is cast to int before it is used as the new
            // guide's id.
            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            return (await Get(new GuideRequest { Id = id }));
        }

        /// <summary>
        /// Sends a full update through Patch, so it gets the same access check, stamping and
        /// channel notification as a partial patch.
        /// </summary>
        public async Task<Guide> Post(Guide request)
        {
            return await Patch(new GuidePatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<Guide> Patch(GuidePatchRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            // The stamps are set on Current before Execute runs, so they are part of the object
            // that Execute writes and returns.
            var po = await this.PatchObject<Guide>(_userSessionProvider, request.Patch);

            po.Current.UpdateDate = DateTime.UtcNow;
            po.Current.UpdateResourceId = UserSession.UserId;

            var rtn = await po.Execute(true);

            // Listeners receive the guide id and the "Update" operation after the change has been
            // executed.
            SendToChannel("GuideUpdated", new { id = rtn.Id, operation = "Update" });

            return rtn;
        }

        /// <summary>
        /// Removes the guide's child rows first and the guide row last, so no child row still
        /// references a removed guide. The deleted id is returned and broadcast with operation
        /// "Delete".
        /// </summary>
        public async Task<int> Delete(GuideDeleteRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            await Db.DeleteAsync<GuideResource>(x => x.GuideId == request.Id);
            await Db.DeleteAsync<GuideContent>(x => x.GuideId == request.Id);
            await Db.DeleteAsync<GuideApplicationElement>(x => x.GuideId == request.Id);
            await Db.DeleteAsync<GuideGroupGuide>(x => x.GuideId == request.Id);
            await Db.DeleteByIdAsync<Guide>(request.Id);

            SendToChannel("GuideUpdated", new { id = request.Id, operation = "Delete" });

            return request.Id;
        }
        #endregion // Guide
        #region Guide content

        /// <summary>
        /// After the content row is inserted, the parent guide is patched with only its Id. That
        /// touches UpdateDate and UpdateResourceId and sends "GuideUpdated", so the caller also
        /// passes the guide's access check.
        /// </summary>
        public async Task<GuideContent> Put(GuideContent request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            request.Id = id;

            // The nested Patch result is discarded; the inserted content, now holding its new Id,
            // is returned.
            await Patch(new GuidePatchRequest { Patch = new Dictionary<string, string> { { "Id", request.GuideId.ToString() } } });

            return request;
        }

        public async Task<GuideContent> Post(GuideContent request)
        {
            return await Patch(new GuideContentPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<GuideContent> Patch(GuideContentPatchRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var po = await this.PatchObject<GuideContent>(_userSessionProvider, request.Patch);

            var rtn = await po.Execute(true);

            // The guide id is read from the patched object after Execute, so the parent touched is
            // the one the content belongs to once the patch has been applied.
            await Patch(new GuidePatchRequest { Patch = new Dictionary<string, string> { { "Id", po.Current.GuideId.ToString() } } });

            return rtn;
        }

        public async Task<GuideContent> Delete(GuideContent request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            // The row is deleted by Id only, and the parent guide is then touched using the
            // GuideId carried in the request, not a value read from the deleted row.
            await Db.DeleteByIdAsync<GuideContent>(request.Id);

            await Patch(new GuidePatchRequest { Patch = new Dictionary<string, string> { { "Id", request.GuideId.ToString() } } });
            return request;
        }

        #endregion // Guide content

        #region Guide Resource

        /// <summary>
        /// Unlike guide content, inserting or patching a resource does not touch the parent guide
        /// or send a channel message.
        /// </summary>
        public async Task<GuideResource> Put(GuideResource request)
        {
            var id = (int)await Db.InsertAsync(request, selectIdentity: true);
            
            request.Id = id;
            return request;
        }

        public async Task<GuideResource> Post(GuideResource request)
        {
            return await Patch(new GuideResourcePatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<GuideResource> Patch(GuideResourcePatchRequest request)
        {
            var po = await this.PatchObject<GuideResource>(_userSessionProvider, request.Patch);

            var rtn = await po.Execute(true);

            return rtn;
        }

        #endregion // Guide Resource

        #region GuideApplicationElement

        public async Task<GuideApplicationElement> Put(GuideApplicationElement request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            request.Id = id;
            // Both the guide id and the element id are broadcast, so listeners can tell which
            // pairing changed.
            SendToChannel("GuideApplicationElementUpdated", new { guideId = request.GuideId, applicationElementId = request.ApplicationElementId, operation = "Update" });
            return request;
        }

        public async Task<GuideApplicationElement> Post(GuideApplicationElement request)
        {
            return await Patch(new GuideApplicationElementPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<GuideApplicationElement> Patch(GuideApplicationElementPatchRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var po = await this.PatchObject<GuideApplicationElement>(_userSessionProvider, request.Patch);
            var rtn = await po.Execute(true);

            SendToChannel("GuideApplicationElementUpdated", new { guideId = rtn.GuideId, applicationElementId = rtn.ApplicationElementId, operation = "Update" });
            return rtn;
        }
        #endregion // GuideApplicationElement

        #region GuideGroup

        /// <summary>
        /// Reads only the group row by id, without loading any references.
        /// </summary>
        public async Task<GuideGroup> Get(GuideGroupRequest request)
        {
			return await Db.SingleByIdAsync<GuideGroup>(request.Id);
        }

        /// <summary>
        /// Each optional filter adds an inner join whose ON clause already holds the filter value.
        /// When both are set, a group must be linked to the role and to the guide; when neither is
        /// set, all groups are returned.
        /// </summary>
        public async Task<List<GuideGroup>> Get(GuideGroupsRequest request)
        {
            var s = Db.From<GuideGroup>();

            if (request.ApplicationAccessRoleId.HasValue)
            {
                s.Join<GuideGroup, GuideGroupApplicationAccessRole>((gg, ggaar) => gg.Id == ggaar.GuideGroupId && ggaar.ApplicationAccessRoleId == request.ApplicationAccessRoleId);
            }

            if (request.GuideId.HasValue)
            {
                s.Join<GuideGroup, GuideGroupGuide>((gg, ggg) => gg.Id == ggg.GuideGroupId && ggg.GuideId == request.GuideId);
            }

            return await Db.SelectAsync(s);
        }

        /// <summary>
        /// The link rows to guides and roles are removed before the group itself, and the method
        /// returns true once all three deletes have run.
        /// </summary>
        public async Task<bool> Delete(GuideGroup request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            await Db.DeleteAsync<GuideGroupGuide>(x => x.GuideGroupId == request.Id);
            await Db.DeleteAsync<GuideGroupApplicationAccessRole>(x => x.GuideGroupId == request.Id);

            await Db.DeleteAsync(request);

            return true;
        }

        public async Task<GuideGroup> Put(GuideGroup request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            request.Id = id;
            return request;
        }

        public async Task<GuideGroup> Post(GuideGroup request)
        {
            return await Patch(new GuideGroupPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<GuideGroup> Patch(GuideGroupPatchRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var po = await this.PatchObject<GuideGroup>(_userSessionProvider, request.Patch);
            return await po.Execute(true);
        }
        #endregion // GuideGroup

        #region GuideGroupGuide
        /// <summary>
        /// Allows deletion by GuideId and GuideGroupId when no Id is given. If Id is not positive
        /// and either key is missing, the lookup is skipped and the delete uses the request as it
        /// was sent.
        /// </summary>
        public async Task<bool> Delete(GuideGroupGuide request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            if (!(request.Id > 0) && request.GuideGroupId > 0 && request.GuideId > 0)
            {
                // Looks up the link id for the exact guide and group pair; when no positive id
                // comes back, the method throws instead of deleting anything.
                var id = await Db.ScalarAsync<GuideGroupGuide, int>(x => x.Id, x => x.GuideId == request.GuideId && x.GuideGroupId == request.GuideGroupId);
                if (id > 0)
                {
                    request.Id = id;
                }
                else
                {
                    throw new Exception("Wrong GuideId and/or GuideGroupId.");
                }
            }

            await Db.DeleteAsync(request);
            
            return true;
        }

        public async Task<GuideGroupGuide> Put(GuideGroupGuide request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            request.Id = id;
            return request;
        }

        #endregion // GuideGroupGuide

        #region GuideGroupApplicationAccessRole

        public async Task<bool> Delete(GuideGroupApplicationAccessRole request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            // Works the same way as the guide-link delete, but the pair is GuideGroupId and
            // ApplicationAccessRoleId.
            if (!(request.Id > 0) && request.GuideGroupId > 0 && request.ApplicationAccessRoleId > 0)
            {
                var id = await Db.ScalarAsync<GuideGroupApplicationAccessRole, int>(x => x.Id, x => x.GuideGroupId == request.GuideGroupId && x.ApplicationAccessRoleId == request.ApplicationAccessRoleId);
                if (id > 0)
                {
                    request.Id = id;
                }
                else
                {
                    throw new Exception("Wrong GuideGroupId and/or ApplicationAccessRoleId.");
                }
            }

            await Db.DeleteAsync(request);

            return true;
        }

        public async Task<GuideGroupApplicationAccessRole> Put(GuideGroupApplicationAccessRole request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            request.Id = id;
            return request;
        }

        /// <summary>
        /// Returns every role link of one group, after the same account-type check the write
        /// endpoints use.
        /// </summary>
        public async Task<List<GuideGroupApplicationAccessRole>> Get(GuideGroupRolesRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1) throw new Exception("Access Denied");
            var s = Db.From<GuideGroupApplicationAccessRole>().Where(x => x.GuideGroupId == request.GuideGroupId);

            return await Db.SelectAsync(s);
        }
        #endregion // GuideGroupApplicationAccessRole

        #region Additional Services

        /// <summary>
        /// Sets new sort orders in a single UPDATE statement instead of one statement per row, and
        /// returns true once the statement has run.
        /// </summary>
        public async Task<bool> Post(GuidesGroupOrderRequest request)
        {
            if ((UserSession.UserAccountType ?? 0) > 1)
                throw new Exception("Access Denied");

            // A null or empty list is rejected with the message "Request" before any SQL is built.
            if (request.GuideGroups == null || request.GuideGroups.Count <= 0)
            {
                throw new Exception("Request");
            }

            // Each pair holds the entry's Id in Id1 and its SortIndex in Id2. Example: entries {Id
            // 10, SortIndex 1} and {Id 11, SortIndex 2} become (10,1) and (11,2), and the UPDATE
            // then sets SortIndex 1 on the GuideGroupGuide row whose Id is 10.
            var data = new List<WBMultiIds>();

            foreach (var guideGroup in request.GuideGroups)
            {
                data.Add(new WBMultiIds
                {
                    Id1 = guideGroup.Id,
                    Id2 = guideGroup.SortIndex
                });
            }

            await Db.Exec(async dbCmd =>
            {
                // The dialect supplies the mapped table and column names for the {GuideGroupGuide}
                // and {SortIndex} placeholders, so the SQL text follows the OrmLite mapping rather
                // than hard-coded names.
                var dialect = OrmLiteConfig.GetDialectProvider(Db);
                dbCmd.CommandText = @"UPDATE ggg
                                            SET		{SortIndex} = Id2
                                            FROM	{GuideGroupGuide} AS ggg
	                                            INNER JOIN #WBIds0 AS Ids0
		                                            ON ggg.Id = Ids0.Id1"
                    .Replace("{GuideGroupGuide}", dialect.Table<GuideGroupGuide>())
                    .Replace("{SortIndex}", dialect.Column<GuideGroupGuide>(x => x.SortIndex));

                // The parameter is named WBIds0, matching the #WBIds0 source joined in the SQL,
                // and carries the Id1 and Id2 pairs built above.
                dbCmd.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("WBIds0", data));
                await dbCmd.ExecNonQueryAsync();
            });

            return true;
        }

        #endregion
    }
}
