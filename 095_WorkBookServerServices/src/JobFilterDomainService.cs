/*
 * Serves authenticated employees with queries over the job and project filter data context. Its
 * main job is building a filter tree of job types, client groups, clients and the clients'
 * projects. GetJobFilter returns four root nodes with children nested in their JobFilters
 * collections, while GetJobFilterListView returns the same nodes as one flat list linked only by
 * ParentItemID. Both call GetAllClients, which joins a user's access rows to customers and sets
 * Display to null for customers in the RessSelPermanetKundes selection. The remaining methods pass
 * tables or the JobList procedure through, add "<Any>" placeholder rows, or narrow job statuses by
 * a basic setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;
// using WorkBook.Utility.Data; (namespace held by no part)

namespace WorkBook.Server.Services
{

    /// <summary>
    /// Only authenticated callers in the Employee role reach these operations. DataContext,
    /// ChangeSet and the CurrentUser and GetBasicSetting members used below are not declared here,
    /// so they come from the base class.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication(),RequiresRole("Employee")]
    public class JobFilterDomainService : WorkBookDomainService<JobProjectFilter.JobProjectFilterDataClassesDataContext>
    {
        #region Constants

        /// <summary>
        /// FilterId values of the four root nodes. My client list and All clients share
        /// ClientTypeId as FilterType, so only these ids tell those two roots apart.
        /// </summary>
        const int JobGroupId = 0;
        const int ClientGroupId = 1;
        const int MyClientListId = 2;
        const int AllClientId = 3;
        const string JobGroupHeader = "Job groups";
        const string ClientGroupHeader = "Client groups";
        const string MyClientListHeader = "My client list";
        const string AllClientHeader = "All clients";

        /// <summary>
        /// FilterType for each level: a section root and its direct children share the section's
        /// type, and projects under a client always use ProjectTypeId.
        /// </summary>
        const int JobGroupTypeId = 0;
        const int ClientGroupTypeId = 1;
        const int ClientTypeId = 2;
        const int ProjectTypeId = 3;

        const string TreeNodeCollapsed = "Collapsed";
        const string TreeNodeExpanded = "Expanded";
        const string TreeNodeNoneChilrend = "NoneChildren";

        #endregion


        #region ResAccess CRUD
        public IQueryable<JobProjectFilter.ResAccess> GetResAccesses()
        {
            // Returns the whole table as a composable query, so filtering and paging sent by the
            // client run in the database.
            return this.DataContext.ResAccesses;
        }

        public void InsertResAccess(JobProjectFilter.ResAccess resAccess)
        {
            this.DataContext.ResAccesses.InsertOnSubmit(resAccess);
        }

        public void UpdateResAccess(JobProjectFilter.ResAccess currentResAccess)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare the
            // client's original values and update only changed columns when the change set is
            // submitted.
            this.DataContext.ResAccesses.Attach(currentResAccess, this.ChangeSet.GetOriginal(currentResAccess));
        }

        public void DeleteResAccess(JobProjectFilter.ResAccess resAccess)
        {
            // The entity arrives detached from the client, so it must be attached before
            // DeleteOnSubmit can mark it; the delete runs when the change set is submitted.
            this.DataContext.ResAccesses.Attach(resAccess);
            this.DataContext.ResAccesses.DeleteOnSubmit(resAccess);
        }
        #endregion

        #region Project CRUD

        public IQueryable<JobProjectFilter.RessProjekter> GetRessProjekters()
        {
            return this.DataContext.RessProjekters;
        }

        public IQueryable<JobProjectFilter.RessProjekter> GetAllProject(int uid)
        {
            return this.DataContext.RessProjekters;
        }

        #endregion

        /// <summary>
        /// Builds the roots in a fixed order: Job groups, Client groups, My client list, All
        /// clients. Only the roots are in the returned list; every deeper node hangs off its
        /// parent's JobFilters. IDs come from Guid.NewGuid, so they differ on each call and cannot
        /// be kept between calls.
        /// </summary>
        public IQueryable<JobProjectFilter.JobFilter> GetJobFilter(int? uId)
        {
            //Job tree filter
            List<JobProjectFilter.JobFilter> jobFilterResult = new List<JobProjectFilter.JobFilter>();

            // Each row becomes a job-type child, with EnumVal as FilterId and EnumDescr as Name,
            // kept in the order the EnumTable call returns.
            List<JobProjectFilter.EnumTableResult> jobTypeResult = this.DataContext.EnumTable(58).ToList();
            List<JobProjectFilter.CustGrp> custGrps = this.DataContext.CustGrps.ToList();

            //Job group
            JobProjectFilter.JobFilter JobGroupItem = new JobProjectFilter.JobFilter()
            {
                ID = Guid.NewGuid(),
                FilterType = JobGroupTypeId,
                FilterId = JobGroupId,
                ParentItemID = null,
                Name = JobGroupHeader
            };

            // The list holds a reference to the root, so the children added to its JobFilters
            // afterwards still reach the caller.
            jobFilterResult.Add(JobGroupItem);

            foreach (JobProjectFilter.EnumTableResult item in jobTypeResult)
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = JobGroupTypeId,
                    FilterId = item.EnumVal,
                    ParentItemID = JobGroupItem.ID,
                    Name = item.EnumDescr
                };

                //Add job type filter to result list
                JobGroupItem.JobFilters.Add(j_item);
            }

            //Client groups
            JobProjectFilter.JobFilter ClientGroupItem = new JobProjectFilter.JobFilter()
            {
                FilterType = ClientGroupTypeId,
                FilterId = ClientGroupId,
                ParentItemID = null,
                Name = ClientGroupHeader
            };

            jobFilterResult.Add(ClientGroupItem);

            foreach (JobProjectFilter.CustGrp item in custGrps.OrderBy(c => c.Title))
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = ClientGroupTypeId,
                    FilterId = item.CustGrpId,
                    ParentItemID = ClientGroupItem.ID,
                    Name = item.Title
                };

                ClientGroupItem.JobFilters.Add(j_item);
            }

            //My client list
            JobProjectFilter.JobFilter myClientGroupItem = new JobProjectFilter.JobFilter()
            {
                ID = Guid.NewGuid(),
                FilterType = ClientTypeId,
                FilterId = MyClientListId,
                ParentItemID = null,
                Name = MyClientListHeader
            };

            jobFilterResult.Add(myClientGroupItem);

            // Comparing with true drops both false and null. Customers that GetAllClients marks
            // with a null Display therefore never appear under My client list.
            var tempResult = this.GetAllClients(uId).Where(i => i.Display==true).ToList();
            
            foreach (JobProjectFilter.Client item in tempResult.OrderBy(c=>c.CustName))
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = ClientTypeId,
                    ParentItemID = myClientGroupItem.ID,
                    FilterId = item.CustId,
                    Name = item.CustName
                };

                myClientGroupItem.JobFilters.Add(j_item);

                // One database query is run per client. Projects are matched by RessID equal to
                // the client's CustId and then sorted by ProjektNavn in memory.
                List<JobProjectFilter.RessProjekter> projects = this.DataContext.RessProjekters.Where(p => p.RessID == item.CustId).ToList();

                foreach (JobProjectFilter.RessProjekter project in projects.OrderBy(c => c.ProjektNavn))
                {
                    JobProjectFilter.JobFilter j_subItem = new JobProjectFilter.JobFilter()
                    {
                        ID = Guid.NewGuid(),
                        FilterType = ProjectTypeId,
                        FilterId = project.ProjektID,
                        ParentItemID = j_item.ID,
                        Name = project.ProjektNavn
                    };

                    j_item.JobFilters.Add(j_subItem);
                }
            }

            //All clients
            JobProjectFilter.JobFilter allClientGroupItem = new JobProjectFilter.JobFilter()
            {
                ID = Guid.NewGuid(),
                FilterType = ClientTypeId,
                FilterId = AllClientId,
                ParentItemID = null,
                Name = AllClientHeader
            };

            jobFilterResult.Add(allClientGroupItem);

            // GetAllClients runs its queries again here and lists every accessible client,
            // whatever its Display value.
            foreach (JobProjectFilter.Client item in this.GetAllClients(uId).OrderBy(c => c.CustName))
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = ClientTypeId,
                    ParentItemID = allClientGroupItem.ID,
                    FilterId = item.CustId,
                    Name = item.CustName
                };

                // Pinned carries Display unchanged, so it is true, false or null. Null covers the
                // clients in the RessSelPermanetKundes selection.
                j_item.Pinned = item.Display;
                allClientGroupItem.JobFilters.Add(j_item);

                List<JobProjectFilter.RessProjekter> projects = this.DataContext.RessProjekters.Where(p => p.RessID == item.CustId).ToList();

                foreach (JobProjectFilter.RessProjekter project in projects.OrderBy(c => c.ProjektNavn))
                {
                    JobProjectFilter.JobFilter j_subItem = new JobProjectFilter.JobFilter()
                    {
                        ID = Guid.NewGuid(),
                        FilterType = ProjectTypeId,
                        FilterId = project.ProjektID,
                        ParentItemID = j_item.ID,
                        Name = project.ProjektNavn
                    };

                    j_item.JobFilters.Add(j_subItem);
                }
            }

            // The result is an in-memory list, so any query operators the client adds are applied
            // in memory rather than in SQL.
            return jobFilterResult.AsQueryable();
        }

        /// <summary>
        /// Produces the same nodes in the same order as GetJobFilter, but appends each node right
        /// after its parent and leaves JobFilters empty. Example: one job type, no client groups
        /// and one displayed client with two projects gives 11 entries: Job groups, the type,
        /// Client groups, My client list, the client, its two projects, All clients, the client
        /// again and its two projects again.
        /// </summary>
        public IQueryable<JobProjectFilter.JobFilter> GetJobFilterListView(int? uId)
        {
            //Job tree filter
            List<JobProjectFilter.JobFilter> jobFilterResult = new List<JobProjectFilter.JobFilter>();
            
            List<JobProjectFilter.EnumTableResult> jobTypeResult = this.DataContext.EnumTable(58).ToList();
            List<JobProjectFilter.CustGrp> custGrps = this.DataContext.CustGrps.ToList();

            //Job group
            JobProjectFilter.JobFilter JobGroupItem = new JobProjectFilter.JobFilter()
            {
                ID = Guid.NewGuid(),
                FilterType = JobGroupTypeId,
                FilterId = JobGroupId,
                ParentItemID = null,
                Name = JobGroupHeader
            };

            jobFilterResult.Add(JobGroupItem);

            foreach (JobProjectFilter.EnumTableResult item in jobTypeResult)
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = JobGroupTypeId,
                    FilterId = item.EnumVal,
                    ParentItemID = JobGroupItem.ID,
                    Name = item.EnumDescr
                };

                // Appended to the flat list instead of the parent's JobFilters; ParentItemID is
                // the only link to the root.
                jobFilterResult.Add(j_item);
            }

            //Client groups
            JobProjectFilter.JobFilter ClientGroupItem = new JobProjectFilter.JobFilter()
            {
                FilterType = ClientGroupTypeId,
                FilterId = ClientGroupId,
                ParentItemID = null,
                Name = ClientGroupHeader
            };

            jobFilterResult.Add(ClientGroupItem);

            foreach (JobProjectFilter.CustGrp item in custGrps.OrderBy(c => c.Title))
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = ClientGroupTypeId,
                    FilterId = item.CustGrpId,
                    ParentItemID = ClientGroupItem.ID,
                    Name = item.Title
                };

                jobFilterResult.Add(j_item);
            }

            //My client list
            JobProjectFilter.JobFilter myClientGroupItem = new JobProjectFilter.JobFilter()
            {
                ID = Guid.NewGuid(),
                FilterType = ClientTypeId,
                FilterId = MyClientListId,
                ParentItemID = null,
                Name = MyClientListHeader
            };

            jobFilterResult.Add(myClientGroupItem);

            var tempResult = this.GetAllClients(uId).Where(i => i.Display == true).ToList();

            foreach (JobProjectFilter.Client item in tempResult.OrderBy(c => c.CustName))
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = ClientTypeId,
                    ParentItemID = myClientGroupItem.ID,
                    FilterId = item.CustId,
                    Name = item.CustName
                };

                jobFilterResult.Add(j_item);

                List<JobProjectFilter.RessProjekter> projects = this.DataContext.RessProjekters.Where(p => p.RessID == item.CustId).ToList();

                foreach (JobProjectFilter.RessProjekter project in projects.OrderBy(c => c.ProjektNavn))
                {
                    JobProjectFilter.JobFilter j_subItem = new JobProjectFilter.JobFilter()
                    {
                        ID = Guid.NewGuid(),
                        FilterType = ProjectTypeId,
                        FilterId = project.ProjektID,
                        ParentItemID = j_item.ID,
                        Name = project.ProjektNavn
                    };

                    jobFilterResult.Add(j_subItem);
                }
            }

            //All clients
            JobProjectFilter.JobFilter allClientGroupItem = new JobProjectFilter.JobFilter()
            {
                ID = Guid.NewGuid(),
                FilterType = ClientTypeId,
                FilterId = AllClientId,
                ParentItemID = null,
                Name = AllClientHeader
            };
            
            jobFilterResult.Add(allClientGroupItem);

            foreach (JobProjectFilter.Client item in this.GetAllClients(uId).OrderBy(c => c.CustName))
            {
                JobProjectFilter.JobFilter j_item = new JobProjectFilter.JobFilter()
                {
                    ID = Guid.NewGuid(),
                    FilterType = ClientTypeId,
                    ParentItemID = allClientGroupItem.ID,
                    FilterId = item.CustId,
                    Name = item.CustName
                };

                j_item.Pinned = item.Display;
                jobFilterResult.Add(j_item);

                List<JobProjectFilter.RessProjekter> projects = this.DataContext.RessProjekters.Where(p => p.RessID == item.CustId).ToList();

                foreach (JobProjectFilter.RessProjekter project in projects.OrderBy(c => c.ProjektNavn))
                {
                    JobProjectFilter.JobFilter j_subItem = new JobProjectFilter.JobFilter()
                    {
                        ID = Guid.NewGuid(),
                        FilterType = ProjectTypeId,
                        FilterId = project.ProjektID,
                        ParentItemID = j_item.ID,
                        Name = project.ProjektNavn
                    };

                    jobFilterResult.Add(j_subItem);
                }
            }

            return jobFilterResult.AsQueryable(); ;
        }

        /// <summary>
        /// Having an update operation lets the client submit edits to JobFilter entities without
        /// failing; nothing is written.
        /// </summary>
        public void UpdateJobFilter(JobProjectFilter.JobFilter instance)
        {
            // Do nothing, object will not be saved
        }

        public IQueryable<JobProjectFilter.Project> GetProjects(int? filterJobStatus, string filterCustomerCombination, int? filterJobResponsible, string filterText, DateTime? filterFromDate, DateTime? filterToDate, int? customerId, int? projectId, int? companyId)
        {
            // Runs the JobList procedure for the current user and collects the distinct ProjectIDs
            // into memory.
            var projects = DataContext.JobList(CurrentUser.UserID, filterJobStatus, filterCustomerCombination, filterJobResponsible, filterText, filterFromDate, filterToDate, customerId, projectId, companyId).Select(j => j.ProjectID).Distinct().ToList();
            // The in-memory id list becomes an IN list in the SQL. The UserId condition also
            // limits the projects to the current user's rows.
            return DataContext.Projects.Where(p => projects.Contains(p.ProjectId) && p.UserId == CurrentUser.UserID);
        }

        public List<JobProjectFilter.Job> GetJobs(int? filterJobStatus, string filterCustomerCombination, int? filterJobResponsible, string filterText, DateTime? filterFromDate, DateTime? filterToDate, int? customerId, int? projectId, int? companyId)
        {
            // Same procedure and argument order as GetProjects, with the current user's id always
            // first, but the job rows are returned directly as a materialized list.
            return DataContext.JobList(CurrentUser.UserID, filterJobStatus, filterCustomerCombination, filterJobResponsible, filterText, filterFromDate, filterToDate, customerId, projectId, companyId).ToList();
        }

        public IQueryable<JobProjectFilter.JobStatus> GetJobStatuses(bool forJobCreation)
        {
            var allJobStatus = DataContext.JobStatus.Where(s => s.EnumHdrId == 33).OrderBy(e => e.EnumVal);
            // For job creation, setting "652" is read as comma-separated integers, and only
            // statuses whose EnumVal is among them are returned.
            if (forJobCreation)
            {
                var basicSetting = GetBasicSetting("652", true);
                int currentValue;
                List<int> validValues = new List<int>();
                foreach (var value in basicSetting.Split(','))
                {
                    // Entries that fail to parse are skipped without error. Example: "1,3,x,5"
                    // yields 1, 3 and 5. A setting with no parsable entry leaves the list empty,
                    // and then no status is returned.
                    if (int.TryParse(value, out currentValue))
                        validValues.Add(currentValue);
                }
                return allJobStatus.Where(s => validValues.Contains((int)s.EnumVal));
            }
            return allJobStatus;
        }

        public IQueryable<JobProjectFilter.JobStatus> GetJobStatusList()
        {
            // Gives the same result as GetJobStatuses(false).
            return DataContext.JobStatus.Where(s => s.EnumHdrId == 33).OrderBy(e => e.EnumVal);
        }

        public IQueryable<JobProjectFilter.Customer> GetCustomers()
        {
            // Only the current user's customers with Display equal to 1 are returned, ordered by
            // SortId and then by Descr.
            return DataContext.Customers.Where(c => c.EmpId == CurrentUser.UserID && c.Display == 1).OrderBy(c => c.SortId).ThenBy(c => c.Descr);
        }

        public IOrderedEnumerable<JobProjectFilter.Company> GetCompanies()
        {
            // The placeholder uses CompID -1 and is sorted by Name together with the real
            // companies rather than being forced to a fixed position.
            JobProjectFilter.Company anyComp = new JobProjectFilter.Company()
            {
                CompID = -1,
                Name = "<Any>"
            };

            List<JobProjectFilter.Company> comp_res = this.DataContext.Companies.ToList();
            comp_res.Add(anyComp);

            return comp_res.OrderBy(comp => comp.Name);
        }

        public IOrderedEnumerable<JobProjectFilter.Employee> GetEmployees()
        {
            JobProjectFilter.Employee empty = new JobProjectFilter.Employee()
                {
                    UID = -1,
                    Name = "<Any>"
                };

            // Only active employees with UserAcountType below 4 are listed. The placeholder with
            // UID -1 is added to them before sorting by Name.
            List<JobProjectFilter.Employee> empResult = this.DataContext.Employees.Where(emp => emp.Active == true && emp.UserAcountType < 4).ToList();
            empResult.Add(empty);

            return empResult.OrderBy(emp => emp.Name);
        }

        /// <summary>
        /// Returns one Client for each access row with AccessLevel above 0 whose ResId equals uid,
        /// joined to Custs for the name. Several such rows for one customer give several clients.
        /// Example: access to customers 10 (Display true) and 20 (Display false), with 20 in the
        /// selection set, gives 10 with true and 20 with null.
        /// </summary>
        public IQueryable<JobProjectFilter.Client> GetAllClients(int? uid)
        {
            List<JobProjectFilter.Client> result = new List<JobProjectFilter.Client>();

            var customer = from ra in this.DataContext.ResAccesses
                           join c in this.DataContext.Custs on ra.CustId equals c.CustId
                           where ra.AccessLevel > 0 && ra.ResId == uid
                           select new { ra.CustId, c.CustName, ra.Display, ra.ResId };

            // Customers referenced by RessSelPermanetKundes rows with SelID 1 and found in Custs.
            // Their ids are copied into a list once, so the query is not rerun for each customer.
            var noCustomer = from ressAccess in this.DataContext.RessSelPermanetKundes
                             join cust in this.DataContext.Custs on ressAccess.KundeRessID equals cust.CustId
                             where ressAccess.SelID == 1
                             select new {cust.CustId};

            List<int?> noCustomerIDs = new List<int?>();
            
            foreach (var item in noCustomer)
            {
                noCustomerIDs.Add(item.CustId);
            }

            foreach (var item in customer)
            {
                bool? display = null;
                display = item.Display;

                // Membership overrides the stored Display, whatever value it held.
                if (noCustomerIDs.Contains(item.CustId))
                {
                    display = null;
                }

                JobProjectFilter.Client ci = new JobProjectFilter.Client
                {
                    CustId = item.CustId,
                    CustName = item.CustName,
                    Display = display,
                    ResId = item.ResId
                };

                result.Add(ci);
            }


            // The list is built in memory, so callers such as GetJobFilter can enumerate it
            // repeatedly without more database work.
            return result.AsQueryable();
        }

        public void UpdateClient(JobProjectFilter.Client currentClient)
        {
            // The access row is found by CustId and the current user, not by the Client's ResId.
            // If several rows match, FirstOrDefault takes one of them.
            var clt = this.DataContext.ResAccesses.Where(r=>r.CustId == currentClient.CustId && r.ResId == CurrentUser.UserID).FirstOrDefault();           
            if (clt != null)
            {
                // A null Display, as GetAllClients gives to customers in the selection set, leaves
                // the stored value as it is. The change is submitted right away instead of waiting
                // for the domain service's submit. When no row matches, nothing is written.
                if(currentClient.Display!=null)
                 clt.Display = (bool)currentClient.Display;
                this.DataContext.SubmitChanges();
            }   
        }

        public IQueryable<JobProjectFilter.CustGrp> GetClienGroups()
        {
            // Returns all client groups as a composable query.
            return DataContext.CustGrps;
        }

    }
}
