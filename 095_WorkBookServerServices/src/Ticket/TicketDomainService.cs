/*
 * Serves the ticket screens as a RIA domain service open only to authenticated users in the
 * Employee or Portal role. Query methods build LINQ to SQL queries on the context and return them
 * unexecuted, so the client's own filtering and paging compose onto the same SQL. The Tickets
 * helper joins ticket view rows with their task and creator and projects them into Ticket objects,
 * and Filtered narrows the view by optional id lists. Change methods either call a procedure and
 * hand any nonzero return code to ThrowExceptionFromErrorID, or edit the tracked Task row
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Ticket
{
    /// <summary>
    /// The tickets (the client's TicketDomainContext): the lists a ticket's screen picks from (types, statuses,
    /// categories, teams, service lines, jobs and plans, resources), the tickets and their resources, and creating,
    /// closing, merging, moving and deleting a ticket by its procedures. A ticket is a task with a ticket type; its
    /// settings are its task's ticket columns.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee", "Portal")]
    public class TicketDomainService : WorkBookDomainService<TicketDataClassesDataContext>
    {
        /// <summary>
        /// Compared with RessTypeID in GetResources, so only resources of this type are listed.
        /// </summary>
        private const short EmployeeResourceType = 2;

        /// <summary>A task status from which on a task is done (TStatus 3).</summary>
        private const short DoneTaskStatus = 3;

        #region Lists

        public IQueryable<TicketCategory> GetCategories()
        {
            // Ordered by SortIndex, with equal indexes ordered by name; statuses and types use the
            // same two-key order.
            return DataContext.TicketCategories.OrderBy(x => x.SortIndex).ThenBy(x => x.CategoryName);
        }

        public IQueryable<TicketStatus> GetStatuses()
        {
            return DataContext.TicketStatus.OrderBy(x => x.SortIndex).ThenBy(x => x.TicketStatusName);
        }

        public IQueryable<TicketType> GetTypes()
        {
            var loadOptions = new DataLoadOptions();
            // Loads each type's TicketIcon in the same query as the type, so the included icon
            // reaches the client without a separate query per type.
            loadOptions.LoadWith<TicketType>(x => x.TicketIcon);
            // The options are set on the whole context, so later queries on this service instance
            // also load icons together with types.
            this.DataContext.LoadOptions = loadOptions;
            return DataContext.TicketTypes.OrderBy(x => x.SortIndex).ThenBy(x => x.TicketTypeName);
        }

        public IQueryable<TicketIcon> GetTicketIcons()
        {
            return DataContext.TicketIcons;
        }

        public IQueryable<ServiceLine> GetServiceLines()
        {
            return DataContext.ServiceLines.OrderBy(x => x.ServiceLineName);
        }

        /// <summary>The teams that handle tickets.</summary>
        public IQueryable<SysTeam> GetTeams()
        {
            return DataContext.SysTeams.Where(x => x.TicketTeam).OrderBy(x => x.TeamNavn);
        }

        /// <summary>The teams that tickets are registered on, to filter the ticket list by.</summary>
        public IQueryable<SysTeam> GetTeamsForFilter()
        {
            // Uses a correlated Any rather than a join, so each team appears once however many
            // ticket tasks name it; teams with no ticket task are left out.
            return DataContext.SysTeams.Where(x => DataContext.Tasks.Any(t => t.TicketTypeId != null && t.TicketTeamId == x.TeamId)).OrderBy(x => x.TeamNavn);
        }

        public IQueryable<Emp> GetEmps()
        {
            return DataContext.Emps.OrderBy(x => x.EmpName);
        }

        /// <summary>The active employees.</summary>
        public IQueryable<Resource> GetResources()
        {
            return DataContext.Resources.Where(x => x.RessAktiv && x.RessTypeID == EmployeeResourceType).OrderBy(x => x.RessNavn);
        }

        /// <summary>The ticket's resources and its author.</summary>
        public IQueryable<Resource> GetResourcesAndAuthor(int ticketId)
        {
            // Either condition is enough. Because Resources is filtered rather than joined, a
            // resource that is both on the task and its author comes back once; an unknown
            // ticketId gives an empty result.
            return DataContext.Resources.Where(x => DataContext.TaskResources.Any(r => r.TaskId == ticketId && r.ResId == x.RessID)
                || DataContext.Tasks.Any(t => t.TaskId == ticketId && t.TicketAuthorResourceId == x.RessID));
        }

        /// <summary>The open jobs (those that take tickets, with ticketFilter).</summary>
        public IQueryable<Job> GetJobList(bool? ticketFilter)
        {
            // Keeps jobs whose JobStatusID is below 4. The ticket filter narrows further only when
            // it is exactly true, so null and false both return every such job.
            var query = DataContext.Jobs.Where(x => x.JobStatusID < 4);
            if (ticketFilter == true)
                query = query.Where(x => x.SupportTicketEnable);
            return query.OrderBy(x => x.JobNavn);
        }

        /// <summary>The current user's jobs with an active plan (those that take tickets, with ticketFilter).</summary>
        public IQueryable<UserListJobsWithActivePlan> GetJobListOptimized(bool? ticketFilter)
        {
            // The id is read into a local first, so the query captures a plain value rather than
            // the CurrentUser property.
            var userId = CurrentUser.UserID;
            var query = DataContext.UserListJobsWithActivePlans.Where(x => x.EmpId == userId);
            if (ticketFilter == true)
                query = query.Where(x => x.SupportTicketEnable);
            return query.OrderBy(x => x.CustName).ThenBy(x => x.JobName);
        }

        /// <summary>The jobs with tickets that are not done.</summary>
        public IQueryable<Job> GetJobsWithOpenTickets()
        {
            // A job qualifies when a ticket task (TicketTypeId set, TStatus below 3) lies on one
            // of its plans; the task reaches its job through JobPlans by PlanId.
            return DataContext.Jobs.Where(j => DataContext.Tasks.Any(t => t.TicketTypeId != null && t.TStatus < DoneTaskStatus
                && DataContext.JobPlans.Any(p => p.PlanId == t.PlanId && p.JobId == j.JobID))).OrderBy(j => j.JobNavn);
        }

        /// <summary>The job's active plans.</summary>
        public IQueryable<JobPlan> GetPlanList(int jobId)
        {
            return DataContext.JobPlans.Where(x => x.JobId == jobId && x.IsActive).OrderBy(x => x.Title);
        }

        #endregion

        #region Tickets

        /// <summary>The tickets on the job's plans.</summary>
        public IQueryable<Task> GetTasksAsTicketsFromJob(int jobId)
        {
            return DataContext.Tasks.Where(t => t.TicketTypeId != null && DataContext.JobPlans.Any(p => p.PlanId == t.PlanId && p.JobId == jobId));
        }

        /// <summary>The tasks of the ticket's plan.</summary>
        public IQueryable<Task> GetTicketSubTask(int ticketId)
        {
            // Matches the tasks that share the ticket's PlanId, which includes the ticket itself;
            // an unknown ticketId matches no plan and gives nothing.
            return DataContext.Tasks.Where(t => DataContext.Tasks.Any(x => x.TaskId == ticketId && x.PlanId == t.PlanId));
        }

        private IQueryable<Ticket> Tickets(IQueryable<TicketView> views)
        {
            // Inner-joins each view row with its task by TaskId, so a view row without a task is
            // dropped. The creating resource is left-joined, so tickets whose CreateEmpId is null
            // or unmatched still appear, with a null CreateEmpName.
            return from v in views
                   join t in DataContext.Tasks on v.TaskId equals t.TaskId
                   join c in DataContext.Resources on t.CreateEmpId equals (int?)c.RessID into creators
                   from c in creators.DefaultIfEmpty()
                   select new Ticket
                   {
                       // Null AuthorId and TicketTypeId values from the view come out as 0.
                       Id = v.TaskId,
                       Subject = v.TName,
                       AuthorId = v.AuthorId ?? 0,
                       Author = v.AuthorName,
                       AssignedResourceId = v.AssignedResourceId,
                       CategoryId = v.TicketCategoryId,
                       CreateDate = t.CreateDate,
                       CreateEmpName = c.RessNavn,
                       CustId = v.CustId,
                       CustName = v.CustName,
                       Deadline = v.TicketEndDate,
                       IconFile = v.TicketTypeIcon,
                       JobId = v.JobId,
                       JobName = v.JobText,
                       PriorityId = v.PriorityID,
                       PriorityName = v.PriorityText,
                       Recived = v.TicketReceived,
                       ResponsibleId = v.TicketResponsibleId,
                       ResponsibleInitials = v.TicketResponsibleInitials,
                       ResponsibleName = v.TicketResponsible,
                       ServiceLineId = v.ServiceLineId,
                       StatusId = v.TicketStatusId,
                       TeamId = v.TicketTeamId,
                       TypeId = v.TicketTypeId ?? 0,
                       TypeName = v.TicketTypeText
                   };
        }

        private IQueryable<TicketView> Filtered(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, int[] serviceLines)
        {
            var query = DataContext.TicketViews.AsQueryable();
            // Each list filters only when it has elements, so a null or empty list leaves that
            // field unfiltered; several given lists combine with AND.
            if (ticketStatusIds != null && ticketStatusIds.Length > 0)
                query = query.Where(x => ticketStatusIds.Contains(x.TicketStatusId ?? 0));
            if (priorityIds != null && priorityIds.Length > 0)
                query = query.Where(x => priorityIds.Contains(x.PriorityID));
            if (typeIds != null && typeIds.Length > 0)
                query = query.Where(x => typeIds.Contains(x.TicketTypeId ?? 0));
            if (teamIds != null && teamIds.Length > 0)
                query = query.Where(x => teamIds.Contains(x.TicketTeamId ?? 0));
            if (serviceLines != null && serviceLines.Length > 0)
                query = query.Where(x => serviceLines.Contains(x.ServiceLineId ?? 0));
            return query;
        }

        public IQueryable<Ticket> GetTicket(int ticketId)
        {
            return Tickets(DataContext.TicketViews.Where(x => x.TaskId == ticketId));
        }

        /// <summary>The tickets with the given statuses, priorities, types, teams and service lines (none given: all), newest first, from indexOffset on.</summary>
        public IQueryable<Ticket> GetTickets(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, int? indexOffset, int[] serviceLines)
        {
            // Ordered by Id descending so the newest tickets come first. An indexOffset of 20
            // skips the twenty newest and returns the rest, and a null offset skips none.
            return Tickets(Filtered(ticketStatusIds, priorityIds, typeIds, teamIds, serviceLines)).OrderByDescending(x => x.Id).Skip(indexOffset ?? 0);
        }

        public int GetTicketCount(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, int[] serviceLines)
        {
            // Counts the filtered view rows in SQL, using the same filter rules as GetTickets.
            return Filtered(ticketStatusIds, priorityIds, typeIds, teamIds, serviceLines).Count();
        }

        /// <summary>A page of the tickets, newest first.</summary>
        public IQueryable<TicketView> GetTickets2(int? indexOffset, int pageCount)
        {
            // Example: offset 40 with pageCount 20 returns the 41st to 60th newest tickets; a null
            // offset starts at the newest.
            return DataContext.TicketViews.OrderByDescending(x => x.TaskId).Skip(indexOffset ?? 0).Take(pageCount);
        }

        public IQueryable<TicketView> GetTicket2(int ticketId)
        {
            return DataContext.TicketViews.Where(x => x.TaskId == ticketId);
        }

        /// <summary>The resource's tickets that are not done: scope 0 those it is responsible for, 1 assigned to, 2 wrote; any other, all three.</summary>
        public IQueryable<TicketView> GetUserTicketList(int resourceId, int scope)
        {
            var query = DataContext.TicketViews.Where(x => x.TStatus < DoneTaskStatus);
            // Example: scope 1 with resourceId 7 gives the open tickets assigned to resource 7.
            // Scope 5 or -1 falls to the default and gives every open ticket where 7 is
            // responsible, assigned or author.
            switch (scope)
            {
                case 0: return query.Where(x => x.TicketResponsibleId == resourceId);
                case 1: return query.Where(x => x.AssignedResourceId == resourceId);
                case 2: return query.Where(x => x.AuthorId == resourceId);
                default: return query.Where(x => x.TicketResponsibleId == resourceId || x.AssignedResourceId == resourceId || x.AuthorId == resourceId);
            }
        }

        public IQueryable<TicketView> GetUserTicketListSingle(int ticketId)
        {
            return DataContext.TicketViews.Where(x => x.TaskId == ticketId);
        }

        [Invoke]
        public TicketView FindTicketById(int ticketId)
        {
            // Invoke makes this a single call that returns one TicketView, or null when no row has
            // the id, rather than a query the client composes.
            return DataContext.TicketViews.FirstOrDefault(x => x.TaskId == ticketId);
        }

        [Invoke]
        public TicketView GetTicketInfo(int? ticketId)
        {
            return DataContext.TicketViews.FirstOrDefault(x => x.TaskId == ticketId);
        }

        public IQueryable<TicketResource> GetTicketResource(int ticketId)
        {
            return DataContext.TicketResources.Where(x => x.TaskId == ticketId).OrderBy(x => x.Name);
        }

        public bool IsResourceOnTicket(int ticketId, int resourceId)
        {
            // True when the resource is on the task's resource list or is its ticket author, the
            // same two conditions that GetResourcesAndAuthor uses.
            return DataContext.TaskResources.Any(x => x.TaskId == ticketId && x.ResId == resourceId)
                || DataContext.Tasks.Any(x => x.TaskId == ticketId && x.TicketAuthorResourceId == resourceId);
        }

        /// <summary>The key of the ticket link of the resource.</summary>
        public string GetLinkKey(int ticketId, int resourceId)
        {
            // The first matching key, or null when the resource has no ticket resource row on this
            // ticket.
            return DataContext.TicketResources.Where(x => x.TaskId == ticketId && x.ResourceId == resourceId).Select(x => x.LinkKey).FirstOrDefault();
        }

        #endregion

        #region Changes

        /// <summary>Creates a ticket by its procedure (the author as its resource); the new ticket's task id.</summary>
        public int TicketCreate(int? ticketAuthorResourceId, string subject, int? jobId, int? teamId, int? ticketTypeId, int? ticketCategoryId, int? priorityID, DateTime? deadlineDate, int? responsibleResouceId, int? assignedResourceId, int? serviceLineId, int? ticketStatusId, decimal? hours)
        {
            // Starts null and is filled through the procedure's TaskId output.
            int? taskId = null;
            var errorId = DataContext.TicketCreate(CurrentUser.UserID, ticketAuthorResourceId, subject, jobId, teamId, ticketTypeId, ticketCategoryId, priorityID, deadlineDate, responsibleResouceId, assignedResourceId, serviceLineId, ticketStatusId, hours, ref taskId);
            // A nonzero return code goes to ThrowExceptionFromErrorID before any id is returned.
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // Gives 0 when the procedure returned success but no id.
            return taskId ?? 0;
        }

        public void CloseTicket(int ticketId, bool closeConversation)
        {
            // No ticket status is passed, so the procedure receives null for TicketStatusId.
            var errorId = DataContext.TicketClose(CurrentUser.UserID, ticketId, null, closeConversation);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public void DeleteTicketView(int ticketId)
        {
            var errorId = DataContext.DeleteTicketView(CurrentUser.UserID, ticketId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public void MergeTicket(int ticketId, int mergeToTicketId)
        {
            var errorId = DataContext.MergeTicket(CurrentUser.UserID, ticketId, mergeToTicketId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public void TicketMove(int taskId, int planId, int jobId)
        {
            var errorId = DataContext.TicketMove(CurrentUser.UserID, taskId, planId, jobId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Sends the resource the link of the ticket by the procedure.</summary>
        public void SendTicketLink(Ticket ticket, int resourceId, string ticketLinkKey)
        {
            var errorId = DataContext.SendTicketLink(CurrentUser.UserID, ticket.Id, resourceId, ticketLinkKey);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public void SendTicketLinkAndFindLinkKey(int ticketId, int toResourceId)
        {
            // The key is looked up first; if the resource has none, null is sent as LinkKey.
            var errorId = DataContext.SendTicketLink(CurrentUser.UserID, ticketId, toResourceId, GetLinkKey(ticketId, toResourceId));
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Writes the ticket's settings to its task.</summary>
        [Invoke]
        public void UpdateTicketSettings(TicketView ticket)
        {
            // Single throws when no task has the id, so a missing ticket stops the update before
            // any field is set.
            var task = DataContext.Tasks.Single(x => x.TaskId == ticket.TaskId);
            task.TName = ticket.TName;
            task.PriorityID = ticket.PriorityID;
            task.TicketStatusId = ticket.TicketStatusId;
            task.TicketCategoryId = ticket.TicketCategoryId;
            task.TicketTypeId = ticket.TicketTypeId;
            task.TicketTeamId = ticket.TicketTeamId;
            task.ServiceLineId = ticket.ServiceLineId;
            task.AssignedResourceId = ticket.AssignedResourceId;
            task.TaskResponsibleResouceId = ticket.TicketResponsibleId;
            task.EndDate = ticket.TicketEndDate;
            // Stamped with the server's local time.
            task.UpdateDate = DateTime.Now;
            // Writes the task at once, so the change is stored by the time this method returns.
            DataContext.SubmitChanges();
        }

        public void UpdateTicketView(TicketView ticket)
        {
            // Sends the client's TicketView updates through the same column copy and immediate
            // submit.
            UpdateTicketSettings(ticket);
        }

        /// <summary>A ticket added on the client is created by the procedure.</summary>
        public void InsertTicketView(TicketView ticket)
        {
            // Hours is not taken from the view and is passed as null. The returned id is written
            // into the entity's key, so the client receives the new TaskId.
            ticket.TaskId = TicketCreate(ticket.AuthorId, ticket.TName, ticket.JobId, ticket.TicketTeamId, ticket.TicketTypeId, ticket.TicketCategoryId, ticket.PriorityID, ticket.TicketEndDate, ticket.TicketResponsibleId, ticket.AssignedResourceId, ticket.ServiceLineId, ticket.TicketStatusId, null);
        }

        /// <summary>Writes the ticket's changed settings to its task.</summary>
        public void UpdateTicket(Ticket ticket)
        {
            // Only changes the tracked task; the values are written when the context's changes are
            // submitted.
            var task = DataContext.Tasks.Single(x => x.TaskId == ticket.Id);
            task.TName = ticket.Subject;
            task.PriorityID = ticket.PriorityId;
            task.TicketStatusId = ticket.StatusId;
            task.TicketCategoryId = ticket.CategoryId;
            task.TicketTypeId = ticket.TypeId;
            task.TicketTeamId = ticket.TeamId;
            task.ServiceLineId = ticket.ServiceLineId;
            task.AssignedResourceId = ticket.AssignedResourceId;
            task.TaskResponsibleResouceId = ticket.ResponsibleId;
            task.EndDate = ticket.Deadline;
            task.UpdateDate = DateTime.Now;
        }

        public void InsertTaskResource(TaskResource taskResource)
        {
            // Queued on the context; the row is inserted by the next SubmitChanges.
            DataContext.TaskResources.InsertOnSubmit(taskResource);
        }

        public void UpdateTaskResource(TaskResource taskResource)
        {
            // Attaches the changed entity together with its original from the change set, so LINQ
            // to SQL can tell which columns differ and check the original values on update.
            DataContext.TaskResources.Attach(taskResource, this.ChangeSet.GetOriginal(taskResource));
        }

        public void DeleteTaskResource(TaskResource taskResource)
        {
            // DeleteOnSubmit needs a tracked entity, so the client's copy is attached first.
            DataContext.TaskResources.Attach(taskResource);
            DataContext.TaskResources.DeleteOnSubmit(taskResource);
        }

        #endregion
    }
}
