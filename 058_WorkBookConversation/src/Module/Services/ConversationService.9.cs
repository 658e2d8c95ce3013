/*
 * Resolves conversation groups (companies, departments, teams and an all-users group chat) to the
 * active resources that belong to them, and turns those memberships into batched requests that add
 * resources to conversations. The visualization Get runs one member query per group type, then
 * maps each reference id to its conversation group row so members can be keyed by group Id. The
 * array Put feeds its requests through that Get and through a Get overload for conversation-type
 * requests. It converts every member into a ConversationAddResourceRequest for the conversation
 * mapped to its group and hands the batch to the Put overload for those requests. The
 * single-request Put only wraps its argument.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.IService.Conversation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Constants.Conversation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.DataAccess;
using System.Linq.Expressions;
// using WorkBook.Shared.ServiceModel.DTO.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Chat.Message; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.DTO.Chat.Channel; (namespace held by no part)
// using WorkBook.Conversation.Module.Operations.Message; (namespace held by no part)

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        /// <summary>
        /// Gets a dictionary of ResourceIds by GroupId
        /// </summary>
        public async Task<Dictionary<int, List<ConversationGroupMemberVisualization>>> Get(ConversationGroupsResourcesVisualizationRequest[] requests)
        {
            // Keyed by conversation group Id (ConversationsGroupDTO.Id), except for group chats,
            // which use the Group type constant as key; each list holds one entry per member
            // resource.
            Dictionary<int, List<ConversationGroupMemberVisualization>> rtn = new Dictionary<int, List<ConversationGroupMemberVisualization>>();


           

            //Companies
            IEnumerable<ConversationGroupsResourcesVisualizationRequest> companyResourcesRequests = requests.Where(x => x.TypeId == ConversationVisGroupsType.Company);
            // Only employees whose Resource is active and whose UserAccountType is below
            // TeamMemberApplicationSettings count as members; the same filter is repeated for
            // departments, teams and group chats.
            List<Employee> companyResources = await Db.WBSelectAsync(Db.From<Employee>()
                .Join<Resource>((x, y) => x.Id == y.Id && y.Active == true && y.UserAccountType < UserAccountTypes.TeamMemberApplicationSettings)
                .WBIn(x => x.CompanyId, companyResourcesRequests.Select(x => x.ReferenceId)));

            // Skips the group lookup when no requested company has members, so no group query runs
            // for an empty set.
            if (companyResources.Count > 0)
            {
                // Pairs of (ReferenceId, TypeId) let WBMultiIn match a group row on both columns
                // at once, so a company and a department that share a reference id stay apart.
                List<WBMultiIds> multiIds = new List<WBMultiIds>();

                foreach (ConversationGroupsResourcesVisualizationRequest request in companyResourcesRequests)
                {
                    multiIds.Add(new WBMultiIds { Id1 = request.ReferenceId, Id2 = request.TypeId });
                }

                // Only GroupReferenceId and Id are loaded. ToDictionary needs each requested
                // reference id to match a single group row of this type, since a second row with
                // the same GroupReferenceId makes it throw.
                Dictionary<int?, ConversationsGroupDTO> groupIdsByEmployeeCompany = (await Db.WBSelectAsync(
                        Db.From<ConversationsGroupDTO>()
                        .WBMultiIn(x => x.GroupReferenceId, x => x.GroupType, multiIds)
                        .Select(x => new { GroupReferenceId = x.GroupReferenceId, Id = x.Id })
                        )).ToDictionary(x => x.GroupReferenceId);

                foreach (Employee company in companyResources)
                {
                    // Every member's company must have a group row, as a missing key makes the
                    // indexer throw. Example: company 5 with group 12 and employees 100 and 101
                    // gives rtn[12] = [{ResourceId 100, GroupId 12}, {ResourceId 101, GroupId
                    // 12}].
                    var group = groupIdsByEmployeeCompany[company.CompanyId].Id;
                    // A group already present, possibly from an earlier type's pass, is appended
                    // to rather than re-added, because Dictionary.Add throws on an existing key.
                    if (!rtn.ContainsKey(group))
                    {
                        rtn.Add(groupIdsByEmployeeCompany[company.CompanyId].Id, new List<ConversationGroupMemberVisualization>()
                        {
                            new ConversationGroupMemberVisualization() { ResourceId = company.Id, GroupId = group }
                        });
                    }
                    else
                    {
                        rtn[group].Add(
                            new ConversationGroupMemberVisualization() { ResourceId = company.Id, GroupId = group });
                    }
                }
            }


            //Departments
            IEnumerable<ConversationGroupsResourcesVisualizationRequest> departmentsRequests = requests.Where(x => x.TypeId == ConversationVisGroupsType.Department);
            // Same steps as the company pass, but members are matched through
            // Employee.DepartmentId and groups are looked up by department reference.
            List<Employee> departmentResources = await Db.WBSelectAsync(Db.From<Employee>()
                .Join<Resource>((x, y) => x.Id == y.Id && y.Active == true && y.UserAccountType < UserAccountTypes.TeamMemberApplicationSettings)
                .WBIn(x => x.DepartmentId, departmentsRequests.Select(x => x.ReferenceId)));



            if (departmentResources.Count > 0)
            {
                List<WBMultiIds> multiIds = new List<WBMultiIds>();

                foreach (ConversationGroupsResourcesVisualizationRequest request in departmentsRequests)
                {
                    multiIds.Add(new WBMultiIds { Id1 = request.ReferenceId, Id2 = request.TypeId });
                }

                Dictionary<int?, ConversationsGroupDTO> groupIdsByEmployeeDepartment = (await Db.WBSelectAsync(
                        Db.From<ConversationsGroupDTO>()
                        .WBMultiIn(x => x.GroupReferenceId, x => x.GroupType, multiIds)
                        .Select(x => new { GroupReferenceId = x.GroupReferenceId, Id = x.Id })
                        )).ToDictionary(x => x.GroupReferenceId);

                foreach (Employee department in departmentResources)
                {
                    var group = groupIdsByEmployeeDepartment[department.DepartmentId].Id;
                    if (!rtn.ContainsKey(group))
                    {
                        rtn.Add(groupIdsByEmployeeDepartment[department.DepartmentId].Id, new List<ConversationGroupMemberVisualization>()
                        {
                            new ConversationGroupMemberVisualization() { ResourceId = department.Id, GroupId = group }
                        });

                    }
                    else
                    {
                        rtn[group].Add(
                        new ConversationGroupMemberVisualization() { ResourceId = department.Id, GroupId = group });

                    }
                }

            }

            //Teams
            IEnumerable<ConversationGroupsResourcesVisualizationRequest> teamResourcesRequests = requests.Where(x => x.TypeId == ConversationVisGroupsType.Team);
            // Team membership comes from ResourceTeamMember rows, so a resource in several
            // requested teams appears once per team, and the reported id is the row's ResourceId.
            List<ResourceTeamMember> teamResources = await Db.WBSelectAsync(Db.From<ResourceTeamMember>()
               .Join<Resource>((x, y) => y.Id == x.ResourceId && y.UserAccountType < UserAccountTypes.TeamMemberApplicationSettings && y.Active == true)
               .WBIn(x => x.TeamId, teamResourcesRequests.Select(x => x.ReferenceId)));

            if (teamResources.Count > 0)
            {
                List<WBMultiIds> multiIds = new List<WBMultiIds>();

                foreach (ConversationGroupsResourcesVisualizationRequest request in teamResourcesRequests)
                {
                    multiIds.Add(new WBMultiIds { Id1 = request.ReferenceId, Id2 = request.TypeId });
                }

                Dictionary<int?, ConversationsGroupDTO> groupIdsByTeams = (await Db.WBSelectAsync(
                        Db.From<ConversationsGroupDTO>()
                        .WBMultiIn(x => x.GroupReferenceId, x => x.GroupType, multiIds)
                        .Select(x => new { GroupReferenceId = x.GroupReferenceId, Id = x.Id })
                        )).ToDictionary(x => x.GroupReferenceId);

                foreach (ResourceTeamMember resourceTeamMember in teamResources)
                {
                    // As with companies and departments, every requested team that has members
                    // must have a group row, or this lookup throws.
                    var group = groupIdsByTeams[resourceTeamMember.TeamId].Id;
                    if (!rtn.ContainsKey(group))
                    {

                        rtn.Add(groupIdsByTeams[resourceTeamMember.TeamId].Id, new List<ConversationGroupMemberVisualization>()
                        {
                            new ConversationGroupMemberVisualization() { ResourceId = resourceTeamMember.ResourceId, GroupId = group }
                        });
                    }
                    else
                    {
                        rtn[group].Add(
                       new ConversationGroupMemberVisualization() { ResourceId = resourceTeamMember.ResourceId, GroupId = group });
                    }
                }

            }

            //Group chats - based on Request.GroupId
            if (requests.FirstOrDefault(x => x.TypeId == ConversationVisGroupsType.Group) != null)
            {
                // Group chats ignore ReferenceId: one request of this type is enough to list every
                // active user-type resource, loading only the Id column.
                SqlExpression<Resource> r = Db.From<Resource>();
                r.Select(x => x.Id);
                r.Where(x => x.Active == true && x.UserAccountType < UserAccountTypes.TeamMemberApplicationSettings
                        && x.TypeId == (int)ResourceType.User);
                // The Group type constant itself becomes the key here, and Add throws if an
                // earlier pass already produced a group whose Id equals that constant.
                rtn.Add(ConversationVisGroupsType.Group, new List<ConversationGroupMemberVisualization>());
                // Every selected resource is reported with GroupId set to the same constant, so
                // callers map group-chat members through that value rather than through a group
                // row Id.
                rtn[ConversationVisGroupsType.Group].AddRange((await Db.SelectAsync<Resource>(r))
                    .Select(x => new ConversationGroupMemberVisualization()
                    {
                        GroupId = ConversationVisGroupsType.Group,
                        ResourceId = x.Id
                    }));
            }

            return rtn;
        }



        /// <summary>
        /// Assures group members end up in the conversation
        /// </summary>
        public async Task<Dictionary<int, bool>> Put(ConversationGroupRequest request)
        {
            // Wraps the single request so both overloads share one path; the caller receives
            // whatever the array overload returns.
            return await Put(new ConversationGroupRequest[] { request });
        }

        public async Task<Dictionary<int, bool>> Put(ConversationGroupRequest[] requests)
        {
            // Maps each request Id to its target conversation. Later lookups use the GroupId
            // reported by Get, so each request's Id must be the Id of the group it describes.
            // ConversationId must be set, and duplicate request Ids make Add throw.
            Dictionary<int,  int> groupsToConversationMap = new Dictionary<int, int>();
            List<ConversationAddResourceRequest> conversationAddResourceBatch = new List<ConversationAddResourceRequest>();

            foreach (ConversationGroupRequest cgr in requests)
            {
                groupsToConversationMap.Add(cgr.Id, cgr.ConversationId.Value);
            }

            // Conversation-type requests go to a different Get overload that takes the
            // ConversationGroupRequest array directly and returns subscribers grouped by key; each
            // subscriber becomes an add request for the conversation mapped from its GroupId.
            foreach (KeyValuePair<int, List<ConversationGroupSubscriber>> entry  in await Get(requests.Where(x => x.TypeId == ConversationVisGroupsType.Conversation).ToArray()))
            {
                foreach (ConversationGroupSubscriber groupSubscriber in entry.Value)
                {
                    conversationAddResourceBatch.Add(new ConversationAddResourceRequest
                    {
                        ResourceId = groupSubscriber.ResourceId,
                        ConversationId = groupsToConversationMap[groupSubscriber.GroupId],
                    });
                }
            }

            // The four membership types are projected to visualization requests carrying only
            // TypeId and ReferenceId so they run through the Get above; requests of any other type
            // are not used in this pass.
            foreach (KeyValuePair<int, List<ConversationGroupMemberVisualization>> groupMembers  in 
                await Get(requests.Where(x => x.TypeId == ConversationVisGroupsType.Company
                || x.TypeId == ConversationVisGroupsType.Department
                || x.TypeId == ConversationVisGroupsType.Team
                || x.TypeId == ConversationVisGroupsType.Group
                ).Select(x => new ConversationGroupsResourcesVisualizationRequest { TypeId = x.TypeId, ReferenceId = x.ReferenceId }).ToArray()))
            {
                foreach(ConversationGroupMemberVisualization groupMember in groupMembers.Value)
                {
                    // For group chats the GroupId is the Group type constant, so the map needs a
                    // request whose Id equals that constant, or the lookup throws.
                    conversationAddResourceBatch.Add(new ConversationAddResourceRequest
                    {
                        ResourceId = groupMember.ResourceId,
                        ConversationId = groupsToConversationMap[groupMember.GroupId],
                    });
                }
            }

            // Only calls the batch Put when there is something to add; otherwise the caller gets
            // an empty dictionary and no further call is made.
            if (conversationAddResourceBatch.Count > 0)
            {
               return await Put(conversationAddResourceBatch.ToArray());
            }
            else return new Dictionary<int, bool>();
        }
    }
}
