/*
 * Validates a batch of time-registration elements and returns a list of failure entries rather
 * than stopping at the first problem. For most rules it gathers the distinct ids from the batch,
 * loads them with one WBIn or WBMultiIn query per table, indexes the rows in dictionaries, and
 * then walks the batch again to test each element. The passes run in a fixed order: resource, task
 * and plan, job and company, employee-company, finance period, project and customer, customer
 * access, job team, weekly approval, activity, task-link rule, and job access. The task pass has
 * to run before the job passes, because it fills in JobIds that are missing. The batch is narrowed
 * twice, so later passes can index the job and company dictionaries directly.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using System;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using static WorkBook.RestEngine.WorkBookExtensions;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using JobStatus = WorkBook.Shared.Constants.JobStatusType;
using TaskStatusEnum = WorkBook.Shared.Constants.WorkBookEnum.TaskStatusEnum;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Runs every rule against the whole batch and returns one entry per failed rule. An
        /// element can appear several times, because the passes are separate and a failure in one
        /// pass does not stop the later passes for that element, except that an element still
        /// without a JobId, or whose job or company is not found, is left out of the later passes.
        /// The passes mutate the input: an element given only a TaskId gets its JobId filled in
        /// from the task's job plan.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<TimeEntryAllowedDetailsVisualization>> timeEntryAllowedCheck(List<ElementPostRegistrationRequest> checks)
        {
            // Collects every failure entry and is the method's result, so an empty list means no
            // rule failed for any element. Type separates kinds of rule: 1 for job, company and
            // access rules, 2 for task and plan rules, 3 for a weekly-approved week, 4 for
            // resource rules and 5 for activities.
            List<TimeEntryAllowedDetailsVisualization> details = new List<TimeEntryAllowedDetailsVisualization>();
            // Every getMessageCached call below receives this dictionary, keyed by MessageEnum, so
            // all message-text lookups made during one call of this method share it.
            Dictionary<MessageEnum, String> dictMessages = new Dictionary<MessageEnum, string>();
            // This loop only records elements that have neither a JobId nor a TaskId. Those
            // elements are left out of the later passes that need a JobId.
            for (int i=0; i<checks.Count; i++)
            {
                if(!checks[i].JobId.HasValue)
                {
                    if (!checks[i].TaskId.HasValue)
                    {
                        // This entry has no MessageId; Details carries fixed text instead of a
                        // looked-up message.
                        details.Add(new TimeEntryAllowedDetailsVisualization()
                        {
                            Element = checks[i],
                            Type = 1,
                            Details = "JobId or TaskId most be set"
                        });
                        continue;
                    }
                }
            }

            // Holds the distinct resource ids of the whole batch, taken before any filtering. The
            // customer-access query and the final job-access pass reuse this set, so resources of
            // elements that are dropped later still appear there.
            HashSet<int> reses = new HashSet<int>();
            for (int i = 0; i < checks.Count; i++)
            {
                reses.Add(checks[i].ResourceId);
            }
            // One query loads only Id and Active for all these resources. A resource id with no
            // returned row does not exist.
            var q1 = Db.From<Resource>().WBIn(x => x.Id, reses).Select(x => new { x.Id, x.Active });
            var reslist = await Db.WBSelectAsync(q1);
            var reslistDictionary = reslist.ToDictionary(x => x.Id, x => x);
            for (int i = 0; i < checks.Count; i++)
            {
                // The continue after the not-found entry keeps a null res away from the Active
                // test. Neither outcome removes the element from the batch, so later passes still
                // test it.
                var res = reslistDictionary.ContainsKey(checks[i].ResourceId) ? reslistDictionary[checks[i].ResourceId] : null;
                if (res == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 4,
                        Details = getMessageCached(dictMessages, MessageEnum.msgres_not_found),
                        MessageId = MessageEnum.msgres_not_found
                    });
                    continue;
                }

                if(!res.Active)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 4,
                        Details = getMessageCached(dictMessages, MessageEnum.msgres_inactive),
                        MessageId = MessageEnum.msgres_inactive
                    });
                }
            }

            HashSet<int> taskIds = new HashSet<int>();
            for (int i=0; i<checks.Count; i++)
            {
                // Only elements that name a task add an id. The HashSet drops repeats, so a task
                // used by several elements is loaded once.
                if (checks[i].TaskId != null)
                    taskIds.Add((int)checks[i].TaskId);
            }

            List<Task> taskList = null;
            Dictionary<int, Task> taskDictionary = null;
            
            // When no element names a task, the whole task pass is skipped and no task query runs.
            if(taskIds.Any())
            {
                // Loads only the fields the rules below read: the plan link, the time-registration
                // flag, the status and the external-source flag.
                var q2 = Db.From<Task>().WBIn(x => x.Id, taskIds).Select(x => new { x.Id, x.PlanId, x.AllowTimeRegistration, x.TaskStatus, x.FromExternal});
                taskList = await Db.WBSelectAsync(q2);

                // An empty result means none of the task ids matched. The else branch then reports
                // every task-bearing element as not found.
                if(taskList.Any())
                {
                    taskDictionary = taskList.ToDictionary(x => x.Id, x => x);
                    HashSet<int> jobPlanIds = new HashSet<int>();
                    // Plan ids are taken only from tasks that were found. Task ids with no row are
                    // reported per element further down.
                    foreach( int key in taskIds )
                    {
                        if (taskDictionary.ContainsKey(key))
                        {
                            jobPlanIds.Add(taskDictionary[key].PlanId);
                        }
                    }
                    // One query loads every referenced plan. Its JobId is later either compared
                    // with the element's JobId or copied into it.
                    var qJobPlan = Db.From<JobPlan>().WBIn(x => x.Id, jobPlanIds).Select(x => new { x.Id, x.JobId, x.Active });
                    var jobPlanList = await Db.WBSelectAsync(qJobPlan);
                    var jobPlanDictionary = jobPlanList.ToDictionary(x => x.Id, x => x);

                    //TIM-416
                    HashSet<int> fromExteranallyIds = new HashSet<int>();
                    // Only externally sourced tasks need their assigned resources, so only their
                    // ids are collected. If none are external, the TaskResDTO query is skipped and
                    // taskResDictionary stays empty.
                    foreach (var task in taskList)
                    {
                        if (task.FromExternal)
                        {
                            fromExteranallyIds.Add(task.Id);
                        }
                    }

                    Dictionary<int, List<int>> taskResDictionary = new Dictionary<int, List<int>>();
                    if (fromExteranallyIds.Any())
                    {
                        // The query leaves out rows with a null ResId, which is what lets the
                        // grouping loop cast ResId to int.
                        var qTaskRes = Db.From<TaskResDTO>().WBIn(x => x.TaskId, fromExteranallyIds).Where(x => x.ResId != null).Select(x => new { x.Id, x.TaskId, x.ResId });
                        var tmp = await Db.WBSelectAsync(qTaskRes);

                        // Groups assigned resources by task. Example: rows (task 5, res 9) and
                        // (task 5, res 11) give 5 → [9, 11].
                        foreach (var item in tmp)
                        {
                            if (!taskResDictionary.ContainsKey(item.TaskId))
                            {
                                taskResDictionary[item.TaskId] = new List<int>();
                            }
                            taskResDictionary[item.TaskId].Add((int)item.ResId);
                        }
                    }

                    // Each element gets at most one entry from this loop, for the first rule it
                    // breaks, in this order: task found, plan found, JobId matching the plan's
                    // job, time registration allowed on the task, resource assigned for an
                    // external task, plan active.
                    for (int i = 0; i < checks.Count; i++)
                    {
                        if (checks[i].TaskId != null)
                        {
                            var task = taskDictionary.ContainsKey((int)checks[i].TaskId) ? taskDictionary[(int)checks[i].TaskId] : null;
                            if (task == null)
                            {
                                details.Add(new TimeEntryAllowedDetailsVisualization()
                                {
                                    Element = checks[i],
                                    Type = 2,
                                    Details = getMessageCached(dictMessages, MessageEnum.msgtask_not_found),
                                    MessageId = MessageEnum.msgtask_not_found
                                });
                                continue;
                            }

                            var jobplan = jobPlanDictionary.ContainsKey(task.PlanId) ? jobPlanDictionary[task.PlanId] : null;
                            if (jobplan == null)
                            {
                                details.Add(new TimeEntryAllowedDetailsVisualization()
                                {
                                    Element = checks[i],
                                    Type = 2,
                                    Details = getMessageCached(dictMessages, MessageEnum.msgjobplan_not_found),
                                    MessageId = MessageEnum.msgjobplan_not_found
                                });
                                continue;
                            }

                            //TIM-191 Se if JobId overwritten
                            if (checks[i].JobId != null && (int)checks[i].JobId != jobplan.JobId  )
                            {
                                // An element that gives both ids must name the same job as its
                                // task's plan. On a mismatch the element keeps its own JobId, so
                                // the job passes below still test that job.
                                details.Add(new TimeEntryAllowedDetailsVisualization()
                                {
                                    Element = checks[i],
                                    Type = 1,
                                    Details = getMessageCached(dictMessages, MessageEnum.msgtask_job_mismatch),
                                    MessageId = MessageEnum.msgtask_job_mismatch
                                });
                                continue;
                            }
                            // The JobId is filled in before the time-registration,
                            // external-resource and plan-active rules run. An element that fails
                            // those rules therefore still carries a JobId and stays in the job
                            // passes. Example: TaskId 7 on a plan whose JobId is 20 leaves the
                            // element with JobId 20.
                            if (checks[i].JobId == null)
                                checks[i].JobId = jobplan.JobId;

                            if (!task.AllowTimeRegistration)
                            {
                                details.Add(new TimeEntryAllowedDetailsVisualization()
                                {
                                    Element = checks[i],
                                    Type = 2,
                                    Details = getMessageCached(dictMessages, MessageEnum.msgtask_not_allows_time),
                                    MessageId = MessageEnum.msgtask_not_allows_time
                                });
                                continue;
                            }

                            if (task.FromExternal)
                            {
                                // For an external task, the element's resource must be one of that
                                // task's assigned resources. A task with no assigned rows fails
                                // the same way. Example: with task 5 → [9, 11], resource 9 passes
                                // and resource 4 is reported.
                                if (!taskResDictionary.ContainsKey(task.Id) || !taskResDictionary[task.Id].Contains(checks[i].ResourceId))
                                {
                                    details.Add(new TimeEntryAllowedDetailsVisualization()
                                    {
                                        Element = checks[i],
                                        Type = 2,
                                        Details = getMessageCached(dictMessages, MessageEnum.timereg_task_externalevent_res),
                                        MessageId = MessageEnum.timereg_task_externalevent_res
                                    });
                                    continue;
                                }
                            }

                            // The inactive-plan rule is the last one in the chain, so it needs no
                            // continue.
                            if (!jobplan.Active)
                            {
                                details.Add(new TimeEntryAllowedDetailsVisualization()
                                {
                                    Element = checks[i],
                                    Type = 2,
                                    Details = getMessageCached(dictMessages, MessageEnum.msgjobplan_inactive),
                                    MessageId = MessageEnum.msgjobplan_inactive
                                });
                            }
                        }
                    }

                    // None of these lookups are read after this block.
                    taskDictionary = null;
                    jobPlanDictionary = null;
                    taskResDictionary = null;
                }
                else
                {
                    for (int i = 0; i < checks.Count; i++)
                    {
                        if (checks[i].TaskId != null)
                        {
                            // No task id matched a row, so every element that names a task is
                            // reported. None of them get a JobId from this pass.
                            details.Add(new TimeEntryAllowedDetailsVisualization()
                            {
                                Element = checks[i],
                                Type = 2,
                                Details = getMessageCached(dictMessages, MessageEnum.msgtask_not_found),
                                MessageId = MessageEnum.msgtask_not_found
                            });
                        }
                    }
                }
                taskList = null;
            }

            // Elements that still have no JobId at this point are left out of the passes below.
            // That happens for an element with neither id set, or one with only a TaskId whose
            // task or plan could not be found.
            checks = checks.Where(x => x.JobId.HasValue).ToList();
            // jobIds is built from the narrowed batch and is reused later by the project and
            // absence-code queries.
            HashSet<int> jobIds = new HashSet<int>();
            for (int i = 0; i < checks.Count; i++)
            {
                jobIds.Add((int)checks[i].JobId);
            }
            // Loads only the job fields that the rules below read: status, template flag,
            // time-entry setting, journal number, company, end date and project.
            var q3 = Db.From<Job>().WBIn(x => x.Id, jobIds).Select(x => new { x.Id, x.StatusId, x.TemplateJob, x.TimeEntryAllowed, x.JournalNumber, x.CompanyId, x.EndDate, x.ProjectId });
            var jobList = await Db.WBSelectAsync(q3);
            var jobDictionary = jobList.ToDictionary(x => x.Id, x => x);
            HashSet<int> companyIds = new HashSet<int>();
            // Company ids come from jobs that were actually found, so a job id with no row adds no
            // company.
            for (int i = 0; i < jobList.Count; i++)
            {
                companyIds.Add(jobList[i].CompanyId);
            }
            var q4 = Db.From<Company>().WBIn(x => x.Id, companyIds).Select(x => new { x.Id, x.Name, x.TimeregAllowEditAfterXDays });
            var companyList = await Db.WBSelectAsync(q4);
            var companyDictionary = companyList.ToDictionary(x => x.Id, x => x);

            // Today's local date is taken once, so every element in the batch is compared against
            // the same day.
            DateTime date = DateTime.Now.Date;
            for (int i = 0; i < checks.Count; i++)
            {
                // The job rules form one else-if chain in which every branch ends in continue.
                // Each element therefore gets at most one entry, for the first rule broken: job
                // missing, journal number set, invoiced, closed, template, then TimeEntryAllowed
                // not equal to 1 or 2. Only a job that passes all of these reaches the company and
                // expiry tests.
                var job = jobDictionary.ContainsKey((int)checks[i].JobId) ? jobDictionary[(int)checks[i].JobId] : null;
                if (job == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgjob_not_exists),
                        MessageId = MessageEnum.msgjob_not_exists
                    });
                    continue;
                }
                else if(job.JournalNumber != 0)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgjob_journalnumber),
                        MessageId = MessageEnum.msgjob_journalnumber
                    });
                    continue;
                }
                else if (job.StatusId == (int)JobStatus.Invoiced)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgjob_invoiced),
                        MessageId = MessageEnum.msgjob_invoiced
                    });
                    continue;
                }
                else if (job.StatusId == (int)JobStatus.Closed)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgjob_closed),
                        MessageId = MessageEnum.msgjob_closed
                    });
                    continue;
                }
                else if (job.TemplateJob)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgjob_template),
                        MessageId = MessageEnum.msgjob_template
                    });
                    continue;
                }
                else if (job.TimeEntryAllowed != 1 && job.TimeEntryAllowed != 2)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgjob_timereg_not_allowed),
                        MessageId = MessageEnum.msgjob_timereg_not_allowed
                    });
                    continue;
                }

                // A job whose company row was not returned is reported with the access-denied
                // message.
                var company = companyDictionary.ContainsKey(job.CompanyId) ? companyDictionary[job.CompanyId] : null;
                if (company == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msg_access_denied),
                        MessageId = MessageEnum.msg_access_denied
                    });
                    continue;
                }

                // Registration closes TimeregAllowEditAfterXDays days after the job's end date,
                // compared as whole days. Example: for a job that ended ten days ago, a setting of
                // 7 means it expired three days ago and is reported, while a setting of 14 keeps
                // it open four more days. An expiry falling on today is still accepted, because
                // the test is strictly earlier than today.
                DateTime timeregExpire = ((DateTime)job.EndDate).AddDays(company.TimeregAllowEditAfterXDays);
                if (timeregExpire.Date < date)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.msgtimereg_out_of_date),
                        MessageId = MessageEnum.msgtimereg_out_of_date
                    });
                }
            }

            // Only elements whose job and company rows were both found survive this filter.
            // Elements that broke a job rule above, such as journal number, status, template or
            // expiry, stay in the batch and are tested by every later pass.
            checks = checks.Where(x => jobDictionary.ContainsKey((int)x.JobId) && companyDictionary.ContainsKey(jobDictionary[(int)x.JobId].CompanyId)).ToList();
            var q5 = Db.From<EmployeeCompany>();
            // Holds one (company, employee) pair per element, so a single WBMultiIn query fetches
            // the EmployeeCompany rows for exactly the combinations in the batch.
            List<WBMultiIds> ws = new List<WBMultiIds>();
            for (int i = 0; i < checks.Count; i++)
            {
                // Elements whose job or company was reported as not found above were left out,
                // so this and every later pass can index jobDictionary and companyDictionary
                // directly.
                var job = jobDictionary[(int)checks[i].JobId];
                ws.Add(new WBMultiIds() { Id1 = job.CompanyId, Id2 = checks[i].ResourceId });
            }
            var q6 = q5.WBMultiIn(x => x.CompanyId, x => x.EmployeeId, ws).Select(x => new { x.Id, x.AllowTime, x.AllowJobAccess, x.CompanyId, x.EmployeeId });
            var companyEmployeeList = await Db.WBSelectAsync(q6);

            // VALID EMPLOYEE - COMPANY
            Dictionary<int, List<EmployeeCompany>> dictEmployeeCompany = new Dictionary<int, List<EmployeeCompany>>();
            // Groups the rows by company. The loop below then picks the row for the element's
            // resource from its job's company list.
            for (int i = 0; i < companyEmployeeList.Count; i++)
            {
                if (!dictEmployeeCompany.ContainsKey(companyEmployeeList[i].CompanyId))
                {
                    dictEmployeeCompany[companyEmployeeList[i].CompanyId] = new List<EmployeeCompany>();
                }
                dictEmployeeCompany[companyEmployeeList[i].CompanyId].Add(companyEmployeeList[i]);
            }
            for (int i = 0; i < checks.Count; i++)
            {
                var job = jobDictionary[(int)checks[i].JobId];
                // The first EmployeeCompany row for the company and resource decides the outcome.
                // The three outcomes are exclusive, so each element gets at most one entry here:
                // no row, job access off, or time off.
                var employeeCompany = dictEmployeeCompany.ContainsKey(job.CompanyId) ? dictEmployeeCompany[job.CompanyId].FirstOrDefault(x => x.EmployeeId == checks[i].ResourceId) : null;

                if (employeeCompany == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_not_allowed_for_employee),
                        MessageId = MessageEnum.timereg_not_allowed_for_employee
                    });
                    continue;
                }
                else if (!employeeCompany.AllowJobAccess)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_not_allowed),
                        MessageId = MessageEnum.timereg_not_allowed
                    });
                    continue;
                }
                else if (!employeeCompany.AllowTime)
                {
                    var company = companyDictionary[job.CompanyId];
                    // The message text has two placeholders. ¤T1¤ becomes the description of the
                    // access enum value resolved here, and ¤T2¤ becomes the company name. The enum
                    // request is sent again for each element that reaches this branch.
                    WBEnumSingleRequest enumRequest = new WBEnumSingleRequest() { Id = WBEnumsEnum.CompanyEmployeeAccess, Value = 1 };
                    var access = await ResolveAsync<wbEnum>(enumRequest);
                    string messageWithReplacement = getMessageCached(dictMessages, MessageEnum.timereg_not_allowed_for_company).Replace("¤T1¤", access.Description).Replace("¤T2¤", company.Name);
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = messageWithReplacement,
                        MessageId = MessageEnum.timereg_not_allowed_for_company
                    });
                    continue;
                }
            }

            // Builds one finance-period request per remaining element. Each request carries the
            // element itself, its resource, its date, its CheckWeek flag and the id of its job's
            // company.
            var financeRequestList = new List<TimeEntryAllowedFinanceVisualization>();
            for (int i = 0; i < checks.Count; i++)
            {
                var job = jobDictionary[(int)checks[i].JobId];
                var company = companyDictionary[job.CompanyId];
                financeRequestList.Add(new TimeEntryAllowedFinanceVisualization()
                {
                    Element = checks[i],
                    CheckWeek = checks[i].CheckWeek,
                    EmployeeId = checks[i].ResourceId,
                    Date = checks[i].Date,
                    CompanyId = company.Id
                });
            }
            // Delegates to timeEntryPeriodCheck on this class and passes the message id to use.
            // Its result entries are merged back below by element Id.
            var financeRes = await this.timeEntryPeriodCheck(financeRequestList, MessageEnum.timereg_financial_1_locked);

            for (int i = 0; i < checks.Count; i++)
            {
                // Matching is by Element.Id and only the first result with that Id is added, so
                // each element contributes at most one finance entry.
                var finDetail = financeRes.FirstOrDefault(x => x.Element.Id == checks[i].Id);
                if(finDetail != null)
                {
                    details.Add(finDetail);
                }
            }

            // DOUBLE CHECKS WITH DB 
            var q7 = Db.From<CustomerProject>().Join<Job>((cp, j) => cp.Id == j.ProjectId).WBIn<CustomerProject, Job>(j => j.Id, jobIds).SelectDistinct(x => new { x.Id, x.ResourceId });
            var projectList = await Db.WBSelectAsync(q7);
            var projectDictionary = projectList.ToDictionary(x => x.Id, x => x);

            HashSet<int> customerIDs = new HashSet<int>();
            for (int i = 0; i < projectList.Count; i++)
            {
                customerIDs.Add(projectList[i].ResourceId);
            }
            // Loads only Id and TypeId for those customers. TypeId is compared with
            // CustomerType.Internal below.
            var q8 = Db.From<Customer>().WBIn(x => x.Id, customerIDs).Select(x => new { x.Id, x.TypeId });
            var customerList = await Db.WBSelectAsync(q8);
            var customerDictionary = customerList.ToDictionary(x => x.Id, x => x);


            // GET ABSENCE
            var q9 = Db.From<AbsenceCode>().WBIn(x => x.JobId, jobIds).Select(x => new { x.Id, x.JobId } );
            // Any absence code row marks its job as an absence job. The grouping keeps all codes
            // per job, but the rule below only tests whether the key exists.
            var absenceCodeList = await Db.WBSelectAsync(q9);
            Dictionary<int, List<AbsenceCode>> absenceCodeDictionary = new Dictionary<int, List<AbsenceCode>>();
            for (int i=0; i< absenceCodeList.Count; i++)
            {
                if (!absenceCodeDictionary.ContainsKey((int)absenceCodeList[i].JobId))
                    absenceCodeDictionary[(int)absenceCodeList[i].JobId] = new List<AbsenceCode>();
                absenceCodeDictionary[(int)absenceCodeList[i].JobId].Add(absenceCodeList[i]);
            }

            for (int i = 0; i < checks.Count; i++)
            {
                var job = jobDictionary[(int)checks[i].JobId];
                // A missing project and a missing customer both give timereg_project_access. A
                // customer TypeId above CustomerType.Internal, or a job with absence codes, gives
                // timereg_internal_project. Each element gets at most one entry from this loop.
                var project = projectDictionary.ContainsKey(job.ProjectId) ? projectDictionary[job.ProjectId] : null;
                if (project == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_project_access),
                        MessageId = MessageEnum.timereg_project_access
                    });
                    continue;
                }
                var customer = customerDictionary.ContainsKey(project.ResourceId) ? customerDictionary[project.ResourceId] : null;
                if (customer == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_project_access),
                        MessageId = MessageEnum.timereg_project_access
                    });
                    continue;
                }
                else if (customer.TypeId > (int)CustomerType.Internal || absenceCodeDictionary.ContainsKey(job.Id))
                {
                    //Someone can't register time on a project, project is internal or have absence...
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_internal_project),
                        MessageId = MessageEnum.timereg_internal_project
                    });
                    continue;
                }
            }

            var q11 = Db.From<ResourceAccessDTO>();
            // The pairs are every combination of batch resource and loaded customer, not one per
            // element: 3 resources and 2 customers give 6 pairs. Each element then looks up only
            // its own (customer, resource) pair, so the extra pairs only fetch rows that are never
            // read.
            ws = new List<WBMultiIds>();
            foreach (var resID in reses)
            {
                foreach (var customerID in customerIDs)
                {
                    ws.Add(new WBMultiIds() { Id1 = customerID, Id2 = resID });
                }
            }
            var q12 = q11.WBMultiIn(x => x.CustomerId, x => x.ResourceId, ws).Select(x => new { x.Id, x.AccessLevel, x.CustomerId, x.ResourceId });
            var customerEmployeeList = await Db.WBSelectAsync(q12);

            // VALID EMPLOYEE - CUSTOMER
            Dictionary<int, List<ResourceAccessDTO>> dictResourceAccessDTO = new Dictionary<int, List<ResourceAccessDTO>>();
            for (int i = 0; i < customerEmployeeList.Count; i++)
            {
                if (!dictResourceAccessDTO.ContainsKey(customerEmployeeList[i].CustomerId))
                {
                    dictResourceAccessDTO[customerEmployeeList[i].CustomerId] = new List<ResourceAccessDTO>();
                }
                dictResourceAccessDTO[customerEmployeeList[i].CustomerId].Add(customerEmployeeList[i]);
            }
            for (int i = 0; i < checks.Count; i++)
            {
                var job = jobDictionary[(int)checks[i].JobId];
                // A job whose project was not loaded was recorded by the earlier pass and is
                // skipped here.
                if (!projectDictionary.ContainsKey(job.ProjectId))
                    continue;
                var project = projectDictionary[job.ProjectId];
                // The first access row for the project's customer and the element's resource
                // decides the outcome. No row gives timereg_project_access, and a false
                // AccessLevel gives timereg_project_no_access.
                var resourceAccessDTOList = dictResourceAccessDTO.ContainsKey(project.ResourceId) ? dictResourceAccessDTO[project.ResourceId].FirstOrDefault(x => x.ResourceId == checks[i].ResourceId) : null;
                if (resourceAccessDTOList == null)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_project_access),
                        MessageId = MessageEnum.timereg_project_access
                    });
                    continue;
                }
                else if (!resourceAccessDTOList.AccessLevel)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_project_no_access),
                        MessageId = MessageEnum.timereg_project_no_access
                    });
                    continue;
                }
            }

            var q13 = Db.From<JobTeam>();
            ws = new List<WBMultiIds>();
            for (int i=0; i< checks.Count; i++)
            {
                // Holds one (job, resource) pair per element, so the query returns only the team
                // memberships that matter for this batch.
                ws.Add(new WBMultiIds() { Id1 = (int)checks[i].JobId, Id2 = checks[i].ResourceId });
            }
            var q14 = q13.WBMultiIn(x => x.JobId, x => x.ResourceId, ws).Select(x => new { x.Id, x.ResourceId, x.JobId });
            var jobTeamList = await Db.WBSelectAsync(q14);

            // VALID EMPLOYEE - JOB TEAM
            Dictionary<int, List<JobTeam>> dictJobTeam = new Dictionary<int, List<JobTeam>>();
            for (int i = 0; i < jobTeamList.Count; i++)
            {
                if (!dictJobTeam.ContainsKey(jobTeamList[i].JobId))
                {
                    dictJobTeam[jobTeamList[i].JobId] = new List<JobTeam>();
                }
                dictJobTeam[jobTeamList[i].JobId].Add(jobTeamList[i]);
            }
            for (int i = 0; i < checks.Count; i++)
            {
                var job = jobDictionary[(int)checks[i].JobId];
                var jobTeam = dictJobTeam.ContainsKey((int)checks[i].JobId) ? dictJobTeam[(int)checks[i].JobId].FirstOrDefault(x => x.ResourceId == checks[i].ResourceId) : null;
                // A missing team membership matters only when the job's TimeEntryAllowed equals
                // TimeOnJobIfAddedToTheTeam. For the other accepted value, the element passes this
                // rule without a team row.
                if (jobTeam == null && job.TimeEntryAllowed == (int)JobTimeRegistration.TimeOnJobIfAddedToTheTeam)
                {
                    details.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i],
                        Type = 1,
                        Details = getMessageCached(dictMessages, MessageEnum.timereg_only_on_jobsteam_1),
                        MessageId = MessageEnum.timereg_only_on_jobsteam_1
                    });
                }
            }

            // The weekly-approval rule runs only when the StartOfWeekAtMonday system variable is
            // true. Otherwise no element can get a Type 3 entry.
            var checkFirstDayOfTheWeek = GetSystemVariable<bool>(SystemVariableEnum.StartOfWeekAtMonday);
            if (checkFirstDayOfTheWeek)
            {
                var firstDays = new TimeSheetFirstDayOfWeekVisualizationRequest[checks.Count];
                for (int i = 0; i < checks.Count; i++)
                {
                    firstDays[i] = new TimeSheetFirstDayOfWeekVisualizationRequest() { EmployeeId = checks[i].ResourceId, Date = checks[i].Date };
                }
                // All first-day requests, one per element, go out in a single ResolveAsync call.
                var firstDayList = await ResolveAsync<List<FirstDayOfWeekVisualization>>(firstDays);


                Dictionary<int, List<FirstDayOfWeekVisualization>> dictFirstDayOfWeek = new Dictionary<int, List<FirstDayOfWeekVisualization>>();

                List<WBMultiValues> timeRegistrationDailyApproval = new List<WBMultiValues>();

                for (int i = 0; i < firstDayList.Count; i++)
                {
                    if (!dictFirstDayOfWeek.ContainsKey(firstDayList[i].ResourceId))
                    {
                        dictFirstDayOfWeek[firstDayList[i].ResourceId] = new List<FirstDayOfWeekVisualization>();
                    }
                    dictFirstDayOfWeek[firstDayList[i].ResourceId].Add(firstDayList[i]);

                    var tmpDate = firstDayList[i].Date;
                    int j;
                    // Each listed day and the six days after it are asked for; the list has one
                    // entry per day of the check date's month, so dates are added more than once.
                    for (j = 0; j < 7; j++)
                    {
                        // Example: a listed day D for resource 9 adds the pairs (9, D) through (9,
                        // D+6) to the approval query.
                        timeRegistrationDailyApproval.Add(new WBMultiValues() { Id1 = firstDayList[i].ResourceId, Date2 = tmpDate.AddDays(j) });
                    }
                }

                var q15 = Db.From<TimeRegistrationDailyApproval>();
                q15.WBMultiIn(x => x.EmployeeId, x => x.Date, timeRegistrationDailyApproval).Select(x => new { x.Id, x.EmployeeId, x.Date });
                // Ordering by employee and then date makes each per-employee list built below
                // ascend by date. The binary search and the consecutive-day walk depend on that
                // order.
                q15.OrderBy(x => x.EmployeeId).ThenBy(x => x.Date);
                var timeRegistrationDailyApprovalList = await Db.WBSelectAsync(q15);


                Dictionary<int, List<DateTime>> dictAprovalDate = new Dictionary<int, List<DateTime>>();
                for (int i = 0; i < timeRegistrationDailyApprovalList.Count; i++)
                {
                    if (!dictAprovalDate.ContainsKey(timeRegistrationDailyApprovalList[i].EmployeeId))
                    {
                        dictAprovalDate[timeRegistrationDailyApprovalList[i].EmployeeId] = new List<DateTime>();
                    }
                    dictAprovalDate[timeRegistrationDailyApprovalList[i].EmployeeId].Add(timeRegistrationDailyApprovalList[i].Date);
                }
                for (var i = 0; i < checks.Count; i++)
                {
                    // The lookup takes the returned entry whose Date equals the element's date. An
                    // element with no such entry gets a Type 1 timereg_project_access entry and
                    // skips the weekly test.
                    var firstDayOfTheWeek = dictFirstDayOfWeek.ContainsKey(checks[i].ResourceId) ? dictFirstDayOfWeek[checks[i].ResourceId].FirstOrDefault(x => x.Date == (DateTime)checks[i].Date) : null;
                    if( firstDayOfTheWeek == null)
                    {
                        details.Add(new TimeEntryAllowedDetailsVisualization()
                        {
                            Element = checks[i],
                            Type = 1,
                            Details = getMessageCached(dictMessages, MessageEnum.timereg_project_access),
                            MessageId = MessageEnum.timereg_project_access
                        });
                    }
                    else
                    {
                        if(dictAprovalDate.ContainsKey(checks[i].ResourceId) )
                        {
                            var aprovalDates = dictAprovalDate[checks[i].ResourceId];
                            // position is a nullable index into aprovalDates. If it is null, or
                            // fewer than seven entries remain from it, the element gets no weekly
                            // entry.
                            var position = this.binarySearchDatePosition(firstDayOfTheWeek.Date, aprovalDates);
                            // The week counts as approved when, starting at the first day of the
                            // week, seven consecutive days are found. In that case the element
                            // gets a type 3 entry. A gap anywhere in those days clears it. The
                            // guard position + 7 <= Count makes sure the seven entries exist.
                            if (position != null && ( position + 7) <= aprovalDates.Count)
                            {
                                // ok is set when a gap is found, so true means the week is not
                                // fully approved. Example: with D through D+6 present, the six
                                // steps find no mismatch, ok stays false and the Type 3 entry is
                                // added. If D+3 is missing but later dates follow, the third step
                                // expects D+3, reads D+4, sets ok and stops.
                                bool ok = false;
                                var expectedDate = aprovalDates[(int)position];
                                for (var j = 0; j < 6; j++)
                                {
                                    expectedDate = expectedDate.AddDays(1);
                                    position++;
                                    if (aprovalDates[(int)position] != expectedDate)
                                    {
                                        ok = true;
                                        break;
                                    }
                                }
                                if (!ok)
                                {
                                    details.Add(new TimeEntryAllowedDetailsVisualization()
                                    {
                                        Element = checks[i],
                                        Type = 3,
                                        Details = getMessageCached(dictMessages, MessageEnum.msgres_weekly_approved),
                                        MessageId = MessageEnum.msgres_weekly_approved
                                    });
                                }
                            }
                        }
                    }
                }
                dictFirstDayOfWeek = null;
            }

            var q16 = Db.From<ActivityVisualization>();

            ws = new List<WBMultiIds>();
            for (int i = 0; i < checks.Count; i++)
            {
                if (checks[i].ActivityId != null )
                {
                    var job = jobDictionary[(int)checks[i].JobId];
                    var company = companyDictionary[job.CompanyId];
                    // Pairs each activity with the company of the element's job, for elements that
                    // name an activity only. When no element does, the activity query is skipped.
                    ws.Add(new WBMultiIds() { Id1 = (int)checks[i].ActivityId, Id2 = company.Id });
                }
            }
            if (ws.Any())
            {
                q16.Join<CompanyActivity>((acti, compAct) => acti.Id == compAct.ActivityId) ;
                // In both activity rules, a non-null company setting wins and a null one falls
                // back to the activity's own flag. Example: IsActive false on the company row
                // excludes the activity even when Active is true, while IsActive null with Active
                // true keeps it. Rows that fail either rule are never loaded, so they show up
                // below as activity not found.
                q16.Where<ActivityVisualization, CompanyActivity>((a, ca) => ca.IsActive == true || (ca.IsActive == null && a.Active == true));
                q16.Where<ActivityVisualization, CompanyActivity>((a, ca) => ca.AllowTimeRegistration == true || (ca.AllowTimeRegistration == null && a.AllowTimeRegistration == true));
                q16.WBMultiIn<ActivityVisualization, CompanyActivity, WBMultiIds>(ca => ca.ActivityId, ca => ca.CompanyId, ws);
                q16.Select<CompanyActivity>(ca => new { ca.Id, ca.ActivityId, ca.CompanyId });

                var companyActivityList = await Db.WBSelectAsync<ActivityVisualization, CompanyActivity>(q16);
                var companyActivityDictionary = new Dictionary<int, List<CompanyActivity>>();
                for (int i = 0; i < companyActivityList.Count; i++)
                {
                    if (!companyActivityDictionary.ContainsKey(companyActivityList[i].ActivityId))
                    {
                        companyActivityDictionary[companyActivityList[i].ActivityId] = new List<CompanyActivity>();
                    }
                    companyActivityDictionary[companyActivityList[i].ActivityId].Add(companyActivityList[i]);
                }

                for (int i = 0; i < checks.Count; i++)
                {
                    if (checks[i].ActivityId != null)
                    {
                        var job = jobDictionary[(int)checks[i].JobId];
                        var company = companyDictionary[job.CompanyId];
                        // An element whose activity has no loaded row for its job's company gets a
                        // Type 5 msgres_activity_not_found entry.
                        var companyActivity = companyActivityDictionary.ContainsKey((int)checks[i].ActivityId) ?  companyActivityDictionary[(int)checks[i].ActivityId].FirstOrDefault(x => x.CompanyId == company.Id) : null;
                        if (companyActivity == null)
                        {
                            details.Add(new TimeEntryAllowedDetailsVisualization()
                            {
                                Element = checks[i],
                                Type = 5,
                                Details = getMessageCached(dictMessages, MessageEnum.msgres_activity_not_found),
                                MessageId = MessageEnum.msgres_activity_not_found
                            });
                        }
                    }
                }
            }


            var onlyJobSelection = GetSystemVariable<Int32>(SystemVariableEnum.OnlyJobSelection);
            // This rule runs only when OnlyJobSelection is above NoSelection, and it applies only
            // to elements registered on a job without a task.
            if (onlyJobSelection > (int)WebOnlyForJobSelection.NoSelection)
            {
                HashSet<int> jobIdToValidate = new HashSet<int>();
                for (int i = 0; i < checks.Count; i++)
                {
                    if (checks[i].TaskId == null)
                    {
                        jobIdToValidate.Add((int)checks[i].JobId);
                    }
                }

                if (jobIdToValidate.Any())
                {
                    // Finds which of the jobs to validate have a plan holding at least one task
                    // with Budget status. In ActiveJobPlanLowestIndex mode only active plans
                    // count. An element on such a job that names no task gets a Type 2 entry whose
                    // message depends on the mode.
                    var q17 = Db.From<Task>().Join<JobPlan>((t, jp) => t.PlanId == jp.Id).Where<Task>(t => t.TaskStatus == (int)TaskStatusEnum.Budget);
                    if (onlyJobSelection == (int)WebOnlyForJobSelection.ActiveJobPlanLowestIndex)
                    {
                        q17.Where<JobPlan>(jp => jp.Active == true);
                    }
                    q17.WBIn<Task, JobPlan>(jp => jp.JobId, jobIdToValidate).Select<Task, JobPlan>((t, jp) => new { jp.Id, jp.JobId});
                    var jobPlanByTaskList = await Db.WBSelectAsync<Task, JobPlan>(q17);
                    // Works as a set of job ids; the bool value is never read.
                    var jobPlanByTaskListHashSet = new Dictionary<int, bool>();
                    for (int i = 0; i < jobPlanByTaskList.Count; i++)
                    {
                        if (!jobPlanByTaskListHashSet.ContainsKey(jobPlanByTaskList[i].JobId))
                        {
                            jobPlanByTaskListHashSet[jobPlanByTaskList[i].JobId] = true;
                        }
                    }

                    for (int i = 0; i < checks.Count; i++)
                    {
                        if (checks[i].TaskId == null)
                        {
                            if(jobPlanByTaskListHashSet.ContainsKey((int)checks[i].JobId))
                            {
                                if (onlyJobSelection == (int)WebOnlyForJobSelection.ActiveJobPlanLowestIndex)
                                {
                                    details.Add(new TimeEntryAllowedDetailsVisualization()
                                    {
                                        Element = checks[i],
                                        Type = 2,
                                        Details = getMessageCached(dictMessages, MessageEnum.msg_must_link_task_active_low_index),
                                        MessageId = MessageEnum.msg_must_link_task_active_low_index
                                    });
                                }
                                else
                                {
                                    details.Add(new TimeEntryAllowedDetailsVisualization()
                                    {
                                        Element = checks[i],
                                        Type = 2,
                                        Details = getMessageCached(dictMessages, MessageEnum.msg_must_link_task_low_index),
                                        MessageId = MessageEnum.msg_must_link_task_low_index
                                    });
                                }
                            }
                        }
                    }
                }

            }

            ///Check Access
            Dictionary<int, HashSet<int>> allowedJobsForEmployees = new Dictionary<int, HashSet<int>>();
            // Groups the requested job ids per resource, so access is checked with one query per
            // resource rather than one per element.
            for (int i = 0; i < checks.Count; i++)
            {
                if (!allowedJobsForEmployees.ContainsKey(checks[i].ResourceId))
                {
                    allowedJobsForEmployees[checks[i].ResourceId] = new HashSet<int>();
                }
                allowedJobsForEmployees[checks[i].ResourceId].Add((int)checks[i].JobId);
            }
            Dictionary<int, HashSet<int>> allowedJobsForEmployeesResult = new Dictionary<int, HashSet<int>>();
            foreach (int employeeId in reses)
            {
                if (allowedJobsForEmployees.ContainsKey(employeeId))
                {
                    var jobIdFilter = allowedJobsForEmployees[employeeId];
                    // ResolveAsync builds the job query for this resource with AllowTime access.
                    // Narrowing it to this resource's requested ids limits the result to those
                    // jobs at most.
                    var q18 = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest() { ResourceId = employeeId, AccessType = CompanyEmployeeAccess.AllowTime });
                    q18.WBIn(x => x.Id, jobIdFilter).Select(x => new { x.Id });
                    var availableJobs = await Db.WBSelectAsync(q18);

                    allowedJobsForEmployeesResult[employeeId] = availableJobs.Select(x => x.Id).ToWBHashSet();
                }
            }
            // An element passes only if its job came back for its resource. Every other element,
            // including one whose resource had no result, gets timereg_job_no_access.
            for (int i = 0; i < checks.Count; i++)
            {
                if (allowedJobsForEmployeesResult.ContainsKey(checks[i].ResourceId) && allowedJobsForEmployeesResult[checks[i].ResourceId].Contains((int)checks[i].JobId))
                    continue;
                details.Add(new TimeEntryAllowedDetailsVisualization()
                {
                    Element = checks[i],
                    Type = 1,
                    Details = getMessageCached(dictMessages, MessageEnum.timereg_job_no_access),
                    MessageId = MessageEnum.timereg_job_no_access
                });
            }

            // Entries are in pass order, not grouped by element, and one element can appear
            // several times.
            return details;
        }
    }
}
