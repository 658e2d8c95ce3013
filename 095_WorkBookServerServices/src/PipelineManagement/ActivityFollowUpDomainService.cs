/*
 * Exposes an employee's activity follow-up list, with its pipelines, resources and activity
 * records, as domain service queries and updates over one LINQ to SQL data context.
 * GetResourceActivityList loads every activity row into memory and copies it into a
 * ResourceActivityList, replacing the update name with a resource title where one matches.
 * GetRessourcesActivityByFilter builds on that in-memory list, so all its filtering runs in
 * memory. UpdateResourceActivityList submits its own changes, while the other insert and update
 * methods only attach or queue entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using ResourceActivityList = WorkBook.Server.Services.Setup.ResourceActivityList;
namespace WorkBook.Server.Services.PipelineManagement
{
    [RequiresRole(new string[] { "Employee" })]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class ActivityFollowUpDomainService : WorkBookDomainService<ActivityFollowUpDataClassesDataContext>
    {
        public IQueryable<ActivityList> GetActivityList()
        {
            // A null ActivityDate sorts as if it were 100 days from now, so undated activities
            // come after every dated one up to then but before any dated later.
            return DataContext.ActivityLists.OrderBy(item=>item.ActivityDate == null ? DateTime.Now.AddDays(100) : item.ActivityDate).ThenBy(item=>item.ResourceName);
        }
        public IQueryable<ActivityList> GetActivityListByRessId(int ResId)
        {
            return DataContext.ActivityLists.Where(x => x.ResourceId == ResId).OrderBy(item => item.ActivityDate == null ? DateTime.Now.AddDays(100) : item.ActivityDate).ThenBy(item => item.ResourceName);
        }
        /// <summary>The pipelines that an activity of the follow-up list can be linked to (the list shows those of the chosen resource).</summary>
        public IQueryable<ActivityListPipeline> GetActivityListPipeline()
        {
            return DataContext.GetTable<ActivityListPipeline>().OrderBy(p => p.Title);
        }
        public IQueryable<ResourceDisplay> GetResourceDisplay()
        {
            return DataContext.ResourceDisplays;
        }


        public IQueryable<ResourceActivityList> GetResourceActivityList()
        {
            List<ResourceActivityList> result = new List<ResourceActivityList>();
            // Materialized once so that each activity can look up its resource title in memory
            // instead of querying per row.
            var resourcelist = GetResourceDisplay().ToList();
            // Enumerating the table pulls every activity row before any filter is applied.
            foreach (ActivityList item in DataContext.ActivityLists)
            {
                ResourceActivityList temp = new ResourceActivityList()
                {
                    RessourceActivityId = item.RessourceActivityId,
                    ResourceId = item.ResourceId,
                    ResourceName = item.ResourceName,
                    ResourceTypeId =item.ResourceTypeId,
                    ResourceActivityTypeId = item.ResourceActivityTypeId,
                    ResourceActivityTypeDescr = item.ResourceActivityTypeDescr,
                    IconID = item.IconID,
                    ActivityDate = item.ActivityDate,
                    ActivityText = item.ActivityText,
                    ResponsibleEmpId = item.ResponsibleEmpId,
                    ResponsibleName = item.ResponsibleName,
                    ResourceTypeDescr = item.ResourceTypeDescr,
                    ResourceTypeIconFileName = item.ResourceTypeIconFileName,
                    ResourceAndPhone = item.ResourceAndPhone,
                    Contact = item.Contact,
                    ActivityDone = item.ActivityDone,
                    ActivityUpdateDate = item.ActivityUpdateDate,
                    ResourceSearchId = item.ResourceSearchId,
                    CategoryId = item.CategoryId,
                    ActivityUpdateName = item.ResourceSearchId == null?item.ActivityUpdateName : (resourcelist.Where(x=>x.ResourceSearchId==item.ResourceSearchId).FirstOrDefault() == null?null: (resourcelist.Where(x=>x.ResourceSearchId==item.ResourceSearchId).FirstOrDefault().Title))
                };
                result.Add(temp);
            }
            return result.AsQueryable<ResourceActivityList>().OrderBy(item => item.ActivityDate == null ? DateTime.Now.AddDays(100) : item.ActivityDate).ThenBy(item => item.ResourceName);
        }

        public IOrderedQueryable<ResourceActivityList> GetRessourcesActivityByFilter(int? activityType,int? activityAttribute, bool? activityStatus,int? activityResponsible ,
             int? activityCatagory,int? activityResouceSearch ,string activityText,DateTime? fromDate,DateTime? toDate,DateTime? fromUpdatedDate,DateTime? toUpdatedDate)
        {
            // The source is a list wrapped by AsQueryable, so the joins and predicates below run
            // in memory, which is what allows the private FilterDate call.
            var query = GetResourceActivityList();
            if(activityAttribute!=null)
                query = query.Join(DataContext.ResourceActivityAttributes, res => res.RessourceActivityId, att => att.ResourceActivityId, (res, att) => new { res, att }).Where(x => x.att.AttributeId == activityAttribute.Value).Select(x => x.res);
            // A null filter argument disables its condition. The text match is a case-insensitive
            // substring test, and an activity with null text is dropped whenever a text filter is
            // given.
            return query.Where(r => (r.ResourceActivityTypeId == activityType || activityType == null) && (activityCatagory == null || r.CategoryId == activityCatagory)
                && (activityResouceSearch == null || r.ResourceSearchId == activityResouceSearch)
                &&( activityResponsible == null || r.ResponsibleEmpId == activityResponsible)
                && (activityText == null || (r.ActivityText != null && r.ActivityText.ToLower().Contains(activityText.ToLower())))
                && ((activityStatus == null || r.ActivityDone == activityStatus) && ((fromDate == null && toDate == null) || FilterDate(fromDate, toDate, r.ActivityDate)))
                && ((fromUpdatedDate == null && toUpdatedDate == null) || FilterDate(fromUpdatedDate, toUpdatedDate, r.ActivityUpdateDate)))
                .OrderBy(item => item.ActivityDate == null ? DateTime.Now.AddDays(100) : item.ActivityDate).ThenBy(item => item.ResourceName);
        }
        // Compares calendar dates only, and both bounds are inclusive. For example, from 3 May to
        // 5 May accepts an activity dated 5 May 18:00, because its Date part is 5 May. The callers
        // invoke it only when at least one bound is set, so toDate has a value when fromDate is
        // null.
        private bool FilterDate(DateTime? fromDate, DateTime? toDate, DateTime? date)
        {
            if (date == null)
            {
                // An activity without a date never passes a date range filter.
                return false;
            }
            else if (fromDate == null)
            {
                return (toDate.Value.Date.CompareTo(date.Value.Date) >= 0);
            }
            else if (toDate == null)
            {
                return (fromDate.Value.Date.CompareTo(date.Value.Date) <= 0);
            }
            else
            {
                return ((fromDate.Value.Date.CompareTo(date.Value.Date) <= 0) && (toDate.Value.Date.CompareTo(date.Value.Date) >= 0));
            }
        }
        public void UpdateResourceActivityList(ResourceActivityList currentActivity)
        {
            // The original values from the change set let Attach work out which members changed.
            ResourceActivityList originalActivity = this.ChangeSet.GetOriginal(currentActivity);
            try
            {
                base.DataContext.ResourceActivityLists.Attach(currentActivity, originalActivity);
                base.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // KeepChanges keeps the submitted values for the members the client changed and
                // takes the database's current values for the rest, then submits again.
                base.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                base.DataContext.SubmitChanges();
            }
        }

        public ResourceActivity GetResourceActivityByResouceId(int resouceId)
        {
            // Matches on RessourceActivityId, not a resource id, and returns null when no row
            // matches.
            return DataContext.ResourceActivities.Where(item => item.RessourceActivityId == resouceId).FirstOrDefault();
        }
        public IQueryable<ResourceActivity> GetListResourceActivity()
        {
            return DataContext.ResourceActivities.AsQueryable<ResourceActivity>();
        }
        public void InsertResourceActivity(ResourceActivity resouce)
        {
            // This only queues the insert. Nothing in this method calls SubmitChanges.
            base.DataContext.ResourceActivities.InsertOnSubmit(resouce);
        }
        public void UpdateResourceActivity(ResourceActivity resouce)
        {
            // Attaches the entity as modified against its change-set original without submitting,
            // unlike UpdateResourceActivityList.
            base.DataContext.ResourceActivities.Attach(resouce, this.ChangeSet.GetOriginal(resouce));
        }

        public void UpdateActivityList(ActivityList currentActivity)
        {
            base.DataContext.ActivityLists.Attach(currentActivity, this.ChangeSet.GetOriginal(currentActivity));
        }
    }
}
