/*
 * Serves portal setup data to clients: portals, portal users (Ress rows), customer and job access
 * lists, contacts and per-resource settings. Query methods build LINQ to SQL queries over the
 * shared DataContext, and some first set its LoadOptions so that related rows load eagerly. Update
 * methods attach the client's entity against its original from ChangeSet, so the framework's later
 * submit writes the changed values. Some insert, delete and setting methods call SubmitChanges
 * themselves, while others only queue work for that later submit. DeletePortal(Portal) first calls
 * the invoke overload DeletePortal(int?) and then removes the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Entities = WorkBook.Server.Services.Setup.Portal;
namespace WorkBook.Server.Services.Setup.Portal
{
    /// <summary>
    /// Each operation of this service needs an authenticated caller in the Employee role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRoleAttribute("Employee")]
    [RequiresAuthentication]
    public class PortalDomainService : WorkBookDomainService<PortalDataClassesDataContext>
    {
        public IQueryable<Entities.Portal> GetPortals()
        {
            // Calls PortalInitialize with the caller's user id before the portals are read, and
            // ignores its return value.
            DataContext.PortalInitialize(CurrentUser.UserID);
            return DataContext.Portals.OrderBy(x => x.PortalName);
        }

        public IQueryable<Entities.Portal> GetPortalList()
        {
            // Unlike GetPortals, this returns only active portals and makes no initialization
            // call.
            return DataContext.Portals.Where(x => x.IsActive).OrderBy(x => x.PortalName);
        }

        public IQueryable<PortalAddUserResourceList> GetPortalUserListQuery()
        {
            return DataContext.PortalAddUserResourceLists.OrderBy(x => x.ResourceUser);
        }

        public IQueryable<Entities.Ress> GetRess()
        {
            return DataContext.Resses;  
        }

        public void UpdateRess(Entities.Ress entity)
        {
            // The original holds the values the client loaded, so comparing logins shows whether
            // this update renames the login.
            var entityOriginal = ChangeSet.GetOriginal(entity);

            if (entityOriginal.UserLogin != entity.UserLogin)
            {
                // Only active rows that already use the new login block it. This runs before
                // submit, so the edited row still holds its old login in the database and isn't
                // counted.
                var duplicateLoginName = DataContext.Resses.Count(r => r.UserLogin == entity.UserLogin && r.RessAktiv == true);
                if (duplicateLoginName > 0) throw new WorkBookMessageException(string.Format("There is already a login name '{0}' in database", entity.UserLogin));
            }
            // Attaching with the original lets the later submit compare the two and write the
            // changes.
            DataContext.Resses.Attach(entity, entityOriginal);
        }

        [Invoke]
        public string ResetPassword(string userLogin)
        {
            // A user qualifies only with RessTypeID 10, a non-null PortalId and the active flag,
            // the same filter GetUserAccess uses.
            var isPortalUser = DataContext.Resses.Any(r => r.UserLogin == userLogin && r.RessTypeID == 10 && r.PortalId != null && r.RessAktiv == true);
            if (!isPortalUser) throw new WorkBookMessageException(string.Format("'{0}' is not an active portal user", userLogin));
            // The answer argument is null, and the new password the provider generates is returned
            // to the client.
            return System.Web.Security.Membership.Provider.ResetPassword(userLogin, null);
        }

        [Invoke]
        public int DeletePortal(int? portalId)
        {
            // Returns the int result of PortalDelete, run for the calling user; portalId may be
            // null.
            return DataContext.PortalDelete(CurrentUser.UserID, portalId);
        }

        public IQueryable<Entities.Ress> GetUserAccess()
        {
            // LINQ to SQL accepts LoadOptions only before the context runs its first query, so
            // these are set before anything is read.
            var options = new DataLoadOptions();
            options.LoadWith<Entities.Ress>(x => x.RessParent); 
            options.LoadWith<Entities.Ress>(x => x.Portal_);
            DataContext.LoadOptions = options;

            var result = DataContext.Resses.Where(x => x.RessTypeID == 10 && x.PortalId != null && x.RessAktiv == true);
            // Enumerating runs the query and masks each loaded row's password field with a fixed
            // string.
            foreach (var item in result)
            {
                item.UserPWFake = "*****";
            }

            return result.OrderBy(x => x.RessNavn);
        }

        public IQueryable<PortalUserAccess> GetCustomerAccess(int? resourceId)
        {
            var options = new DataLoadOptions();
            options.LoadWith<PortalUserAccess>(x => x.Cust); 
            DataContext.LoadOptions = options;
            // Only access rows whose customer is active are kept, sorted by customer name, with
            // the customer loaded eagerly.
            return DataContext.PortalUserAccesses.Where(x => x.ResourceId == resourceId && x.Cust.IsActive).OrderBy(x => x.Cust.CustName);
        }

        public IQueryable<Entities.Cust> GetCustomerList(int? ressId)
        {
            // This stays a query, so it becomes a subquery in the SQL of the next statement rather
            // than a separate round trip.
            var items = DataContext.PortalUserAccesses.Where(y => y.ResourceId == ressId).Select(z => z.CustId);
            // Offers active customers with CustTypeId below 3 that the resource doesn't already
            // have access to.
            return DataContext.Custs.Where(x => x.CustTypeId < 3 && x.IsActive && !items.Contains(x.CustId)).OrderBy(o => o.CustName);
        }

        public IQueryable<Entities.Cust> GetCustomerList2()
        {
            // Same filter as GetCustomerList, but without excluding customers the resource already
            // has.
            return DataContext.Custs.Where(x => x.CustTypeId < 3 && x.IsActive).OrderBy(o => o.CustName);
        }

        public void InsertPortalUserAccess(Entities.PortalUserAccess entity)
        {
            DataContext.PortalUserAccesses.InsertOnSubmit(entity);
        }

        public void DeletePortalUserAccess(Entities.PortalUserAccess entity)
        {
            // The client's entity isn't tracked by this context, so it must be attached before it
            // can be marked for deletion.
            DataContext.PortalUserAccesses.Attach(entity);
            DataContext.PortalUserAccesses.DeleteOnSubmit(entity);
        }

        public void UpdatePortal(Entities.Portal entity)
        {
            var entityOriginal = ChangeSet.GetOriginal(entity);
            DataContext.Portals.Attach(entity, entityOriginal);
        }

        public void InsertPortal(Entities.Portal entity)
        {
            DataContext.Portals.InsertOnSubmit(entity);
            // Submits at once instead of waiting for the framework's submit.
            DataContext.SubmitChanges();  
        }

        public void DeletePortal(Entities.Portal entity)
        {
            // PortalDelete runs first. Then the row delete is queued and submitted.
            DeletePortal(entity.PortalId);

            DataContext.Portals.Attach(entity);
            DataContext.Portals.DeleteOnSubmit(entity);

            DataContext.SubmitChanges();
        }

        public void UpdateJobTeam(Entities.JobTeam entity)
        {   
        }

        public IQueryable<JobAccessList> GetJobAccess(int? resourceId)
        {         
            // Eager loads the customer, project, job and team chain that the filter and JobText
            // read.
            var options = new DataLoadOptions();
            options.LoadWith<Entities.Cust>(x => x.RessProjekter);
            options.LoadWith<Entities.RessProjekter>(x => x.Job);
            options.LoadWith<Entities.Job>(x => x.JobTeam);
            DataContext.LoadOptions = options;

            // Customers on public jobs whose team resource is resourceId, minus customers already
            // in that resource's portal access list.
            var result = DataContext.Custs.Where(x => x.RessProjekter.Job.JobTeam.RessID == resourceId && 
                x.RessProjekter.Job.Public &&
                !DataContext.PortalUserAccesses.Where(y => y.ResourceId == x.RessProjekter.Job.JobTeam.RessID).Select(z => z.CustId).Contains(x.CustId));
            // Builds JobText as "JobID - JobNavn, CustName"; job 42 named Audit for customer Shop
            // gives "42 - Audit, Shop".
            foreach (var item in result)
            { 
                item.JobText = string.Format("{0} - {1}, {2}", item.RessProjekter.Job.JobID, item.RessProjekter.Job.JobNavn, item.CustName);
            }
            // ToList runs the query again, and the projection happens in memory because
            // JobAccessList is built from loaded rows. Id is the job id.
            return result.ToList().Select(x => new JobAccessList { Id = x.RessProjekter.Job.JobID, CustName = x.CustName, JobText = x.JobText }).AsQueryable();
        }

        public List<ResSettingCustomResult> GetResSetting(int resId)
        {
            // Setting descriptions come from EnumTable(774), joined on EnumVal equal to SettingId.
            var enumResult = DataContext.EnumTable(774);
            var resSettings = DataContext.ResSettings;
            
            // Only settings of resId that have a matching enum row appear, so settings with no
            // description are dropped.
            var joinResult = enumResult.Join(resSettings, e => e.EnumVal, s => s.SettingId, (e, s) => new { e, s }).Where(h => h.s.ResId == resId).Select(z =>
                new
                {
                    RowId = z.s.RowId,
                    ResId = z.s.ResId,
                    EnumDescr = z.e.EnumDescr, 
                    SettingValue = z.s.SettingValue
                });


            List<ResSettingCustomResult> result = new List<ResSettingCustomResult>();
            // The query runs here; a resource with no settings gives an empty list.
            foreach (var row in joinResult)
            {
                result.Add(new ResSettingCustomResult(){EnumDescr = row.EnumDescr, ResId = row.ResId, RowId = row.RowId, SettingValue = row.SettingValue});
            }
            return result;
        }

        public void UpdateResSettingCustomResult(Entities.ResSettingCustomResult entity)
        {
            // Finds the stored row by RowId and copies only SettingValue. If no row matches,
            // nothing is written.
            var oldRow = DataContext.ResSettings.FirstOrDefault(x => x.RowId == entity.RowId);
            if (oldRow != null)
            {
                oldRow.SettingValue = entity.SettingValue;
                DataContext.SubmitChanges();
            }
        }

        public IQueryable<Entities.ResourceCompanyAccessPortalSetup> GetCompanyBasedOnUserId(int? userId)
        {
            var options = new DataLoadOptions();
            // Eager loads CompPortalSetup with each access row.
            options.LoadWith<ResourceCompanyAccessPortalSetup>(x => x.CompPortalSetup);
            DataContext.LoadOptions = options;

            var result = DataContext.ResourceCompanyAccessPortalSetups.Where(x => x.ResourceId == userId);

            return result;
        }

        public void UpdateResourceCompanyAccessPortalSetup(Entities.ResourceCompanyAccessPortalSetup CompanyAccess)
        {
            Entities.ResourceCompanyAccessPortalSetup original_CompanyAccess = this.ChangeSet.GetOriginal(CompanyAccess);
            // Attaching against the original lets the framework's submit write only what changed.
            DataContext.ResourceCompanyAccessPortalSetups.Attach(CompanyAccess, original_CompanyAccess);
        }

        public IQueryable<PortalContact> GetPortalContact(int? portalId)
        {
            var result = DataContext.PortalContacts.Where(x => x.PortalId == portalId);
            return result.AsQueryable();
        }

        public IQueryable<NewContactListView> GetNewContactList(int? portalId)
        {
            // Includes rows with no portal: in SQL, PortalId != value is not true when PortalId is
            // null, so the explicit null test is needed.
            var result = DataContext.NewContactListViews.Where(x => x.PortalId != portalId || x.PortalId == null).OrderBy(x => x.ResourceName);
            return result.AsQueryable();
        }

        public void UpdatePortalContact(Entities.PortalContact entity)
        {
            
        }

        public void InsertPortalContact(PortalContact entity)
        {
            // Inserts and submits at once.
            DataContext.PortalContacts.InsertOnSubmit(entity);  
            DataContext.SubmitChanges();
        }

        public void DeletePortalContactList(PortalContactList entity)
        {
            // Matches the first contact row by ResourceId only, without checking PortalId, and
            // deletes it.
            var query = DataContext.PortalContacts.FirstOrDefault(x => x.ResourceId == entity.RessId);
            DataContext.PortalContacts.DeleteOnSubmit(query);
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// The portal's contacts with their names.
        /// </summary>
        public IQueryable<PortalContactList> GetPortalContactList(int? portalId)
        {
            var query = from c in DataContext.PortalContacts
                        join r in DataContext.Resses on c.ResourceId equals r.RessID
                        where c.PortalId == portalId
                        orderby r.RessNavn
                        select new { r.RessID, r.RessNavn };

            // AsEnumerable moves the projection into memory, and ToList materializes the rows
            // before they are wrapped as IQueryable. ResourceType stays null.
            return query.AsEnumerable().Select(c => new PortalContactList { RessId = c.RessID, RessNavn = c.RessNavn }).ToList().AsQueryable();
        }

        public IQueryable<Entities.Ress> GetSpecificRess(int? ressId)
        {
            return DataContext.Resses.Where(r => r.RessID == ressId);
        }

        /// <summary>
        /// The portal user's settings 1 (task and briefing access), 2 (job description access) and 3 (job status
        /// changes), in that order; a setting the user lacks is 0.
        /// </summary>
        [Invoke]
        public IEnumerable<int> GetRessSettingBasedOnRessId(int ressId)
        {
            // One query fetches settings 1 to 3 for the resource; the lookups below run in memory.
            var settings = DataContext.ResSettings.Where(x => x.ResId == ressId && x.SettingId >= 1 && x.SettingId <= 3).ToList();
            return new[] { 1, 2, 3 }.Select(id =>
            {
                int value;
                var setting = settings.FirstOrDefault(x => x.SettingId == id);
                // A missing row or a non-integer value gives 0; stored rows 1="1" and 3="x" yield
                // [1, 0, 0].
                return setting != null && int.TryParse(setting.SettingValue, out value) ? value : 0;
            }).ToList();
        }

        [Invoke]
        public void SaveRessSetting(int ressId, int settingId, int settingValue)
        {
            // Updates the existing row, or inserts one if the resource lacks this setting, then
            // submits.
            var setting = DataContext.ResSettings.FirstOrDefault(x => x.ResId == ressId && x.SettingId == settingId);
            if (setting == null)
            {
                setting = new ResSetting { ResId = ressId, SettingId = settingId };
                DataContext.ResSettings.InsertOnSubmit(setting);
            }
            // The value is stored as text, which GetRessSettingBasedOnRessId parses back.
            setting.SettingValue = settingValue.ToString();
            DataContext.SubmitChanges();
        }
    }

    /// <summary>
    /// Row for a portal contact list. RessId is the key that the domain service framework needs to
    /// tell entities apart.
    /// </summary>
    public class PortalContactList
    { 
        [Key]
        public int RessId { get; set; }
        public string RessNavn { get; set; } 
        public string ResourceType { get; set; }
    }
}
