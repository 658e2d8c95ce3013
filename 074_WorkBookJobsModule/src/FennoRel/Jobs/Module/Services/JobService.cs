/*
 * Adds an employee to every job team that descends from a resource team, and switches a plan's
 * capacity bookings off or on. AddEmployeeToAllJobTeams walks each resource team the repository
 * finds for the requested resource, builds the member list to push, sends it to each of the team's
 * job teams through SetJobTeamMembers, books capacity for members the job team lacks, and marks
 * work groups for refresh. Failures per team are collected and thrown together at the end rather
 * than stopping the loop. UpdatePlanCapacities runs a SQL step on the command and then deletes
 * capacity rows (off) or refreshes them in process (on).
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Metadata;
using System.Text.Json;
using System.Threading.Tasks;
using FennoRel.Jobs.Logic.AccessCheck;
using FennoRel.Jobs.Logic.Helpers;
using FennoRel.Jobs.Logic.InternalPatch;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Exceptions;
using FennoRel.RestEngine.Exceptions.Job;
using FennoRel.RestEngine.Patching;
using FennoRel.RestEngine.Shared;
using FennoRel.Settings.Logic;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.Media.Extensions;
using FennoRel.Shared.ServiceModel;
using FennoRel.Shared.ServiceModel.DTO;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.Currency;
using FennoRel.Shared.ServiceModel.DTO.DocumentsStorage;
using FennoRel.Shared.ServiceModel.DTO.FollowUp;
using FennoRel.Shared.ServiceModel.DTO.Job;
using FennoRel.Shared.ServiceModel.DTO.Notification;
using FennoRel.Shared.ServiceModel.DTO.Resources;
using FennoRel.Shared.ServiceModel.DTO.Resources.Capacities;
using FennoRel.Shared.ServiceModel.DTO.Settings;
using FennoRel.Shared.ServiceModel.DTO.Settings.PriceLists;
using FennoRel.Shared.ServiceModel.DTO.Shared;
using FennoRel.Shared.ServiceModel.DTO.Tag;
using FennoRel.Shared.ServiceModel.DTO.Task;
using FennoRel.Shared.ServiceModel.Requests.Commentary;
using FennoRel.Shared.ServiceModel.Requests.Admin;
using FennoRel.Shared.ServiceModel.Requests.FollowUp;
using FennoRel.Shared.ServiceModel.Requests.Job;
using FennoRel.Shared.ServiceModel.Requests.Job.Spec;
using FennoRel.Shared.ServiceModel.Requests.Resources.Capacities;
using FennoRel.Shared.ServiceModel.Requests.Tag;
using FennoRel.Shared.ServiceModel.Requests.Task;
using FennoRel.Shared.ServiceModel.Responses;
using FennoRel.FennoRel.Shared.WebDav;
using FennoRel.Shared.ServiceModel.DTO.Knowledge;
using FennoRel.Shared.ServiceModel.Requests.Conversation;
using FennoRel.Shared.ServiceModel.DTO.Conversation;
using FennoRel.Shared.ServiceModel.DTO.Invoicing;
using ServiceStack.FluentValidation;
using ServiceStack.Host;
using FennoRel.Shared.ServiceModel.DTO.Admin;
using FennoRel.Shared.ServiceModel.DTO.EstimatedWorkLogs;
using FennoRel.Logs.Logic;
using FennoRel.Auth.Logic;
using FennoRel.Shared.ServiceModel.DTO.RGR.ProjectPlan;
using FennoRel.Shared.ServiceModel.DTO.RGR;
using FennoRel.Shared.ServiceModel.Requests.Task.Activity;
using FennoRel.Shared.ServiceModel.DTO.Task.Activity;
using FennoRel.Jobs.Logic.RiskAnalysis;
using FennoRel.Jobs.DataAccess.JobStatus;
using FennoRel.Shared.ServiceModel.DTO.TimeWork;
using System.Net.Http;
using FennoRel.Shared.ServiceModel.DTO.Logs;
using FennoRel.Shared.ServiceModel.DTO.OperativeWork.Reports;
using ServiceStack.Host.Handlers;
using System.Data;
using StackExchange.Redis;
using ServiceStack.Script;
using FennoRel.WorkStats.DataAccess.ResourceCheck;
using FennoRel.Shared.ServiceModel.DTO.EstimatedWorkLogs.ResourceCheck;
using FennoRel.Resources.Logic;
using TaskDTO = FennoRel.Shared.ServiceModel.DTO.Task.Task;

namespace FennoRel.Jobs.Module.Services
{
    public partial class JobService : FennoRelService
    {
        private async Task<bool> AddEmployeeToAllJobTeams(AddEmployeeToAllJobTeamsRequest request)
        {
            // The lookup is keyed by request.ResourceId, while the member being added is
            // request.MemberResourceId.
            List<Resource> teams = await ResourceJobTeamRepository.GetJobTeamsByUserIdAsync(Db!, request.ResourceId);
            // With no teams there is nothing to add, so the call succeeds without touching any
            // checker or repository.
            if (teams == null || teams.Any() == false)
                return true;

            Dictionary<int, Exception> errors = new();
            AsyncScopedRef<EmployeesAccessToClientsChecker> employeesClientsChecker = await ResourceHelper.GetEmployeesAccessToClientsChecker(Db!);
            AsyncScopedRef<CrossCompanyAccessChecker> companyChecker = await ContextMold.CreateCrossCompanyAccessChecker(Db!, Ctx);

            using AsyncScopedRef<ResourceRepository> resourceRep = await ContextMold.CreateResourceRepository(Db!, Ctx);
            using AsyncScopedRef<ResourceTeamMembersRepository> membersRep = await ContextMold.CreateResourceTeamMembersRepository(Db!, Ctx);
            using AsyncScopedRef<JobRepository> jobRepository = await ContextMold.CreateJobRepository(Db!, Ctx);
            using AsyncScopedRef<JobTeamRepository> jobTeamRepository = await ContextMold.CreateJobTeamRepository(Db!, Ctx);
            int counter = 0;
            foreach (Resource team in teams)
            {
                // Both checks run outside the try, so an exception from them ends the whole call
                // instead of being collected in errors.
                companyChecker.Val.Check(team.CompanyId);
                employeesClientsChecker.Val.Check(team.CompanyId);

                // Counts teams for the connection reuse in the finally block, including teams that
                // fail.
                counter++;
                try
                {
                    // With OverwriteMemberIds the pushed list is just the new member; otherwise it
                    // is the team's current members plus the new one, added below only if absent.
                    List<int> teamMemberIds = request.OverwriteMemberIds ?
                        new List<int> { request.MemberResourceId }
                        : (await membersRep.Val.GetTeamMembersIdsAsync(team.Id, false));
                    if (teamMemberIds.Contains(request.MemberResourceId) == false)
                        teamMemberIds.Add(request.MemberResourceId);

                    // A resource team may have no job teams; a null result skips straight to the
                    // work group refresh.
                    List<JobTeam>? teamsForTeam = await jobTeamRepository.Val.GetJobTeamsByTeamIdAsync(team.Id);
                    if (teamsForTeam != null)
                        foreach (JobTeam jobTeam in teamsForTeam)
                        {
                            try
                            {
                                await SetJobTeamMembers(new JobTeamMembersRefreshRequest()
                                {
                                    JobTeamId = jobTeam.Id,
                                    ResourceIdsToAdd = teamMemberIds,
                                    ResourceIdsToRemove = null,
                                    SyncTaskTeams = false,
                                    RemoveMembersFromTasksInTeam = false,
                                });
                            }
                            catch (Exception ex)
                            {
                                // Errors are keyed by resource team id, so a later failure in the
                                // same team replaces an earlier one and errors.Count counts
                                // failing teams, not job teams.
                                errors[team.Id] = ex;
                            }

                            List<int>? jobTeamMemberIds = await ResourceTeamMembersRepository.GetTeamMembersIdsAsync(Db!, jobTeam.Id);
                            // Keeps the pushed ids the job team does not list as members; when the
                            // member lookup returns null, every pushed id is kept.
                            int[] resIds = teamMemberIds.Where(memberId => jobTeamMemberIds?.Where(id => id == memberId)?.Any() != true).ToArray();
                            // Nothing to book when every pushed member is already on the job team.
                            if (resIds.Any() == false)
                                continue;
                            await RepoDb.ExecMultipleQueriesAsync(
                                Ctx,
                                (repos) => repos.TaskResDbRepo,
                                (taskResDbRepo) => taskResDbRepo.CreateBatchTaskCapacityUsedsForTaskAbsencedAsync(jobTeam.Id, resIds));
                        }

                    // Runs once per resource team, after all its job teams have been handled.
                    await RepoDb.ExecMultipleQueriesAsync(Ctx, (repos) => repos.WorkGroupDbRepo, (workGroupDbRepo) => workGroupDbRepo.MarkForRefreshAsync());
                }
                catch (Exception ex)
                {
                    errors[team.Id] = ex;
                }
                finally
                {
                    // The finally runs for every team that reached the try, so the connection is
                    // reused after teams 100, 200 and so on, whether they failed or not.
                    if (counter % 100 == 0)
                        ReuseConnection();
                }
            }

            // The thrown error reports the total team count beside the failing count, e.g. 250
            // teams with 3 failures.
            if (errors.Any())
                throw ModuleErrors.JobService.AddEmployeeToTeams(false, Ctx!, null, teams.Count, errors.Count, errors.Values);
            return true;
        }

        private async Task<List<int>> SetJobTeamMembers(JobTeamRefreshRequest request)
        {
            // A team without a JobTeamId is one the request adds rather than updates.
            var addRequests = request.Teams.Where(t => t.JobTeamId == null);
            // SetAsync saves the request's teams for the job and returns the resulting rows; the
            // result is taken as non-null.
            var updatedTeams = (await RepoDb.ExecAsync(Ctx, (repo) => repo.JobTeamDbRepo.SetAsync(request.JobId, request.Teams)))!;
            // Each added team marks the job modified once, with the resource team id in the reason
            // text.
            foreach (int addedTeam in addRequests.Select(a => a.ResourceTeamId))
            {
                RepoDb.Job?.MarkJobModifiedForRefresh(request.JobId, $"New team ID {addedTeam}");
            }
            // Returns the resource team ids of the saved teams, not the job team ids.
            return updatedTeams.Select(t => t.ResourceTeamId).ToList();
        }

        private async System.Threading.Tasks.Task UpdatePlanCapacities(int planId, bool active)
        {
            List<int> taskResIds = new List<int>();
            // taskResIds is filled only on activation; on deactivation it stays empty and unused.
            if (active == false)
            {
                await Db!.Exec(cmd => DeactivatePlanCapacities(cmd, planId));

                // Removes every capacity row whose ReferenceId is a task resource of a task in
                // this plan, found through the task resource and task joins.
                var capacityQuery = Db!.From<CapacityUsed>();
                capacityQuery.Join<CapacityUsed, TaskResDTO>((cu, tr) => cu.ReferenceId == tr.Id);
                capacityQuery.Join<TaskResDTO, TaskDTO>((tr, t) => tr.TaskId == t.Id);
                capacityQuery.Where<TaskDTO>(t => t.PlanId == planId);
                await Db!.ParameterizeDeleteAsync(capacityQuery, true);
            }
            else
            {
                await Db!.Exec(cmd => ActivatePlanCapacities(cmd, planId));

                // Picks only task resources that still need capacity: active task, not done,
                // positive hours, an assigned resource and capacity calculation not dropped; a
                // task resource with 0 hours or no ResId is skipped.
                var taskResQuery = Db!.From<TaskDTO>();
                taskResQuery.Join<TaskDTO, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
                taskResQuery.Where<TaskDTO, TaskResDTO>((t, tr) => t.PlanId == planId
                    && t.TaskStatus == TaskStatusEnum.Active
                    && tr.Done == false
                    && tr.Hours > 0
                    && tr.ResId != null
                    && tr.DropCapacityCalc == false);
                taskResQuery.Select<TaskResDTO>(tr => tr.Id);
                taskResIds = await Db!.SelectAsync<int>(taskResQuery);

                // The connection is reused after the select and before the refresh runs in
                // process.
                ReuseConnection();
                await RunInProcessAsync(() => RefreshTaskResCapacities(planId, taskResIds));
            }
        }
    }
}
