/*
 * Serves a domain service over a LINQ to SQL data context that links users to access roles and
 * roles to pages, app menu items and company rights, and reports the resulting rights to the
 * client. Query methods return IQueryables that the service framework can compose further before
 * running them. The Insert, Update and Delete methods only queue changes with InsertOnSubmit,
 * Attach or DeleteOnSubmit and rely on a later SubmitChanges to write them. The [Invoke]
 * operations call SubmitChanges themselves, sometimes twice, so a newly inserted role has its
 * generated id before rows that point to it are added. Rights come back as dictionaries keyed by
 * URL, where 0 means no access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.Creation; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Service.ObjectData; (namespace held by no part)
// using eGlobalAccess.DomainServices.AccessControl; (namespace held by no part)
using System.Data.Linq;

namespace WorkBook.Server.Services.Roles
{
    /// <summary>
    /// Every operation needs an authenticated caller, and each method's RequiresRole narrows this
    /// to the roles it lists.
    /// </summary>
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class RoleDomainService : WorkBookDomainService<RoleDataClassesDataContext>
    {

        /// <summary>
        /// The user id is passed in rather than taken from CurrentUser, so a caller can ask about
        /// any user; an unknown user or one without a role gets the deny-all map built at the end.
        /// </summary>
        [RequiresRole(new String[] { Roles.Employee, Roles.Portal })]
        [Invoke]
        public Dictionary<string, int> GetAccessRights(int userId)
        {
            // Get user access role
            Ress user = DataContext.Resses.Where(u => u.RessID == userId).FirstOrDefault();
            if (user != null)
            {
                if (user.AccessRoleId != null)
                {
                    var userRights = new Dictionary<string, int>();
                    // One query per role-to-page row; a row whose PageId has no AccessPageUrls
                    // entry is skipped.
                    foreach (var role in DataContext.AccessRoleToPages.Where(r => r.RoleId == user.AccessRoleId))
                    {
                        var page = DataContext.AccessPageUrls.Where(p => p.PageId == role.PageId).FirstOrDefault();
                        // When two rows lead to the same URL, the first one enumerated keeps its
                        // right, because a second Add with that key would throw.
                        if (page != null && !userRights.ContainsKey(page.PageUrl))
                        {
                            userRights.Add(page.PageUrl, role.AccessRight);
                        }
                    }
                    // Only pages the role lists appear here, unlike the fallback below, which
                    // lists every page.
                    return userRights;
                }
            }
            // Return deny all
            var returnArray = new Dictionary<string, int>();
            // Each known page URL is given right 0, and repeated URLs are added once.
            foreach(var page in DataContext.AccessPageUrls){
                if(!returnArray.ContainsKey(page.PageUrl)){
                    returnArray.Add(page.PageUrl, 0);
                }
            }
            return returnArray;

        }

        [RequiresRole(new String[] { Roles.Employee, Roles.Portal })]
        public IQueryable<AccessRole> GetAccessRoles()
        {
            return DataContext.AccessRoles.AsQueryable();
        }        
        
        [RequiresRole(new String[] { Roles.Employee, Roles.Portal })]
        public IQueryable<AccessRole> GetAccessRolesForSetup(int userTypeId)
        {
            // Only roles whose UserType equals userTypeId are returned.
            return DataContext.AccessRoles.Where(x => x.UserType == userTypeId).AsQueryable();
        }

        [RequiresRole(Roles.Employee)]
        public void InsertAccessRole(AccessRole entity)
        {
            DataContext.AccessRoles.InsertOnSubmit(entity);
        }

        [RequiresRole(Roles.Employee)]
        public void UpdateAccessRole(AccessRole entity)
        {
            // Attaching with the original from the change set lets LINQ to SQL work out which
            // columns changed and use the old values in its update check.
            DataContext.AccessRoles.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        [RequiresRole(Roles.Employee)]
        public void DeleteAccessRole(AccessRole entity)
        {
            // The stored row is loaded by id instead of attaching the client's copy; if no row
            // matches, nothing is queued. Users and menu rights that point to the role are left as
            // they are, unlike in AccessRoleDelete.
            AccessRole delEntity = DataContext.AccessRoles.Where(e => e.AccessRoleId == entity.AccessRoleId).FirstOrDefault();
            if (delEntity != null)
            {
                DataContext.AccessRoles.DeleteOnSubmit(delEntity);
            }
        }

        [RequiresRole(Roles.Employee)]
        public IQueryable<Ress> GetUsersByRole(int roleId)
        {
            // Only rows with this role, RessTypeID 2 and RessAktiv true are returned, sorted by
            // RessNavn.
            return DataContext.Resses.Where(u => u.AccessRoleId == roleId && u.RessTypeID == 2 && u.RessAktiv == true).OrderBy(u => u.RessNavn).AsQueryable();
        }

        [RequiresRole(Roles.Employee)]
        public IQueryable<Ress> GetResses()
        {
            return DataContext.Resses.AsQueryable();
        }

        [RequiresRole(Roles.Employee)]
        public void InsertResses(Ress entity)
        {
            DataContext.Resses.InsertOnSubmit(entity);
        }

        [RequiresRole(Roles.Employee)]
        public void UpdateResses(Ress entity)
        {
            DataContext.Resses.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        [Invoke]
        [RequiresRole(Roles.Employee)]
        public AccessRole CreateAccessRole(AccessRole role)
        {
            // When the table already contains the role, nothing is written and null is returned.
            if (!DataContext.AccessRoles.Contains(role))
            {
                DataContext.AccessRoles.InsertOnSubmit(role);
                // The first submit writes the role so the database assigns its AccessRoleId.
                DataContext.SubmitChanges();
                // The role is read back by its Title to get that stored id.
                var newRole = DataContext.AccessRoles.Where(r => r.Title == role.Title).FirstOrDefault();
                if (newRole != null)
                {
                    // One link row per menu item, each with right 0, so the new role starts with
                    // no menu access; for example, 5 menu items give 5 rows. Items already linked
                    // to the role are skipped.
                    foreach (var item in DataContext.AppMenuItems)
                    {
                        if (!DataContext.AccessRoleToAppMenuItems.Any(ar => ar.AccessRoleId == newRole.AccessRoleId && ar.ItemId == item.ItemId))
                        {
                            DataContext.AccessRoleToAppMenuItems.InsertOnSubmit(new AccessRoleToAppMenuItem()
                            {
                                AccessRight = 0,
                                ItemId = item.ItemId,
                                AccessRoleId = newRole.AccessRoleId
                            });
                        }
                    }
                    // The second submit writes the link rows; if it fails, the role stays stored
                    // without them.
                    DataContext.SubmitChanges();                    
                }
                // Null when the read-back by title finds no role.
                return newRole;
            }
            return null;

        }

        [Invoke]
        [RequiresRole(Roles.Employee)]
        public AccessRole AccessRoleCreate(AccessRole role)
        {
            return CreateAccessRole(role);
        }

        /// <summary>
        /// A new role under the given title with the rights of the role whose id it carries (the set-up sends the source
        /// role's id with the title chosen in its dialog).
        /// </summary>
        [Invoke]
        [RequiresRole(Roles.Employee)]
        public AccessRole AccessRoleDuplicate(AccessRole role)
        {
            // Only Title, UserType and Comment are copied, so the database assigns the new role
            // its own id rather than reusing the source's.
            var newRole = new AccessRole() { Title = role.Title, UserType = role.UserType, Comment = role.Comment };
            DataContext.AccessRoles.InsertOnSubmit(newRole);
            // Submitting here fills newRole.AccessRoleId before the copied rows need it.
            DataContext.SubmitChanges();
            // The source role's menu rights are read into a list and copied with the same ItemId
            // and AccessRight; a source with no rows gives a role with no menu rights, and
            // AccessRoleToPages rows are not copied.
            foreach (var item in DataContext.AccessRoleToAppMenuItems.Where(ar => ar.AccessRoleId == role.AccessRoleId).ToList())
            {
                DataContext.AccessRoleToAppMenuItems.InsertOnSubmit(new AccessRoleToAppMenuItem()
                {
                    AccessRight = item.AccessRight,
                    ItemId = item.ItemId,
                    AccessRoleId = newRole.AccessRoleId
                });
            }
            // Two separate submits: if this one fails, the new role exists without its rights.
            DataContext.SubmitChanges();
            return newRole;
        }

        /// <summary>
        /// The role with its menu rights; the users who had it are left without a role.
        /// </summary>
        [Invoke]
        [RequiresRole(Roles.Employee)]
        public void AccessRoleDelete(AccessRole role)
        {
            AccessRole delEntity = DataContext.AccessRoles.Where(e => e.AccessRoleId == role.AccessRoleId).FirstOrDefault();
            // An id with no stored role does nothing.
            if (delEntity == null)
                return;
            // Users holding the role are set to no role, so GetAccessRights and
            // GetAppMenuAccessRights then give them 0 everywhere.
            foreach (var user in DataContext.Resses.Where(u => u.AccessRoleId == role.AccessRoleId).ToList())
            {
                user.AccessRoleId = null;
            }
            DataContext.AccessRoleToAppMenuItems.DeleteAllOnSubmit(DataContext.AccessRoleToAppMenuItems.Where(ar => ar.AccessRoleId == role.AccessRoleId).ToList());
            DataContext.AccessRoles.DeleteOnSubmit(delEntity);
            // One submit writes the cleared users, the removed link rows and the removed role
            // together, as LINQ to SQL wraps a submit in a transaction.
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// The signed-in user's right on each menu item, by the item's AppUrl (0 = none for a user without a role).
        /// </summary>
        [Invoke]
        [RequiresRole(new String[] { Roles.Employee, Roles.Portal })]
        public Dictionary<string, int> GetAppMenuAccessRights()
        {
            var rights = new Dictionary<string, int>();
            // The user comes from the signed-in CurrentUser, not from an argument.
            Ress user = DataContext.Resses.Where(u => u.RessID == CurrentUser.UserID).FirstOrDefault();
            // Menu items without an AppUrl cannot be keyed, so they are left out.
            var items = DataContext.AppMenuItems.Where(i => i.AppUrl != null).ToList();
            // ItemId maps to the role's right; if an item has several link rows, the first one
            // found wins. With no user or no role the map is empty, so every item gets 0.
            var roleRights = user == null || user.AccessRoleId == null
                ? new Dictionary<int, int>()
                : DataContext.AccessRoleToAppMenuItems.Where(ar => ar.AccessRoleId == user.AccessRoleId).ToList()
                    .GroupBy(ar => ar.ItemId).ToDictionary(g => g.Key, g => g.First().AccessRight);
            foreach (var item in items)
            {
                // The first item with a given AppUrl decides its right: if items 4 and 7 both use
                // "/x" and only 7 is linked with right 2, but item 4 comes first, "/x" gets 0.
                if (!rights.ContainsKey(item.AppUrl))
                {
                    int right;
                    rights.Add(item.AppUrl, roleRights.TryGetValue(item.ItemId, out right) ? right : 0);
                }
            }
            return rights;
        }

        [RequiresRole(new String[] { Roles.Employee, Roles.Portal })]
        public IQueryable<AppMenuItem> GetAppMenuItems()
        {
            // Rows from GetAppMenuItems(null) are kept only when ObjectType is 0, 1 or 2.
            var result = DataContext.GetAppMenuItems(null).Where(x => x.ObjectType == 0 || x.ObjectType == 1 || x.ObjectType == 2);


            // Only the exact value "0" narrows the result to ReleaseState 1; any other value
            // returns every item.
            if (GetBasicSetting("BetaEnabled", true) == "0")
            {
                result = result.Where(x => x.ReleaseState == 1);
            }

            return result;
        }

        [RequiresRole(Roles.Employee)]
        public void InsertAppMenuItem(AppMenuItem entity)
        {
            // If an item with the same AppUrl and ObjectType 2 already exists, nothing is queued
            // and no error is raised.
            if (!DataContext.AppMenuItems.Any(x => x.AppUrl == entity.AppUrl && x.ObjectType == 2))
            {
                // The parent is the item whose AppUrl equals the new item's CodeReference;
                // SingleOrDefault throws if more than one matches, and with no match ParentId and
                // MenuId stay as sent.
                var parent = DataContext.AppMenuItems.SingleOrDefault(x => x.AppUrl == entity.CodeReference);
                if (parent != null)
                {
                    entity.ParentId = parent.ItemId;
                    entity.MenuId = parent.MenuId;
                }
                // Cleared only after the lookup above has used it.
                entity.CodeReference = null; //We dont need this in portal.
                DataContext.AppMenuItems.InsertOnSubmit(entity);
            }
        }

        [RequiresRole(Roles.Employee)]
        public void UpdateAppMenuItem(AppMenuItem entity)
        {
            DataContext.AppMenuItems.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        [RequiresRole(Roles.Employee)]
        public void DeleteAppMenuItem(AppMenuItem entity)
        {
            AppMenuItem delEntity = DataContext.AppMenuItems.Where(e => e.ItemId == entity.ItemId).FirstOrDefault();
            if (delEntity != null)
            {
                DataContext.AppMenuItems.DeleteOnSubmit(delEntity);
            }
        }

        [RequiresRole(new String[] { Roles.Employee, Roles.Portal })]
        public IQueryable<AccessRoleToAppMenuItem> GetAccessRoleToAppMenuItem()
        {
            return DataContext.AccessRoleToAppMenuItems.AsQueryable();
        }
        
        [RequiresRole(Roles.Employee)]
        public void InsertAccessRoleToAppMenuItem(AccessRoleToAppMenuItem entity)
        {
            DataContext.AccessRoleToAppMenuItems.InsertOnSubmit(entity);
        }

        [RequiresRole(Roles.Employee)]
        public void UpdateAccessRoleToAppMenuItem(AccessRoleToAppMenuItem entity)
        {
            DataContext.AccessRoleToAppMenuItems.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        [RequiresRole(Roles.Employee)]
        public void DeleteAccessRoleToAppMenuItem(AccessRoleToAppMenuItem entity)
        {
            // Link rows are matched on both ItemId and AccessRoleId; a missing row queues nothing.
            AccessRoleToAppMenuItem delEntity = DataContext.AccessRoleToAppMenuItems.Where(e => e.ItemId == entity.ItemId && e.AccessRoleId == entity.AccessRoleId).FirstOrDefault();
            if (delEntity != null)
            {
                DataContext.AccessRoleToAppMenuItems.DeleteOnSubmit(delEntity);
            }
        }

        [RequiresRole(Roles.Employee)]
        public IQueryable<Ress> GetRessesByType()
        {
            // Same filter and order as GetUsersByRole, without the role condition.
            var result = DataContext.Resses.Where(res => res.RessTypeID == 2 && res.RessAktiv == true).OrderBy(res => res.RessNavn);

            return result;
        }

        /// <summary>The active employees with their own company, by name.</summary>
        [RequiresRole(Roles.Employee)]
        public IQueryable<EmpActive> GetEmpActive()
        {
            return DataContext.GetTable<EmpActive>().Where(e => e.IsActive).OrderBy(e => e.EmpName);
        }

        /// <summary>Every employee's rights in every company, with the company's and the employee's names.</summary>
        [RequiresRole(Roles.Employee)]
        public IQueryable<EmpComp> GetEmpComp()
        {
            return DataContext.GetTable<EmpComp>();
        }

        [RequiresRole(Roles.Employee)]
        public void UpdateEmpComp(EmpComp entity)
        {
            DataContext.GetTable<EmpComp>().Attach(entity, ChangeSet.GetOriginal(entity));
        }

        /// <summary>
        /// Job access in the companies set for all employees at once: 1 grants it in each employee's own company, 2 in
        /// every company, 3 takes it away in the companies other than his own.
        /// </summary>
        [Invoke]
        [RequiresRole(Roles.Employee)]
        public void setCrossCompanyAccessMultiSP(int methodId)
        {
            // The inner join pairs each EmpComp row with its employee's EmpActive row, so rows
            // without one are left out; own is true when the row's company is the employee's own.
            var rows = from ec in DataContext.GetTable<EmpComp>()
                       join e in DataContext.GetTable<EmpActive>() on ec.EmpId equals e.EmpId
                       select new { ec, own = ec.CompId == e.CompId };
            foreach (var row in rows.ToList())
            {
                // && binds tighter than ||, so this reads (methodId 1 and own) or methodId 2. With
                // 1, rows that are not own stay unchanged; with 3, own rows stay unchanged; any
                // other value changes nothing, though the submit still runs.
                if (methodId == 1 && row.own || methodId == 2)
                {
                    row.ec.AllowJobAccess = true;
                }
                else if (methodId == 3 && !row.own)
                {
                    row.ec.AllowJobAccess = false;
                }
            }
            // One submit writes every changed row together.
            DataContext.SubmitChanges();
        }

        /// <summary>All companies, active or not, by name.</summary>
        [RequiresRole(Roles.Employee)]
        public IQueryable<CompAll> GetCompAll()
        {
            return DataContext.GetTable<CompAll>().OrderBy(c => c.CompName);
        }

        [RequiresRole(Roles.Employee)]
        public IQueryable<PickList> GetUserAccountType()
        {            
            // Items of enum table 110 become pick-list entries, and a null EnumVal becomes 0.
            var result = DataContext.EnumTable(110)
                        .Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return result;
        }
    }
}
