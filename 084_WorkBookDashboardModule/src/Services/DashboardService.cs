/*
 * Serves the widget catalogue, dashboards, the widgets placed on them with their parameter values,
 * whiteboard notes and files, and dashboard sharing. Sharing is stored as DashboardAccess rows.
 * GetDashboardsForUser turns these rows into the dashboard ids a user may list or read.
 * GetUsersForDashboard expands them into resource ids, which both gate reads and decide who
 * receives DashboardUpdated signals. Dashboard patches, and widget patches or deletes, aimed at a
 * dashboard the session user does not own first go through Post(DashboardDuplicateRequest), which
 * makes or reuses that user's own copy. Parameter values are stored per placed widget through
 * Put(InsertDashboardWidgetParameterRequest).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Ganss.Xss;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dashboards;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Dashboard.Module.Services
{
    using Dashboard = WorkBook.Shared.ServiceModel.DTO.Dashboards.Dashboard;

    /// <summary>
    /// Every endpoint needs an authenticated session, because UserSession supplies the user id,
    /// account type, release state and resource type that the filters and access rules below depend
    /// on.
    /// </summary>
    [Authenticate]
    public class DashboardService : WorkBookService
    {
        /// <summary>
        /// Returns the widget catalogue visible to the session user. Rows are filtered by release
        /// state and optionally by the hidden flag. Each row's Access is then recomputed from the
        /// account type, and the first row with positive access per ElementId is kept.
        /// </summary>
        public async Task<List<WidgetVisualization>> Get(WidgetsRequest request)
        {
            var q = Db.From<Widget>();
            // These are inner joins, so a widget missing a group reference, an application element
            // or a structure row is dropped. A widget that is in several groups yields one row per
            // group.
            q.Join<WidgetGroupReference>((w, wgr) => w.Id == wgr.WidgetId);
            q.Join<ApplicationElements>((w, ae) => w.ElementId == ae.Id);
            q.Join<ApplicationStructure>((w, aps) => w.ElementId == aps.ElementId);
            // A session release state of 2 admits structure rows in states 0, 1 and 2, but not 3.
            q.Where<ApplicationStructure>(x => x.ReleaseState <= UserSession.ReleaseState);

            // if we don't need the hidden widgets remove them from the list so we don't query for nothing
            if (request.IncludeHidden == null || !request.IncludeHidden.Value)
            {
                q.Where<Widget>(x => x.Hidden == false);
            }

            // The joined query is projected into WidgetVisualization, so the group, element and
            // access columns come from the joined tables.
            var allWidgets = await Db.SelectAsync<WidgetVisualization>(q);
            var rtn = new List<WidgetVisualization>();

            foreach (var widget in allWidgets)
            {
                // Admins get PermissionType.Admin outright. Advanced and Basic users take the
                // higher of the widget's own Access and their role column, so Access 1 with
                // AdvancedUserAccess 2 gives an advanced user 2. Any other account type gets
                // PortalUserAccess if its resource is a portal, and 0 otherwise.
                switch (UserSession.UserAccountType)
                {
                    case (int)UserAccountTypeEnum.Admin:
                        widget.Access = (int) PermissionType.Admin;
                        break;
                    case (int)UserAccountTypeEnum.Advanced:
                        widget.Access = Math.Max(widget.Access, widget.AdvancedUserAccess);
                        break;
                    case (int)UserAccountTypeEnum.Basic:
                        widget.Access = Math.Max(widget.Access, widget.BasicUserAccess);
                        break;
                    default:
                        if (UserSession.ResourceTypeId == (int)ResourceTypeEnum.Portal)
                        {
                            widget.Access = Math.Max(widget.Access, widget.PortalUserAccess);
                        }
                        else
                        {
                            // Zero makes the check below drop this widget.
                            widget.Access = 0;
                        }
                        break;

                }

                // Keeps the first qualifying row per ElementId. A later row for the same element,
                // for example from a second group, is skipped even if its computed Access would be
                // higher. rtn.Exists scans the list, so the cost grows with the square of the row
                // count.
                if (widget.Access > 0 && !rtn.Exists(x => x.ElementId == widget.ElementId))
                {
                    rtn.Add(widget);
                }
            }

            return rtn;
        }

        /// <summary>
        /// Single-widget form of the catalogue query, with the same joins and filters plus the Id.
        /// It returns null both when no row matches and when the computed access is 0, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public async Task<WidgetVisualization> Get(WidgetRequest request)
        {
            var q = Db.From<Widget>();
            q.Join<WidgetGroupReference>((w, wgr) => w.Id == wgr.WidgetId);
            q.Join<ApplicationElements>((w, ae) => w.ElementId == ae.Id);
            q.Join<ApplicationStructure>((w, aps) => w.ElementId == aps.ElementId);

            q.Where<Widget>(x => x.Id == request.Id);
            q.Where<ApplicationStructure>(x => x.ReleaseState <= UserSession.ReleaseState);
            // if we don't need the hidden widgets remove them from the list so we don't query for nothing
            if (request.IncludeHidden == null || !request.IncludeHidden.Value)
            {
                q.Where<Widget>(x => x.Hidden == false);
            }

            // A widget in several groups matches several rows, and only the first one is used.
            WidgetVisualization widget = await Db.SingleAsync<WidgetVisualization>(q);
            if (widget == null)
                return null;
          
            // Same access mapping as the list endpoint; both switches must change together or the
            // two endpoints will disagree.
            switch (UserSession.UserAccountType)
            {
                case (int)UserAccountTypeEnum.Admin:
                    widget.Access = (int)PermissionType.Admin;
                    break;
                case (int)UserAccountTypeEnum.Advanced:
                    widget.Access = Math.Max(widget.Access, widget.AdvancedUserAccess);
                    break;
                case (int)UserAccountTypeEnum.Basic:
                    widget.Access = Math.Max(widget.Access, widget.BasicUserAccess);
                    break;
                default:
                    if (UserSession.ResourceTypeId == (int)ResourceTypeEnum.Portal)
                    {
                        widget.Access = Math.Max(widget.Access, widget.PortalUserAccess);
                    }
                    else
                    {
                        widget.Access = 0;
                    }
                    break;

            }
            return widget.Access == 0 ? null : widget;
        }

        public async Task<List<WidgetGroup>> Get(WidgetGroupsRequest request)
        {
            // Returns every group without release-state or access filtering.
            return await Db.SelectAsync<WidgetGroup>();
        }

        public async Task<WidgetGroupReference> Get(WidgetGroupRequest request)
        {
            // Looks up a WidgetGroupReference by its own id, not a WidgetGroup.
            return await Db.SingleByIdAsync<WidgetGroupReference>(request.Id);
        }

        /// <summary>
        /// Builds one WidgetGroupVisualization per group and fills it with the catalogue widgets
        /// whose WidgetGroupId matches.
        /// </summary>
        public async Task<List<WidgetGroupVisualization>> Get(WidgetGroupsVisualizationRequest request)
        {
            var tenantChartGroups = await Db.SelectAsync<WidgetGroup>();
            var rtn = new List<WidgetGroupVisualization>();

            var translations = new Dictionary<int, Dictionary<int, string>>();

            // ToDictionary throws if the translation service returns the same id twice.
            translations[(int)TranslationTypeEnum.WidgetGroup] = (await ResolveAsync(new NavigationTranslationRequest { Type = TranslationTypeEnum.WidgetGroup, LoadEmptyTranslations = true }))
                .ToDictionary(a => a.id, b => b.value);

            foreach (var group in tenantChartGroups)
            {
                var grp = new WidgetGroupVisualization
                {
                    Id = group.Id,
                    LanguageTranslations = null,
                    Widgets = new List<WidgetVisualization>()
                };

                // The full catalogue query runs once per group, so ten groups mean ten queries.
                // Hidden widgets are excluded because a fresh WidgetsRequest leaves IncludeHidden
                // null.
                foreach (var widget in await Get(new WidgetsRequest()))
                {
                    if (widget.WidgetGroupId != grp.Id) continue;
                    // Each pass gets new objects from a new query, so clearing translations here
                    // does not affect other groups.
                    widget.LanguageTranslations = null;
                    grp.Widgets.Add(widget);
                }

                rtn.Add(grp);
            }

            return rtn;
        }

        /// <summary>
        /// Lists version 9 dashboards, optionally only whiteboards and optionally by Enabled,
        /// restricted to the ids returned by GetDashboardsForUser.
        /// </summary>
        public async Task<List<Dashboard>> Get(DashboardsRequest request)
        {
            var q = Db.From<Dashboard>();

            q.Where<Dashboard>(x => x.Version == 9);
            // A whiteboard listing is chosen either by the request flag or by a route path ending
            // in "whiteboard", compared case-insensitively. The route is null-checked before its
            // Path is read.
            if (request.Whiteboard
                || (Request.GetRoute() != null && Request.GetRoute().Path.EndsWith("whiteboard", StringComparison.InvariantCultureIgnoreCase)))
            {
                // Flags value 1 is what the whiteboard note and file endpoints below create and
                // look up as the user's whiteboard.
                q.Where(x => x.Flags == 1);
            }

            if (request.Enabled != null)
            {
                q.Where(x => x.Enabled == request.Enabled);
            }

            q.WBIn(x => x.Id, await this.GetDashboardsForUser(UserSession.UserId));

            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Returns one dashboard, or null if it is missing or not in the user's shared set. When Id
        /// is 0 and a whiteboard is meant, it returns the session user's own whiteboard. Because of
        /// the &amp;&amp;, the route is only inspected when Id is 0.
        /// </summary>
        public async Task<Dashboard> Get(DashboardRequest request)
        {

            var q = Db.From<Dashboard>();
            q.Where<Dashboard>(x => x.Version == 9);
            if (request.Id == 0 && (request.Whiteboard || Request.GetRoute().Path.EndsWith("whiteboard", StringComparison.InvariantCultureIgnoreCase)))
            {
                q.Where(x => x.Flags == 1 && x.ResourceId == UserSession.UserId);
            }
            else
            {
                q.Where(x => x.Id == request.Id);
            }


            // If several rows match, for example several whiteboards for one user, only the first
            // is returned.
            var dashboard = await Db.SingleAsync(q);
            if (dashboard == null)
                return null;
            // Ownership alone does not grant a read here; the dashboard must appear through an
            // access row. Put(Dashboard) inserts the owner's own Resource access row so that
            // owners pass this check.
            var sharedDashboards = await this.GetDashboardsForUser(UserSession.UserId);
            if (!sharedDashboards.Contains(dashboard.Id))
                return null;
            return dashboard;
        }

        /// <summary>
        /// Collects the dashboard ids visible to a user. It starts from the user, adds fellow
        /// members of the user's enabled groups when another active member exists, gathers the
        /// Resource access rows for those ids, and finally adds every active public share.
        /// </summary>
        private async Task<HashSet<int>> GetDashboardsForUser(int userId)
        {

            var userIds = new List<int>();
            userIds.Add(userId);

            var user = await Db.SingleByIdAsync<Resource>(userId);
            // An unknown user returns before public shares are added, so such a user sees no
            // dashboards at all.
            if (user == null)
                return new HashSet<int>();

            var hasGroups = await Db.ExistsAsync(Db.From<ResourceGroupReference>().Where(x => x.Enabled == true && x.ResourceId == userId));
            if (hasGroups)
            {
                var resourceGroups = await Db.SelectAsync<ResourceGroupReference>(Db.From<ResourceGroupReference>().Where(x => x.Enabled == true && x.ResourceId == userId));
                var groupIds = resourceGroups.Select(a => a.GroupId).ToList();
                // Reads every enabled membership row in the user's groups, keeping only members
                // whose resource is active according to the And condition on Resource.
                var groupUsersByGroup = await Db.SelectAsync<ResourceGroupReference>(Db.From<ResourceGroupReference>().Where(x => x.Enabled == true && groupIds.Contains(x.GroupId)).And<ResourceGroupReference, Resource>((u, r) => u.ResourceId == r.Id && r.Active == true));
                var groupUsers = groupUsersByGroup.Select(a => a.ResourceId).Distinct().ToList();

                // Checks whether an active, enabled member other than the user exists in those
                // groups. A user who is alone in their groups keeps just their own id.
                var doUsersShareAGroup = await Db.ExistsAsync(Db.From<ResourceGroupReference>().Where(x => groupUsers.Contains(x.ResourceId) && groupIds.Contains(x.GroupId) && x.ResourceId != user.Id && x.Enabled==true).And<ResourceGroupReference, Resource>((u, r) => u.ResourceId == r.Id && r.Active == true));

                // For example, user 5 in group 10 with users 7 and 8 gives userIds 5, 5, 7, 8. The
                // repeated 5 has no effect on the Contains filter below.
                if (doUsersShareAGroup)
                    userIds.AddRange(groupUsers);
            }

            // Only Resource-type rows are read, so the grouping below yields at most one group.
            var dashboardAccesses = await Db.SelectAsync<DashboardAccess>(Db.From<DashboardAccess>().Where(x => userIds.Contains(x.ReferenceId.Value) && x.ReferenceType == (int)UserReferenceType.Resource && x.Active == true));
            var dashboardAccessesByType = dashboardAccesses.GroupBy(x => x.ReferenceType);
            // A HashSet keeps a dashboard that is reached through several rows or users from being
            // listed twice.
            var dashboardIds = new HashSet<int>();
            foreach (var userRole in dashboardAccessesByType)
            {
                var roleIds = await GetUsersForDashboard(userId, userRole.Key, 0);
                var roleSharedDashboardIds = userRole.Where(x => roleIds.Any(y => y.Id == x.ReferenceId)).Select(x => x.DashboardId);
                dashboardIds.UnionWith(roleSharedDashboardIds);


            }
            // Public shares are added for every known user, whatever their groups.
            var publicDashboardAccesses = await Db.SelectAsync(Db.From<DashboardAccess>().Where(x => x.ReferenceType == (int)UserReferenceType.Public && x.Active == true));
            if (publicDashboardAccesses.Count > 0)
            {
                
                dashboardIds.UnionWith(publicDashboardAccesses.Select(x => x.DashboardId));
            }

            return dashboardIds;
        }

        /// <summary>
        /// Expands a dashboard's active access rows into DashboardUserVisualization entries. The
        /// rows can be narrowed by reference type and, only when a type is given, by reference id.
        /// A public row adds a placeholder entry with Id 0, and each reference type group is
        /// expanded into resource ids.
        /// </summary>
        private async Task<List<DashboardUserVisualization>> GetUsersForDashboard(int dashboardId, int? referenceType = null, int? referenceId = null)
        {
            var conditions = Db.From<DashboardAccess>()
                                .Where(d => d.DashboardId == dashboardId && d.Active == true);

            if (referenceType != null)
            {
                var refTypeEnum = (UserReferenceType)referenceType;
                conditions.Where(x => x.ReferenceType == (int)refTypeEnum);

                // referenceId is ignored when referenceType is null.
                if (referenceId != null)
                    conditions.Where(x => x.ReferenceId == referenceId);
            }

            var dashboardUsers = await Db.SelectAsync<DashboardAccess>(conditions);
            var dashboardAccessesByType = dashboardUsers.GroupBy(x => x.ReferenceType);
            var users = new List<DashboardUserVisualization>();
            if (dashboardUsers.Any(a => a.ReferenceType == (int)UserReferenceType.Public && a.Active == true))
            {
                // The placeholder with Id 0 and type Public lets IsSharedWithUser treat a public
                // share as access for anyone.
                users.Add(new DashboardUserVisualization { Id = 0, ReferenceType = (int)UserReferenceType.Public });
            }
            foreach (var userRole in dashboardAccessesByType)
            {
                // A null ReferenceId is passed on as 0.
                var groupUserIds = await GetUserResourcesForReferenceIds(userRole.Select(d => d.ReferenceId ?? 0).ToList(), (UserReferenceType)userRole.Key);
                users.AddRange(groupUserIds.Select(x => new DashboardUserVisualization { Id = x, ReferenceType = userRole.Key }));
            }


            // A resource reached both by a Resource row and by a public share appears once, with
            // whichever entry came first. The public placeholder is added before the groups, so it
            // keeps its place.
            return users.GroupBy(x => x.Id).Select(x => x.First()).ToList();
        }

        // Whether the dashboard is shared with the session's user, by name or publicly.
        private async Task<bool> IsSharedWithUser(int dashboardId) =>
            (await GetUsersForDashboard(dashboardId)).Any(x => x.Id == UserSession.UserId || x.ReferenceType == (int)UserReferenceType.Public);

        // Only the dashboard's owner, or an admin, changes who has access to it.
        private async Task CheckDashboardOwnerOrAdmin(int dashboardId)
        {
            // Throws instead of returning false, so callers stop before writing anything.
            if (UserSession.UserAccountType != (int)UserAccountTypeEnum.Admin && !await Db.ExistsAsync<Dashboard>(x => x.Id == dashboardId && x.ResourceId == UserSession.UserId))
                throw new WorkBookMessageException("You do not have access to this dashboard");
        }

        // The resources that a dashboard share reaches: the shared resources themselves, or for a public share every
        // employee that is not disabled. Written from its caller above.
        private async Task<List<int>> GetUserResourcesForReferenceIds(List<int> referenceIds, UserReferenceType referenceType)
        {
            switch (referenceType)
            {
                case UserReferenceType.Resource:
                    // Inactive resources are dropped even when an access row names them.
                    return await Db.ColumnAsync<int>(Db.From<Resource>().Where(x => referenceIds.Contains(x.Id) && x.Active == true).Select(x => x.Id));
                case UserReferenceType.Public:
                    // A public share ignores referenceIds and expands to every active employee
                    // resource.
                    return await Db.ColumnAsync<int>(Db.From<Resource>().Where(x => x.TypeId == (int)ResourceTypeEnum.Employee && x.Active == true).Select(x => x.Id));
                default:
                    // Other reference types reach nobody.
                    return new List<int>();
            }
        }

        /// <summary>
        /// Gives the session user an editable copy of a dashboard they can see. If a copy by this
        /// user with this parent already exists, that copy is returned. Otherwise the dashboard,
        /// its access rows, its widgets and their parameter data are written in one transaction,
        /// and the users of the copy are then notified.
        /// </summary>
        public async Task<Dashboard> Post(DashboardDuplicateRequest request)
        {
            var dashboard = await Db.SingleByIdAsync<Dashboard>(request.Id);

            if (dashboard == null || !await IsSharedWithUser(request.Id))
                throw new WorkBookMessageException("Dashboard not found or you don't have access to delete it");

            var widgets = await Db.SelectAsync<DashboardWidget>(x => x.DashboardId == request.Id);

            // Reads the parameter data of the source widgets, keyed by DashboardDetailId, which
            // holds the placed widget id.
            var widgetParameterData = await Db.WBSelectByIdsAsync<DashboardParameterData>(x => x.DashboardDetailId, widgets.Select(x => x.Id));
            var widgetParmsData = widgetParameterData.GroupBy(x => x.DashboardDetailId).ToDictionary(x => x.Key, x => x.ToList());


            // Reusing an existing copy keeps repeated edits on a shared dashboard in a single
            // copy. Widget Delete and Patch rely on this when they look up the copied widget after
            // duplicating.
            var exitingDashboard = await Db.SingleAsync<Dashboard>(x => x.ParentId == request.Id && x.ResourceId == UserSession.UserId);

            if (exitingDashboard != null)
            {
                return exitingDashboard;
            }

            // We need to ensure that the Dashboard, and any widgets, are saved as a single transaction to the database
            await CreateTransactionAsync(async () =>
            {
                // Copies the request's matching properties onto the loaded row before the identity
                // fields are reset. The new Id and ParentId make Put insert a new row that points
                // back to the source.
                dashboard.PopulateWith(request);
                dashboard.Id = 0;
                dashboard.Title += " (Copy)";
                dashboard.ParentId = request.Id;

                // Put makes the session user the owner, forces version 9 and Enabled, adds the
                // owner's access row and sends Insert signals. It keeps the ParentId set above
                // because that value is not null.
                dashboard = await Put(dashboard);
                // Copies the source's access rows so the copy reaches the same audience. Resetting
                // Id lets the database assign new identities.
                var dashboardAccesses = await Db.SelectAsync<DashboardAccess>(x => x.DashboardId == request.Id);
                foreach (var access in dashboardAccesses)
                {
                    access.Id = 0;
                    access.DashboardId = dashboard.Id;
                }
                await Db.InsertAllAsync(dashboardAccesses);

                foreach (var w in widgets)
                {
                    // The parameter rows are found by the source widget's id and re-pointed to the
                    // identity returned by this insert.
                    w.DashboardId = dashboard.Id;
                    long newWidgetId = await Db.InsertAsync(w, true);
                    if (widgetParmsData.ContainsKey(w.Id))
                    {
                        foreach (var wp in widgetParmsData[w.Id])
                        {
                            wp.DashboardDetailId = (int)newWidgetId;
                            await Db.InsertAsync(wp, true);
                        }
                    }
                }
            });

            // Runs after the transaction has finished, so clients are only told about a copy that
            // was written.
            var users = await GetUsersForDashboard(dashboard.Id);
            foreach (var user in users)
            {
                SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                {
                    DashboardId = dashboard.Id,
                    Action = "Insert"
                });
            }
            return dashboard;

        }



        /// <summary>
        /// Inserts a new dashboard owned by the session user, whatever ResourceId the request
        /// carries. It then gives the owner an access row and notifies everyone the dashboard
        /// reaches.
        /// </summary>
        public async Task<Dashboard> Put(Dashboard request)
        {
            // ImageCheck accepts an empty image or one made only of letters, digits and
            // underscores.
            if (!ImageCheck(request.Image))
                throw new WorkBookServerException(
                    "Supplied image was invalid. Please select an image from the provided list only.");

            request.ResourceId = UserSession.UserId;
            // A request carrying an existing Id but no parent becomes a copy of it. For example,
            // Id 12 with a null ParentId is stored with ParentId 12 under a new Id.
            if (request.ParentId == null && request.Id != 0)
                request.ParentId = request.Id;

            // A missing title becomes "Belongs to " followed by the session user's resource name.
            if (string.IsNullOrEmpty(request.Title))
                request.Title = "Belongs to " + await Db.ScalarAsync<string>(Db.From<Resource>().Where(x => x.Id == UserSession.UserId).Select(x => x.Name));
            request.Version = 9;
            request.Enabled = true;

            if (string.IsNullOrEmpty(request.Color))
            {
                // A missing colour is filled with a random web-safe hex colour from the media
                // helper.
                request.Color = FennoRel.Shared.Media.ImageHelper.GetRandomWebSafeColorHex();
            }

            request.Id = (int)(await Db.InsertAsync(request, true));
            // The new dashboard has no access rows yet, so the duplicate check in
            // SetDashboardAccess cannot fail here.
            await SetDashboardAccess(new DashboardAccess() { DashboardId = request.Id, Active = true, ReferenceId = UserSession.UserId, ReferenceType = (int)UserReferenceType.Resource });
            // Users are read after the owner's row exists, so the owner is notified too.
            var users = await GetUsersForDashboard(request.Id);

            foreach (var user in users)
            {
                SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                {
                    DashboardId = request.Id,
                    Action = "Insert"
                });
            }

            return request;
        }

        /// <summary>
        /// Turns a full dashboard into a patch, so updates follow the same ownership and image
        /// rules as Patch.
        /// </summary>
        public async Task<Dashboard> Post(Dashboard request)
        {
            return await Patch(new DashboardPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        /// <summary>
        /// Applies a patch to a dashboard the session user owns. A non-owner gets the result of
        /// duplicating the dashboard instead of an update. The result is re-read through
        /// Get(DashboardRequest).
        /// </summary>
        public async Task<Dashboard> Patch(DashboardPatchRequest request)
        {
            var po = await this.PatchObject<Dashboard>(_userSessionProvider, request.Patch);
            // PatchObject yields a null Current when the dashboard is not found.
            if ( po.Current == null )
                throw new ArgumentNullException("dashboard");

            // users of this dashboard get notified about the change
            var users = await GetUsersForDashboard(po.Current.Id);
            // The image is only validated when the patch changes it.
            if (po.Changed(x => x.Image) && !ImageCheck(po.Current.Image))
                throw new WorkBookServerException(
                    "Supplied image was invalid. Please select an image from the provided list only.");

            if (po.Current.ResourceId != UserSession.UserId)
            {
                return await Post(new DashboardDuplicateRequest { Id = po.Current.Id });
            }

            // Set just before Execute so that every saved dashboard keeps version 9.
            po.Current.Version = 9;
            await po.Execute();




            foreach (var user in users)
            {

                SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                {
                    DashboardId = po.Current.Id,
                    Action = "Update"
                });
            }

            // The re-read applies the usual access filter, so it returns null if the owner has no
            // access row.
            return await Get(new DashboardRequest { Id = po.Current.Id });
        }

        /// <summary>
        /// Admins may delete any dashboard; other users only their own. Access rows and widgets are
        /// removed before the dashboard row.
        /// </summary>
        public async Task<bool> Delete(DashboardRequest request)
        {
            var dashboard = UserSession.UserAccountType == (int)UserAccountTypeEnum.Admin
                ? await Db.SingleByIdAsync<Dashboard>(request.Id)
                : await Db.SingleAsync<Dashboard>(x => x.Id == request.Id && x.ResourceId == UserSession.UserId);

            if (dashboard == null)
                throw new WorkBookMessageException("Dashboard not found or you don't have access to delete it");

            //Note: we first need to keep track of the users that need to be notified before the dashboard is deleted
            var users = await GetUsersForDashboard(dashboard.Id);

            await Db.DeleteAsync(Db.From<DashboardAccess>().Where(x => x.DashboardId == dashboard.Id));
            await Db.DeleteAsync(Db.From<DashboardWidget>().Where(x => x.DashboardId == dashboard.Id));
            await Db.DeleteAsync(Db.From<Dashboard>().Where(x => x.Id == dashboard.Id));

            foreach (var user in users)
            {
                SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                {
                    DashboardId = dashboard.Id,
                    Action = "Delete"
                });
            }
            return true;
        }

        /// <summary>
        /// Returns a dashboard's placed widgets, each with its parameter definitions and this
        /// placement's values. It returns an empty list when the dashboard is not shared with the
        /// session user.
        /// </summary>
        public async Task<List<DashboardWidget>> Get(DashboardWidgetsRequest request)
        {
            if (!await IsSharedWithUser(request.Id))
                return new List<DashboardWidget>();

            var q = Db.From<DashboardWidget>();
            q.Join<Dashboard>((dd, d) => dd.DashboardId == d.Id);
            q.Where<Dashboard>(x => x.Id == request.Id);
            // Raw SQL ordering. Negating SortIndex and sorting descending gives ascending order
            // with nulls last: 1, 2, NULL becomes -1, -2, NULL, which sorts as -1, -2, NULL.
            q.OrderBy("-SortIndex desc");

            var rtn = await Db.SelectAsync(q);

            if (rtn.Count == 0)
                return rtn;

            // Parameter definitions belong to the widget type (DashboardWidgetId), while values
            // belong to the placement (DashboardParameterData.DashboardDetailId holds the placed
            // widget Id).
            var parms = await Db.WBSelectAsync(Db.From<DashboardWidgetParameter>().WBIn(x => x.DashboardWidgetId, rtn.Select(y => y.DashboardWidgetId)));

            // When the widget types have no definitions, this block is skipped and the widgets
            // keep their parameter lists as loaded.
            if (parms.Count > 0)
            {
                var dData = await Db.WBSelectAsync(Db.From<DashboardParameterData>().WBIn(x => x.DashboardDetailId, rtn.Select(y => y.Id)));

                foreach (var widget in rtn)
                {
                    widget.DashboardWidgetParameters = new List<DashboardWidgetParameter>();

                    foreach (var parm in parms.Where(x => x.DashboardWidgetId == widget.DashboardWidgetId))
                        widget.DashboardWidgetParameters.Add(parm.ShallowCopy());


                    // A placement whose type has no definitions gets null rather than an empty
                    // list.
                    if (widget.DashboardWidgetParameters.Count == 0)
                        widget.DashboardWidgetParameters = null;
                    else
                        foreach (var parm in widget.DashboardWidgetParameters)
                        {
                            parm.DashboardParameterData =
                                dData.FirstOrDefault(x => x.DashboardWidgetParameterId == parm.Id && x.DashboardDetailId == widget.Id);
                        }


                }
            }
            return rtn;
        }

        /// <summary>
        /// Returns one placed widget with its definitions and values. The dashboard must belong to
        /// the session user or have no parent; shared access is not consulted here.
        /// </summary>
        public async Task<DashboardWidget> Get(DashboardWidgetRequest request)
        {

            var q = Db.From<DashboardWidget>();
            q.Join<Dashboard>((dd, d) => dd.DashboardId == d.Id);
            q.Where<Dashboard>(x => x.ResourceId == UserSession.UserId || x.ParentId == null);
            q.Where<DashboardWidget>(x => x.Id == request.Id);
            q.OrderBy(x => x.SortIndex);

            var widget = await Db.SingleAsync(q);

            if (widget == null)
                return null;

            // Definitions come from the widget type; the values below come from this placement
            // only.
            var parms = await Db.SelectAsync<DashboardWidgetParameter>(x => x.DashboardWidgetId == widget.DashboardWidgetId);

            if (parms != null)
            {
                var data = await Db.SelectAsync<DashboardParameterData>(x => x.DashboardDetailId == widget.Id);
                widget.DashboardWidgetParameters = parms.ToList();
                foreach (var dp in widget.DashboardWidgetParameters)
                {
                    // The data was already narrowed to this placement, so matching on the
                    // definition id is enough.
                    dp.DashboardParameterData = data.FirstOrDefault(x => x.DashboardWidgetParameterId == dp.Id);
                }

            }
            return widget;
        }

        /// <summary>
        /// Deletes a placed widget and its parameter values. On a dashboard the user does not own,
        /// the deletion applies to the matching widget in the user's own copy.
        /// </summary>
        public async Task Delete(DashboardWidgetRequest request)
        {
            var widget = await Db.SingleByIdAsync<DashboardWidget>(request.Id);

            if (widget != null)
            {
                var dashboard = await Db.SingleAsync<Dashboard>(x => x.Id == widget.DashboardId);

                //If the dashboard does not belong to the user, duplicate the dashboard
                if (dashboard.ResourceId != UserSession.UserId)
                {
                    dashboard = await Post(new DashboardDuplicateRequest { Id = dashboard.Id });
                    // The copy keeps widget type and coordinates, so these select the copied
                    // widget. If two widgets of the same type share coordinates, the first match
                    // is taken.
                    widget = await Db.SingleAsync<DashboardWidget>(x => x.DashboardId == dashboard.Id &&
                                                                        x.DashboardWidgetId == widget.DashboardWidgetId &&
                                                                        x.CoordinateX == widget.CoordinateX &&
                                                                        x.CoordinateY == widget.CoordinateY);
                }

                // need to clean up the related tables

                await Db.DeleteAsync(widget);
                // Parameter values are keyed by the placed widget id.
                await Db.DeleteAsync(Db.From<DashboardParameterData>().Where(x => x.DashboardDetailId == widget.Id));
                await Db.DeleteAsync(Db.From<DashboardWidgetParameter>().Where(x => x.DashboardWidgetId == widget.Id));

                //notify that widget was deleted
                SendToUser(UserSession.UserId, SignalMessageEnum.DashboardWidgetUpdated.ToString(), new
                {
                    DashboardWidgetId = request.Id,
                    DashboardId = widget.DashboardId,
                    Action = "Delete"
                });

            }
        }

        /// <summary>
        /// An empty image is allowed. Otherwise only letters, digits and underscores are accepted,
        /// so "chart_1" passes while "a b" and "../x" fail.
        /// </summary>
        private bool ImageCheck(string image)
        {
            if (string.IsNullOrEmpty(image))
                return true;

            var reg = new Regex(@"^[a-zA-Z0-9_]+$");

            return reg.IsMatch(image);
        }

        /// <summary>
        /// Inserts a placed widget, then stores each parameter that carries data through
        /// Put(InsertDashboardWidgetParameterRequest). It returns null when the dashboard does not
        /// exist. The insert is allowed on the user's own dashboard or on any dashboard that has a
        /// parent.
        /// </summary>
        public async Task<DashboardWidget> Put(DashboardWidget request)
        {
            var dashboard = await Db.SingleAsync<Dashboard>(x => x.Id == request.DashboardId);

            if (dashboard == null)
                return null;

            if (dashboard.ResourceId == UserSession.UserId ||
                dashboard.ParentId != null ||
                dashboard.ResourceId == UserSession.UserId)
            {
                // The widget is recorded as the session user's, whatever the request says.
                request.ResourceId = UserSession.UserId;
                request.Id = (int)(await Db.InsertAsync(request, true));
                // A null list becomes empty, so the loop runs zero times and the caller gets a
                // non-null list.
                request.DashboardWidgetParameters = request.DashboardWidgetParameters ?? new List<DashboardWidgetParameter>();
                for (int i = 0; i < request.DashboardWidgetParameters.Count; i++)
                {
                    var wp = request.DashboardWidgetParameters[i];
                    // Parameters without data are left as given; those with data are replaced by
                    // the stored definition with its value attached.
                    if (wp.DashboardParameterData != null)
                        request.DashboardWidgetParameters[i] = await Put(new InsertDashboardWidgetParameterRequest()
                        {
                            Id = request.Id,
                            Value = wp.DashboardParameterData.Value,
                            Name = wp.Label,
                            Type = wp.DataType,
                            Setting = wp.Setting
                        });
                }


                // Only the session user is notified of the insert.
                SendToUser(UserSession.UserId, SignalMessageEnum.DashboardWidgetUpdated.ToString(), new
                {
                    DashboardWidgetId = request.Id,
                    DashboardId = request.DashboardId,
                    Action = "Insert"
                });

                return request;
            }

            throw new WorkBookMessageException("You do not have access to this dashboard");
        }

        /// <summary>
        /// Patches a placed widget. On a dashboard the user does not own, the patch is moved to the
        /// matching widget in the user's copy. Siblings are reordered when SortIndex changes, and
        /// the patch is executed last.
        /// </summary>
        public async Task<DashboardWidget> Patch(DashboardWidgetPatchRequest request)
        {
            var po = await this.PatchObject<DashboardWidget>(_userSessionProvider, request.Patch);

            var dashboard = await Db.SingleByIdAsync<Dashboard>(po.Current.DashboardId);

            //If the dashboard does not belong to the user, duplicate the dashboard
            if (dashboard.ResourceId != UserSession.UserId)
            {
                // Creates or reuses the session user's copy.
                dashboard = await Post(new DashboardDuplicateRequest { Id = dashboard.Id });

                po.Current.DashboardId = dashboard.Id;

                // Matches the copied widget by type and by the original coordinates, because the
                // copy was made before this patch.
                var widget = await Db.SingleAsync<DashboardWidget>(x => 
                    x.DashboardId == dashboard.Id && 
                    x.DashboardWidgetId == po.Current.DashboardWidgetId &&
                    x.CoordinateX == po.Original.CoordinateX &&
                    po.Original.CoordinateY == x.CoordinateY);

                // The patch is rewritten to target the copy, and PatchObject is rebuilt so that
                // Original reflects the copy's row.
                request.Patch["Id"] = widget.Id.ToString();
                request.Patch["DashboardId"] = dashboard.Id.ToString();
                po = await this.PatchObject<DashboardWidget>(_userSessionProvider, request.Patch);

            }

            // Moving from 2 to 5, the first update shifts 3, 4, 5 down to 2, 3, 4 and the second
            // matches nothing. Moving from 5 to 2, the first matches nothing and the second shifts
            // 2, 3, 4 up to 3, 4, 5. The moved widget is excluded by its id, and a null original
            // index makes both comparisons false, so nothing moves.
            if (po.Changed(x => x.SortIndex))
            {
                await Db.ExecuteNonQueryAsync("UPDATE DashboardDetail SET SortIndex = SortIndex - 1 WHERE SortIndex <= @NewIndex AND SortIndex > @OldIndex AND SortIndex IS NOT NULL AND DashboardDetailId <> @Id AND DashboadId = @DashboardId", new
                {
                    NewIndex = po.Current.SortIndex,
                    OldIndex = po.Original.SortIndex,
                    po.Current.Id,
                    po.Current.DashboardId
                });

                await Db.ExecuteNonQueryAsync("UPDATE DashboardDetail SET SortIndex = SortIndex + 1 WHERE SortIndex >= @NewIndex AND SortIndex < @OldIndex AND SortIndex IS NOT NULL AND DashboardDetailId <> @Id AND DashboadId = @DashboardId", new
                {
                    NewIndex = po.Current.SortIndex,
                    OldIndex = po.Original.SortIndex,
                    po.Current.Id,
                    po.Current.DashboardId
                });
            }

            // The signal is sent before Execute writes the change.
            SendToUser(UserSession.UserId, SignalMessageEnum.DashboardWidgetUpdated.ToString(), new
            {
                DashboardWidgetId = po.Current.Id,
                DashboardId = po.Current.DashboardId,
                Action = "Update"
            });

            return await po.Execute(true);
        }

        /// <summary>
        /// Updates a placed widget on a dashboard the session user owns. SortIndex handling comes
        /// from Patch, then the full row is written. New parameters or new values are routed
        /// through the parameter upsert, and the parameters' references are saved.
        /// </summary>
        public async Task<DashboardWidget> Post(DashboardWidget request)
        {
            var dashboard = await Db.SingleAsync<Dashboard>(x => x.Id == request.DashboardId);

            if (dashboard == null)
                return null;

            if (dashboard.ResourceId == UserSession.UserId)
            {
                request.ResourceId = UserSession.UserId;

                // The Patch call below sends its own DashboardWidgetUpdated signal. Suppressing
                // the channel around it leaves one Update signal, sent at the end of this method.
                SuppressNotificationChannels(new List<string>(){ SignalMessageEnum.DashboardWidgetUpdated.ToString() });

                await Patch(new DashboardWidgetPatchRequest()
                {
                    Patch = CreatePatchDictionary(request)
                });

                UnSuppressNotificationChannels(new List<string>() { SignalMessageEnum.DashboardWidgetUpdated.ToString() });

                // Writes the whole row, including fields the patch dictionary did not change.
                await Db.UpdateAsync(request);

                if (request.DashboardWidgetParameters != null && request.DashboardWidgetParameters.Any())
                {
                    for (int i = 0; i < request.DashboardWidgetParameters.Count; i++)
                    {
                        // && binds tighter than ||, so this reads as: Id is 0, or (Id is not 0 and
                        // data is present and data Id is 0). A stored definition whose value
                        // already has an id skips the upsert.
                        if (request.DashboardWidgetParameters[i].Id == 0 || (request.DashboardWidgetParameters[i].Id != 0 && request.DashboardWidgetParameters[i].DashboardParameterData != null) && request.DashboardWidgetParameters[i].DashboardParameterData.Id == 0)
                        {
                            //We need to load the DashboardWidgetParameterId
                            //this may actually be an Insert
                            request.DashboardWidgetParameters[i] = await Put(new InsertDashboardWidgetParameterRequest()
                            {
                                Id = request.Id,
                                Value = request.DashboardWidgetParameters[i].DashboardParameterData.Value,
                                Name = request.DashboardWidgetParameters[i].Label,
                                Type = request.DashboardWidgetParameters[i].DataType,
                                Setting = request.DashboardWidgetParameters[i].Setting
                            });
                        }
                    }

                    foreach (var wp in request.DashboardWidgetParameters)
                    {
                        await Db.SaveAllReferencesAsync(wp);
                    }
                }

                SendToUser(UserSession.UserId, SignalMessageEnum.DashboardWidgetUpdated.ToString(), new
                {
                    DashboardWidgetId = request.Id,
                    DashboardId = request.DashboardId,
                    Action = "Update"
                });

                return request;
            }

            throw new WorkBookMessageException("You do not have access to this dashboard");
        }

        /// <summary>
        /// Definitions are looked up by widget type id.
        /// </summary>
        public async Task<List<DashboardWidgetParameter>> Get(DashboardWidgetParametersRequest request)
        {
            return await Db.SelectAsync<DashboardWidgetParameter>(x => x.DashboardWidgetId == request.Id);
        }

        public async Task<DashboardWidgetParameter> Get(DashboardWidgetParameterRequest request)
        {
            // Both the definition id and the widget type must match.
            return await Db.SingleAsync<DashboardWidgetParameter>(x => x.Id == request.Id && x.DashboardWidgetId == request.WidgetId);
        }

        public async Task<DashboardWidgetParameter> Post(DashboardWidgetParameter request)
        {
            // Writes every column of the definition by primary key.
            await Db.UpdateAsync(request);
            return request;
        }

        /// <summary>
        /// Upserts one value for a placed widget, where request.Id is the placement id. It finds or
        /// creates the definition for the widget type and Setting, then updates or inserts the
        /// value row for that placement and definition. It returns the definition with its value
        /// attached.
        /// </summary>
        public async Task<DashboardWidgetParameter> Put(InsertDashboardWidgetParameterRequest request)
        {
            var dashboardWidget = await Db.SingleByIdAsync<DashboardWidget>(request.Id);

            if (dashboardWidget == null)
                throw new WorkBookMessageException("Widget not found");

            //rather than just create a DashboardWidgetParameter and then update the value
            //let's check if it exists - this will return null if it doesn't

            var parm = await Db.SingleAsync<DashboardWidgetParameter>(x => x.DashboardWidgetId == dashboardWidget.DashboardWidgetId && x.Setting == request.Setting);
            // A definition is created once per widget type and Setting. Later calls with a
            // different Name or Type do not change an existing definition.
            if (parm == null)
            {
                parm = new DashboardWidgetParameter
                {
                    DashboardWidgetId = dashboardWidget.DashboardWidgetId,
                    Label = request.Name,
                    Setting = request.Setting,
                    DataType = request.Type,
                    Automatic = false,
                    DefaultValue = null
                };

                var id = await Db.InsertAsync(parm, true);
                // The new row is re-read so that the returned definition holds the stored values.
                parm = await Db.SingleAsync<DashboardWidgetParameter>(x => x.Id == (int)id);

            }

            //Locate the DashboardParameterData for the widget
            var widgetParm = await Db.SingleAsync<DashboardParameterData>(x => x.DashboardDetailId == request.Id && x.DashboardWidgetParameterId == parm.Id);


            long? parmId;

            if (widgetParm != null)
            {
                parmId = widgetParm.Id;
                widgetParm.Value = request.Value;
                await Db.UpdateAsync(widgetParm);
            }
            else
            {

                // If a concurrent request inserted the same placement and definition first, the
                // insert fails with error 2627. The winner's row is then read back and overwritten
                // with this value, so the last writer wins. Any other SQL error is rethrown.
                try
                {
                    parmId = await Db.InsertAsync(new DashboardParameterData { Value = request.Value, DashboardDetailId = request.Id, DashboardWidgetParameterId = parm.Id }, true);
                }
                catch (SqlException sqlex)
                {
                    //Thread interleaving may have Insert a second row while we are inserting
                    if (sqlex.Number == 2627)
                    {
                        var p = Db.From<DashboardParameterData>();
                        p.Where(x => x.DashboardWidgetParameterId == parm.Id && x.DashboardDetailId == request.Id);
                        var widgetParameterData = await Db.SingleAsync(p);

                        if (widgetParameterData == null)
                        {
                            throw new WorkBookServerException("This shouldn't happen! What are you doing?!");
                        }

                        parmId = widgetParameterData.Id;
                        widgetParameterData.Value = request.Value;
                        await Db.UpdateAsync(widgetParameterData);
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // The value row is re-read by id so that the caller sees the stored state.
            parm.DashboardParameterData = await Db.SingleByIdAsync<DashboardParameterData>(parmId);
            return parm;
        }



        /// <summary>
        /// Adds a sanitised note widget to a whiteboard. Without an Id it uses or creates the
        /// user's flagged whiteboard. With an Id it uses that dashboard, creates a plain one if it
        /// is missing, or makes an owned copy when someone else owns it.
        /// </summary>
        public async Task Put(InsertDashboardWhiteboardNoteRequest request)
        {
            if (string.IsNullOrEmpty(request.Note))
            {
                throw new ArgumentNullException("Note");
            }
            Dashboard dashboard = null;
            if (request.Id == null)
            {
                //get the user whiteboard, make one if not exists
                dashboard = await Db.SingleAsync<Dashboard>(
                    Db.From<Dashboard>().Where(x => x.Flags == 1 && x.ResourceId == UserSession.UserId));

                if (dashboard == null)
                {
                    dashboard = await Put(
                        new Dashboard { Title = "Whiteboard", Flags = 1, ResourceId = UserSession.UserId });
                }
            }
            else
            {
                dashboard = await Db.SingleByIdAsync<Dashboard>(request.Id);

                if (dashboard == null)
                {
                    // This dashboard has no whiteboard flag, and Put gives it the default "Belongs
                    // to" title.
                    dashboard = await Put(new Dashboard { ParentId = null, ResourceId = UserSession.UserId });
                }
                else if (dashboard.ResourceId != UserSession.UserId)
                {
                    // Put copies only the dashboard row, so the original's widgets and access rows
                    // are not carried over, unlike Post(DashboardDuplicateRequest).
                    dashboard.Id = 0;
                    dashboard.ParentId = request.Id;
                    dashboard = await Put(dashboard);
                }
            }

            //create the note widget
            var widget = new DashboardWidget
            {
                ResourceId = UserSession.UserId,
                DashboardWidgetId = 424,
                DashboardWidgetParameters = new List<DashboardWidgetParameter>(),
                CoordinateX = 0,
                CoordinateY = 0,
                CoordinateHeight = 200,
                CoordinateWidth = 300,
                DashboardId = dashboard.Id
            };

            //Sanitise the Note, just for safety
            var sanitizer = new HtmlSanitizer();
            // HtmlSanitizer removes markup it does not allow before the note is stored as a
            // parameter value.
            request.Note = sanitizer.Sanitize(request.Note);

            // The note text and the type marker "Note" are stored as two parameter values.
            // Put(DashboardWidget) upserts them by Setting.
            widget.DashboardWidgetParameters.Add(new DashboardWidgetParameter()
            {
                Label = "Value",
                DataType = "String",
                Setting = "Value",
                DashboardWidgetId = 424,
                DashboardParameterData = new DashboardParameterData { Value = request.Note }

            });

            widget.DashboardWidgetParameters.Add(new DashboardWidgetParameter()
            {
                Label = "Type",
                DataType = "String",
                Setting = "Type",
                DashboardWidgetId = 424,
                DashboardParameterData = new DashboardParameterData { Value = "Note" }
            });

            // After the steps above the dashboard belongs to the session user, so the access check
            // in Put(DashboardWidget) passes.
            widget = await Put(widget);

        }

        public async Task Post(InsertDashboardWhiteboardNoteRequest request)
        {
            // POST behaves exactly like PUT for notes.
            await Put(request);
        }

        /// <summary>
        /// Finds the file behind a whiteboard file widget. It reads the value of the widget
        /// parameter whose Setting is "Id" on placement request.Id and uses that stored string as
        /// the DashboardFile id.
        /// </summary>
        public async Task<DashboardFile> Get(DashboardWhiteboardFileRequest request)
        {
            //Get the file id from the widget parameters
            var dashboardParameterData = await Db.SingleAsync<DashboardParameterData>(
                        Db.From<DashboardParameterData>()
                            .Join<DashboardWidgetParameter>((x, u) => x.DashboardWidgetParameterId == u.Id)
                            .Where<DashboardParameterData, DashboardWidgetParameter>((x, y) => x.DashboardDetailId == request.Id && y.Setting == "Id"));
            return await Db.SingleByIdAsync<DashboardFile>(dashboardParameterData.Value);
        }

        public async Task<List<DashboardFile>> Get(DashboardWhiteboardFilesRequest request)
        {

            // A resource id of 0 means the session user.
            if (request.ResourceId == 0)
            {
                request.ResourceId = UserSession.UserId;
            }

            // Files are listed newest upload first.
            return await this.Db.SelectAsync(this.Db.From<DashboardFile>().Where(x => x.ReferenceId == request.ResourceId && x.ReferenceType == (int)ReferenceTypeEnum.Resource).OrderByDescending(x => x.UploadDate));
        }

        /// <summary>
        /// Records an uploaded whiteboard file, attaches it to a new or existing file widget, and
        /// stores the bytes in the whiteboard storage. Both system variables must be set before
        /// anything is written.
        /// </summary>
        public async Task Put(InsertDashboardWhiteboardFileRequest request)
        {
            if (String.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException("Name required");
            }

            var whiteboardStorageId = GetSystemVariable<int?>(SystemVariableEnum.ActiveWhiteboardStorageID);
            if (!whiteboardStorageId.HasValue || whiteboardStorageId <= 0)
            {
                throw new WorkBookMessageException("Error with System Variable 980");
            }

            var whiteboardFolder = GetSystemVariable<string>(SystemVariableEnum.ActiveWhiteboardFilePath);
            if (string.IsNullOrEmpty(whiteboardFolder))
            {
                throw new WorkBookMessageException("Error with System Variable 979");
            }

            //File to be inserted to DB.
            var df = new DashboardFile()
            {
                Description = request.Description,
                Name = request.Name,
                UploadDate = DateTime.UtcNow,
                ReferenceType = (int)ReferenceTypeEnum.Resource,
                ReferenceId = UserSession.UserId
            };
            // The file row is inserted before the whiteboard and widget are resolved; its id
            // becomes the widget's "Id" parameter value.
            df.Id = (int)await Db.InsertAsync(df, true);
            var dashboardfile = await Db.SingleByIdAsync<DashboardFile>(df.Id);

            //Get or create whiteboard
            Dashboard dashboard;
            // The dashboard is chosen by the same rules as the note endpoint above.
            if (request.Id == null)
            {
                dashboard = await Db.SingleAsync<Dashboard>(
                    Db.From<Dashboard>().Where(x => x.Flags == 1 && x.ResourceId == UserSession.UserId));

                if (dashboard == null)
                {
                    dashboard = await Put(new Dashboard { Title = "Whiteboard", Flags = 1, ResourceId = UserSession.UserId });
                }
            }
            else
            {
                dashboard = await Db.SingleByIdAsync<Dashboard>(request.Id);

                if (dashboard == null)
                {
                    dashboard = await Put(new Dashboard { ParentId = null, ResourceId = UserSession.UserId });
                }
                else if (dashboard.ResourceId != UserSession.UserId)
                {
                    dashboard.Id = 0;
                    dashboard.ParentId = request.Id;
                    dashboard = await Put(dashboard);
                }

            }

            var widget = new DashboardWidget();
            if (request.WidgetId != null)
            {
                // An existing widget keeps its loaded parameters. The "Id" and "Type" entries
                // added below have Id 0, so Post routes them through the upsert, which updates the
                // existing values by Setting.
                widget = await Get(new DashboardWidgetRequest
                {
                    Id = request.WidgetId.Value
                });
            }
            else
            {
                widget.ResourceId = UserSession.UserId;
                widget.DashboardWidgetId = 424;
                widget.DashboardWidgetParameters = new List<DashboardWidgetParameter>();
                widget.CoordinateX = 0;
                widget.CoordinateY = 0;
                widget.CoordinateHeight = -50;
                widget.CoordinateWidth = -40;
            }

            widget.DashboardWidgetId = 424;
            widget.DashboardId = dashboard.Id;
            widget.DashboardWidgetParameters.Add(new DashboardWidgetParameter
            {
                Label = "Id",
                DataType = "Int",
                Setting = "Id",
                DashboardWidgetId = 424,
                DashboardParameterData = new DashboardParameterData { Value = dashboardfile.Id.ToString() }
            });

            widget.DashboardWidgetParameters.Add(new DashboardWidgetParameter()
            {
                Label = "Type",
                DataType = "String",
                Setting = "Type",
                DashboardWidgetId = 424,
                DashboardParameterData = new DashboardParameterData { Value = "File" }
            });
            // A widget with no Id is inserted; an existing one is updated through Post, which
            // requires the user to own the dashboard.
            if (widget.Id == 0)
            {
                widget = await Put(widget);
            }
            else
            {
                await Post(widget);
            }

            // Nothing is uploaded when the body is missing or empty.
            var stream = await request.GetSeekableRequestStreamAsync();
            if (stream != null && stream.Length > 0)
            {
                // The stored file name is the widget id plus the original extension. For example,
                // widget 57 and "plan.pdf" give "57.pdf", so a later upload to the same widget
                // with the same extension reuses that name.
                await ResolveAsync(new DocumentsFileUploadSimpleRequest
                {
                    RequestStream = stream,
                    FileName = widget.Id + Path.GetExtension(request.Name),
                    Id = whiteboardStorageId.Value,
                    DirectoryPath = whiteboardFolder
                }, "PUT");
            }
        }

        //START SHARING ENDPOINTS

        public async Task<DashboardAccess> Get(DashboardUserAccessRequest request)
        {
            // Reads one access row by primary key.
            return await Db.SingleByIdAsync<DashboardAccess>(request.Id);
        }

        public async Task<List<DashboardAccess>> Get(DashboardUserAccessesRequest request)
        {
            // Returns every access row of the dashboard, active or not.
            return await Db.SelectAsync(Db.From<DashboardAccess>().Where(x => x.DashboardId == request.Id));
        }

        /// <summary>
        /// Adds an access row to a dashboard the user owns or that an admin manages. It then
        /// notifies every user reached by rows of the same reference type, not only the user named
        /// by the new row.
        /// </summary>
        public async Task<DashboardAccess> Put(DashboardAccess request)
        {
            await CheckDashboardOwnerOrAdmin(request.DashboardId);
            var dashboardAccess = await SetDashboardAccess(request);
            // For a public row this is every active employee.
            var users = await GetUsersForDashboard(request.DashboardId, request.ReferenceType);
            foreach (var user in users)
            {
                SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                {
                    DashboardId = request.DashboardId,
                    Action = "Update"
                });
            }
            return dashboardAccess;
        }

        /// <summary>
        /// Inserts one access row after validating it. It is shared by the sharing endpoint and by
        /// Put(Dashboard).
        /// </summary>
        private async Task<DashboardAccess> SetDashboardAccess(DashboardAccess request)
        {
            if (request.DashboardId <= 0)
            {
                throw new ArgumentException("DashboardId");
            }

            // Inactive rows also count, so a disabled share has to be patched back rather than
            // added again.
            if (await Db.CountAsync(Db.From<DashboardAccess>().Where(x => x.DashboardId == request.DashboardId && x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId)) > 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DashboardExistingPermission), MessageEnum.DashboardExistingPermission);
            }

            request.Id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return request;
        }

        /// <summary>
        /// Removes one access row and notifies the users who lose access through it. Users still
        /// reached by another row, and the dashboard's owner, are not notified.
        /// </summary>
        public async Task<bool> Delete(DashboardUserAccessDeleteRequest request)
        {
            if (request.Id <= 0)
            {
                throw new ArgumentException("Invalid DashboardId");
            }

            //Note: we first need to keep track of the users that need to be unshared before the access is deleted
            var dbAccss = await Db.SingleByIdAsync<DashboardAccess>(request.Id);
            if (dbAccss == null)
            {
                return false;
            }
            await CheckDashboardOwnerOrAdmin(dbAccss.DashboardId);
            // Loaded for its ResourceId, so the owner can be excluded from the Delete signals
            // below.
            var dashboard = await Get(new DashboardRequest { Id = dbAccss.DashboardId });

            var dashboardAccess = await Get(new DashboardUserAccessesRequest { Id = dbAccss.DashboardId });

            var userIds = new HashSet<int>();
            // Collects the users reached by the remaining rows before anything is deleted.
            foreach (var access in dashboardAccess)
            {
                if (access.Id != request.Id)
                {
                    var users = await GetUsersForDashboard(access.DashboardId, access.ReferenceType, access.ReferenceId);
                    userIds.UnionWith(users.Select(x => x.Id));
                }
            }

            // Read before the delete, because afterwards the row no longer reaches anyone.
            var users2 = await GetUsersForDashboard(dbAccss.DashboardId, dbAccss.ReferenceType, dbAccss.ReferenceId);

            await Db.DeleteAsync(dbAccss);

            foreach (var user in users2)
            {
                // For example, if user 7 is named by this row and is also an active employee under
                // a public share, 7 stays in userIds and gets no Delete signal.
                if (user.Id != dashboard.ResourceId && !userIds.Contains(user.Id))
                {
                    //notify others in dashboard that it was deleted
                    SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                    {
                        DashboardId = dbAccss.DashboardId,
                        Action = "Delete"
                    });
                }

            }
            return true;
        }

        /// <summary>
        /// Patches an access row. The user must own, or as an admin manage, the dashboard it was on
        /// and also any dashboard it is moved to.
        /// </summary>
        public async Task<DashboardAccess> Patch(DashboardUserAccessPatchRequest request)
        {
            if (request == null)
            {
                throw new ArgumentException("Request is null");
            }

            var po = await this.PatchObject<DashboardAccess>(_userSessionProvider, request.Patch);
            await CheckDashboardOwnerOrAdmin(po.Original.DashboardId);
            if (po.Current.DashboardId != po.Original.DashboardId)
                await CheckDashboardOwnerOrAdmin(po.Current.DashboardId);

            await po.Execute();
            // Notifies users reached by rows of the row's new reference type on its current
            // dashboard.
            var users = await GetUsersForDashboard(po.Current.DashboardId, po.Current.ReferenceType);
            foreach (var user in users)
            {
                SendToUser(user.Id, SignalMessageEnum.DashboardUpdated.ToString(), new
                {
                    DashboardId = po.Current.DashboardId,
                    Action = "Update"
                });
            }
            // The row is returned as re-read after the patch.
            return await Get(new DashboardUserAccessRequest { Id = po.Current.Id });
        }

        /// <summary>
        /// Returns the effective audience of a dashboard, including the Id 0 placeholder when it is
        /// shared publicly.
        /// </summary>
        public async Task<List<DashboardUserVisualization>> Get(DashboardUserAccessEffectiveRequest request)
        {
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException("DashboardId");
            }
            return await GetUsersForDashboard(request.Id);
        }
    }

}
