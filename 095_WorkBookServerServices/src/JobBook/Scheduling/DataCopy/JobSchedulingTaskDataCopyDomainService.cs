/*
 * Serves signed-in employees the reads and stored-procedure calls used to copy job plan data: a
 * job's price estimates, plan templates, a customer, job and plan tree, and per-user task
 * selection rows. Most calls pass the current user's ID to a procedure, and the rows in
 * JobPlanCopyDataTasks are state kept per user by that ID. The task copy flow fills those rows
 * with GetJobPlanCopyDataTask, lets the client edit them through UpdateJobPlanCopyDataTask, then
 * runs CopyDataTaskExecute, which reads back the NewTaskId the procedure wrote.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public partial class JobSchedulingTaskDataCopyDomainService : WorkBookDomainService<JobSchedulingTaskDataCopyDataClassesDataContext>
    {

        public IQueryable<JobPrice> GetJobPrice(int jobId)
        {
            

            // Inner join: a price whose Stat has no matching entry in the enum table is dropped
            // from the result, and a null EnumVal is compared as 0.
            var result = from x in DataContext.JobPrices
                         join e in DataContext.EnumTable(169) on x.Stat equals e.EnumVal.GetValueOrDefault(0)
                         where (x.JobId == jobId)
                         select new { x.PriceDate, x.PriceId, e.EnumDescr, x.Stat, x.PriceTitle };

            // The query runs here and its rows are copied into JobPrice objects, so any query the
            // client adds on top runs in memory, not in the database.
            var jobprice = new List<JobPrice>();

            foreach (var x in result)
            {
                jobprice.Add(new JobPrice()
                {
                    PriceTitle = x.PriceTitle, 
                    Stat = x.Stat,
                    PriceDate = x.PriceDate,
                    PriceStatusDescr = x.EnumDescr,
                    PriceId = x.PriceId
                });
            }

            return jobprice.AsQueryable();
        }

        [Invoke()]
        public void CopyPlanFromPriceEstimate(int planId, int priceId, bool onlyAllowNotZero, bool autoAddRessLinkAID,
                                              bool deactivatePlan)
        {
            DataContext.PlanConvPrice(CurrentUser.UserID, planId, priceId, onlyAllowNotZero, autoAddRessLinkAID,
                                      deactivatePlan);
        }



        public IQueryable<PicListTemplate> GetPicListTemplate()
        {
            // The join keeps only templates whose PicID matches an existing plan; templates
            // without a plan are left out. The query is returned unexecuted.
            var result = from x in DataContext.PicListTemplates
                         join p in DataContext.JobPlans on x.PicID equals p.PlanId
                         where (x.PicType == 3)
                         select x;

            return result;

        }

        [Invoke()]
        public void PlanDublicate(int? planId, int templateId, bool copyTaskRess, DateTime selectionDate,
                                  bool copyRessHours, bool activatePlan, int copyMethod)
        {
            // Starts as false and goes to the procedure by reference, as does planId; neither
            // value that comes back is passed to the caller.
            bool? copyNonWorkdays = false;
            // selectionDate fills two arguments of the procedure call.
            DataContext.PlanDuplicate(CurrentUser.UserID, templateId,
                                      copyTaskRess, selectionDate, ref planId, copyRessHours, null,
                                      activatePlan, selectionDate, ref copyNonWorkdays, true, copyMethod);
        }


        /// <summary>
        /// Builds a flat tree in three passes over the same grouped rows (customers, then jobs,
        /// then plans), and each node points to its parent by NodeId. Example: customer A with jobs
        /// J1 and J2, and customer B with job J3, gives A=1 and B=2 as roots, then J1=3 and J2=4
        /// under 1 and J3=5 under 2, and plan nodes numbered from 6.
        /// </summary>
        public IQueryable<TreeViewStructure> GetTreeViewData(int planId, bool showAllCustomers, bool showOnlyActiveJobs)
        {
            List<TreeViewStructure> treeList = new List<TreeViewStructure>();
            int nodeIdCounter = 1;
            int parentNodeIdCounter = 1;
            int nodeIDTmp = 1;

            var jobPlans = DataContext.JobPlanCopyDataGetPlanList(CurrentUser.UserID,
                                                                                     planId, showAllCustomers,
                                                                                     showOnlyActiveJobs).
                GroupBy(x => x.CustId).ToList();

            foreach (var customer in jobPlans)
            {

                var customer1 = new TreeCustomer()
                {
                    CustomerId = customer.Key,
                    CustomerName = customer.First().CustName
                };

                // Customer nodes get NodeIds 1 to N in group order, and they are the roots (parent
                // 0).
                var tn = new TreeViewStructure();
                tn.NodeId = nodeIdCounter;
                tn.ParentNodeId = 0;
                tn.NodeText = customer1.CustomerId + " - " + customer1.CustomerName;
                tn.GroupCode = "p";
                tn.IconName = null;
                treeList.Add(tn);
                nodeIdCounter++;

            }

            //Jobs
            foreach (var customer in jobPlans)
            {
                var customer1 = new TreeCustomer()
                {
                    CustomerId = customer.Key,
                    CustomerName = customer.First().CustName
                };

                // Enumerable.GroupBy keeps the order in which keys first appear, so every pass
                // walks customers and jobs in the same order.
                var jobs = customer.GroupBy(x => x.JobID);

                foreach (var job in jobs)
                {
                    var job1 = new TreeJob()
                    {
                        CustomerId = customer1.CustomerId,
                        JobId = job.Key,
                        JobName = job.First().JobName
                    };

                    var tn = new TreeViewStructure();
                    tn.NodeId = nodeIdCounter;
                    // parentNodeIdCounter counts customers from 1 in the same order as the first
                    // pass, so it equals that customer's NodeId.
                    tn.ParentNodeId = parentNodeIdCounter;
                    tn.NodeText = job1.JobId + " - " + job1.JobName;
                    tn.GroupCode = "c";
                    tn.IconName = null;
                    treeList.Add(tn);
                    nodeIdCounter++;

                }

                parentNodeIdCounter++;
            }

            // Reset so the third pass can find each customer's job nodes again by their parent ID.
            parentNodeIdCounter = 1;
            //Plans
            foreach (var customer in jobPlans)
            {

                // Finds the first job node of this customer. Job nodes of one customer were added
                // one after another, and every customer group has at least one row, so one always
                // exists. Plan nodes added earlier in this pass point to job NodeIds above N, so
                // they never match.
                nodeIDTmp =
                   treeList.Where(x => x.ParentNodeId == parentNodeIdCounter).FirstOrDefault().NodeId;

                var jobs = customer.GroupBy(x => x.JobID);

                foreach (var job in jobs)
                {
                    var plans = job.GroupBy(x => x.PlanId);

                    foreach (var plan in plans)
                    {
                        var plan1 = new TreePlan()
                        {
                            PlanId = plan.Key,
                            PlanName = plan.First().PlanTitle
                        };


                        var tn = new TreeViewStructure();
                        tn.NodeId = nodeIdCounter;
                        tn.ParentNodeId = nodeIDTmp;
                        tn.NodeText = plan1.PlanId + " - " + plan1.PlanName;
                        // For plan nodes GroupCode holds the plan ID; customer and job nodes hold
                        // "p" and "c".
                        tn.GroupCode = plan1.PlanId.ToString();
                        tn.IconName = null;
                        treeList.Add(tn);
                        nodeIdCounter++;
                    }

                    // Moves to the next job's NodeId. This depends on the job nodes being
                    // contiguous and in the same order as the second pass.
                    nodeIDTmp++;
                }

                parentNodeIdCounter++;
            }

            return treeList.AsQueryable();
        }

        public IQueryable<JobPlanCopyDataTask> GetJobPlanCopyDataTask(int planId)
        {
            // Erst die Daten setzen, dann erst abfragen ;-)
            DataContext.JobPlanCopyDataTaskSetData(CurrentUser.UserID, planId);
            // Reads back only this user's rows, sorted by phase number, then task number.
            return this.DataContext.JobPlanCopyDataTasks.Where(x => x.UserId == CurrentUser.UserID).
                OrderBy(x => x.PhsNo).ThenBy(x => x.TNo);


        }

        public void UpdateJobPlanCopyDataTask(JobPlanCopyDataTask jobPlanCopyDataTask)
        {
            // Attaching the entity together with its original from the change set lets the data
            // context work out which columns changed.
            this.DataContext.JobPlanCopyDataTasks.Attach(jobPlanCopyDataTask,
                                                         this.ChangeSet.GetOriginal(jobPlanCopyDataTask));
        }

        /// <summary>
        /// Copies the user's chosen tasks into the plan and returns each copied task with its copy (the NewTaskId the
        /// procedure sets on the user's selection rows), for the client to copy the tasks' briefings.
        /// </summary>
        [Invoke]
        public List<TaskCopied> CopyDataTaskExecute(int planId, bool copyTaskResource, DateTime? NewStartDate)
        {
            this.DataContext.JobPlanCopyDataTaskExecute(CurrentUser.UserID, planId, copyTaskResource, NewStartDate);
            // Rows missing either ID are filtered out, so .Value cannot throw. ToList runs the
            // query before the method returns.
            return this.DataContext.JobPlanCopyDataTasks.Where(x => x.UserId == CurrentUser.UserID && x.TaskId != null && x.NewTaskId != null)
                .Select(x => new TaskCopied { TaskId = x.TaskId.Value, NewTaskId = x.NewTaskId.Value }).ToList();
        }

    }

    /// <summary>
    /// Pairs a source task ID with the ID of the copy made from it.
    /// </summary>
    public class TaskCopied
    {
        public int TaskId { get; set; }

        public int NewTaskId { get; set; }
    }

    /// <summary>
    /// One flat node of the tree GetTreeViewData returns. NodeId is the entity key and is unique
    /// within one call.
    /// </summary>
    public class TreeViewStructure
    {
        //keyword for non tables.
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int NodeId { get; set; }

        /// <summary>
        /// 0 marks a root (customer) node.
        /// </summary>
        public int ParentNodeId { get; set; }

        public string NodeText { get; set; }

        public string GroupCode { get; set; }

        /// <summary>
        /// GetTreeViewData sets this to null on every node.
        /// </summary>
        public string IconName { get; set; }

    }
}

#pragma warning restore 1591
