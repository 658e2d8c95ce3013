/*
 * Supports job creation and job team handling. It reads the custom codes linked to a job, checks
 * whether deliveries are available on a project, and creates job details and reads job number
 * ranges through stored procedures. A portal contact's job request is filled from a preset picked
 * for the contact's segment and passed to CreateJob. The Put wrapper then reloads that job and
 * publishes an update notification. Copying plan team members either adds them to the job team
 * directly or, when the job has a folder path, grants access through share links;
 * RemoveExistingEntries and PrepareJobQuery support team adds with duplicate filtering and an
 * access-restricted job query.
 */
using System.Collections;
using System.Data;
using System.Linq.Expressions;
using Extensions.WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using WorkBook.BusinessModel.Workflow.Services;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Module.Services.Cache.Jobs;
using WorkBook.Jobs.Module.Services.DataAccess;
using WorkBook.Jobs.Module.Services.JobChecklist;
using WorkBook.Jobs.Module.Services.JobReport;
using WorkBook.Jobs.Module.Services.Processors.UserAssignedToJob;
using WorkBook.Module.Services.Services.JobPublishScheduleRefresh;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ConfigurationExtensions;
using WorkBook.RestEngine.DataAccess;
using WorkBook.RestEngine.ServiceMessageBusExtensions;
using WorkBook.Settings.Logic.Services;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.AppMedia;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Misc;
using WorkBook.Shared.Constants.FilterExpressions;
using WorkBook.Shared.Constants.Media;
using WorkBook.Shared.Downstream.Job;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.DataAccess.OrmLiteExtensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DAO;
using WorkBook.Shared.ServiceModel.DAO.JobChecklist;
using WorkBook.Shared.ServiceModel.DAO.JobVersion;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.Context;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.ElectronicSignature;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.SelectableColumns;
using WorkBook.Shared.ServiceModel.DTO.Core.Lookups;
using WorkBook.Shared.ServiceModel.DTO.Core.QRContent;
using WorkBook.Shared.ServiceModel.DTO.Documents;
using WorkBook.Shared.ServiceModel.DTO.Invoice;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Messages;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Expenses;
using WorkBook.Shared.ServiceModel.DTO.Resources.Timesheets;
using WorkBook.Shared.ServiceModel.DTO.RouteIndex;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Share;
using WorkBook.Shared.ServiceModel.DTO.Time;
using WorkBook.Shared.ServiceModel.DTO.Workflow;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Invoice;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Alert;
using WorkBook.Shared.ServiceModel.Requests.Job.Feed;
using WorkBook.Shared.ServiceModel.Requests.General;
using WorkBook.Shared.ServiceModel.Requests.Share;
using WorkBook.Shared.ServiceModel.Requests.Share.Job;
using WorkBook.Shared.ServiceModel.Requests.Time;
using WorkBook.Shared.ServiceModel.SMS;
using WorkBook.Shared.Shared;
using ServiceStack.UiModel.Crud;
using WorkBook.Shared.Media.Parameters;

namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService

    {
        /// <summary>
        /// Returns the custom codes of one type that are linked to a single reference on a job.
        /// Only current links count, meaning no end date and IsHistorical 'n'. HasMedia is worked
        /// out in SQL. Because MediaInstances is LEFT JOINed, a code with several media instances
        /// produces one row per instance, and a code with none produces one row with HasMedia
        /// false.
        /// </summary>
        private async Task<List<CustomCode>> getCustomCode(int referenceType, int referenceId, int jobId)
        {
            var Query = @"SELECT cc.Id, cc.TypeId, cc.Version AS CustomCodeVersion, cc.CreatedDate, CASE WHEN mi.Id IS NOT NULL THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END AS HasMedia
                                FROM JobCustomCode jcc
                                INNER JOIN CustomCode cc ON jcc.CustomCodeId = cc.Id
                                LEFT JOIN MediaInstances mi ON (mi.ReferenceTable = 'CustomCode' AND mi.ReferenceId = cc.Id)
                                WHERE  cc.CustomCodeType = @referenceType
                                      AND jcc.EndDate IS NULL AND jcc.IsHistorical = 'n'
                                      AND jcc.JobId = @jobId
                                      AND jcc.ReferenceId = @referenceId ";


            // The anonymous object's property names bind to the @referenceType, @jobId and
            // @referenceId placeholders in the query text.
            return await Db.ColumnMapperSelectAsync<CustomCode>(Query, new
            {
                referenceType = referenceType,
                jobId = jobId,
                referenceId = referenceId
            });
        }

        private string getNumberText(int number, string text)
        {
            // For example, number 12 and text "Design" give "12 - Design"; a null text gives "12 -
            // ".
            return number + " - " + text;
        }

        private async Task<bool> deliveryAvailable(int projectId)
        {
            // Deliveries need three things in turn: the system setting, an existing project, and a
            // retainer master job on that project. The database is queried only while the earlier
            // checks pass.
            bool deliveryNoteAvailable = GetSystemVariable<bool>(SystemVariableEnum.EnableDeliveriesOnCustomerProject);

            if (deliveryNoteAvailable)
                deliveryNoteAvailable = await Db.ExistsAsync<CustomerProject>(cp => cp.Id == projectId);

            if (deliveryNoteAvailable)
                deliveryNoteAvailable = await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.ProjectId == projectId && j.ProjectRetainerMasterJob);

            return deliveryNoteAvailable;
        }


        private async Task<int> createJobDetail(int userId, int jobId, int jobTypeId)
        {
            // The procedure returns the new detail id through the DetailId output parameter. A
            // null value makes Convert.ToInt32 return 0.
            using (var sp = Db.SqlProc("JobDetailCreateNew", new { userId, jobId, jobTypeId }))
            {
                // The output parameter has to be registered before execution so the procedure has
                // somewhere to write the new id.
                var detailIdParm = sp.AddParam("DetailId", null, ParameterDirection.Output, dbType: DbType.Int32);

                await sp.ExecuteNonQueryAsync();

                return Convert.ToInt32(detailIdParm.Value);
            }
        }

        /// <summary>
        /// Reads the allowed job number range through output parameters. companyId and clientId
        /// fall back to 0 when null. userId is accepted but not sent to the procedure.
        /// </summary>
        private async Task<JobNumberValidRange> GetJobNumberRange(int? companyId, int? clientId = null, int? userId = null)
        {
            // A size of -1 makes the NVarChar parameter unbounded (NVARCHAR(MAX)), so a long
            // validation message is not cut off.
            var outValidationMessage = CreateSqlParameter("validationMessage", SqlDbType.NVarChar, (object)DBNull.Value,
                size: -1);

            var outValidationMinValue = CreateSqlParameter("validationMinValue", SqlDbType.Int, (object)DBNull.Value);

            var outValidationMaxValue = CreateSqlParameter("validationMaxValue", SqlDbType.Int, (object)DBNull.Value);

            // The setting is sent to the procedure and also decides HasDefinedValue below, which
            // is true only when the setting equals 1.
            var jobNumberSettingId = GetSystemVariable<int>(SystemVariableEnum.JobNumberSetting);

            // validating the number
            using (var sp = Db.SqlProc("JobNumberValidation",
                       new
                       {
                           companyId = companyId ?? 0,
                           clientId = clientId ?? 0,
                           jobNumberSettingId = jobNumberSettingId
                       }))
            {
                // The output parameters are added after the anonymous input parameters. They are
                // held in locals so their values can still be read after the using block disposes
                // the procedure.
                sp.Parameters.Add(outValidationMessage);
                sp.Parameters.Add(outValidationMinValue);
                sp.Parameters.Add(outValidationMaxValue);

                await sp.ExecuteNonQueryAsync();
            }

            // MinValue and MaxValue are nullable, so the procedure may leave either bound unset
            // and the caller sees null for it.
            return new JobNumberValidRange
            {
                ValidationMessage = outValidationMessage.ParseDbParameter<string>(),
                MinValue = outValidationMinValue.ParseDbParameter<int?>(),
                MaxValue = outValidationMaxValue.ParseDbParameter<int?>(),
                HasDefinedValue = jobNumberSettingId == 1
            };
        }

        /// <summary>
        /// Creates a job for a portal contact. It finds the contact's segment, picks the best
        /// preset for that segment, combines the preset with the request's own fields into a
        /// JobCreateRequest, and calls CreateJob. It returns null without touching the database
        /// when no contact is given.
        /// </summary>
        private async Task<JobContactVisualization> CreateJobContact(JobCreateContactRequest request)
        {
            if (request.Contact == null) return null;

            // get segment number to use in the job number
            var segmentNum = (await Db.ScalarAsync<int?>(
                    "SELECT ar.val FROM AttrResourceIntersectionAlgorithm ar WHERE ar.ObjectId = @Id AND ar.FromId = 1051 AND ar.AttributeId = 1330",
                    new { request.Contact.Id })) ??
                             GetSystemVariable<int>(SystemVariableEnum
                                 .OverridePortalPresetForAgencyPortal);

            // If the segment query finds no row or a null value, the segment falls back to the
            // OverridePortalPresetForAgencyPortal system variable. The preset is chosen from that
            // segment's configurations for this contact id.
            var findPresetResult = PortalUserConfigurationRepository.FindBestPortalJobPreset(
                await PortalUserConfigurationRepository.GetPortalUserConfigurationsForSegment(segmentNum),
                request.Contact.Id);

            // The preset supplies the assignee, client, department, project, resource, job number
            // and preset id, and the other fields come from the request. InvoicePreferenceName is
            // parsed case-insensitively with Enum.Parse, which throws for a null or unrecognised
            // name.
            if (findPresetResult == null)
                throw new NullValueException("Couldn't find a preset to use for the contact.");

            // build the job request
            var job = new JobCreateRequest
            {
                Description = request.Description,
                AllocationDate = request.AllocationDate,
                AssignedToId = findPresetResult.AssignedPortalUserId,
                Budget = request.Budget,
                ClientId = findPresetResult.Client?.Id,
                ClientOrderNumber = request.ClientOrderNumber,
                CompanyDepartmentId = findPresetResult.Department?.Id,
                ContactResourceId = request.Contact.Id,
                DueDate = request.DueDate,
                EndDate = request.EndDate,
                InvoiceAddressId = request.InvoiceAddressId,
                InvoicePreference =
                    (int)Enum.Parse(typeof(InvoicePreferenceEnum), request.InvoicePreferenceName, true),
                JobName = request.JobName,
                JobNotes = request.JobNotes,
                JobNoteVersion = request.JobNotesVersion,
                JobNumber = findPresetResult.JobNumber,
                JobPresetId = findPresetResult.JobPreset.Id,
                LeadSource = request.LeadSource,
                LeadSourceDetails = request.LeadSourceDetails,
                ProjectCode = request.ProjectCode,
                ProjectId = findPresetResult.CustomerProject?.Id,
                ProjectTemplateId = request.ProjectTemplateId,
                Purpose = request.Purpose,
                RouteIndexId = request.RouteIndexId,
                ScheduledDeliveryDate = request.ScheduledDeliveryDate,
                ResourceId = findPresetResult.Resource?.Id,
                ReferenceValue = request.ReferenceValue,
                MediaInstanceSetId = request.MediaInstanceSetId,
                CustomFields = request.CustomFields
            };

            // create the job on behalf of the contact
            return await CreateJob(job);
        }
        /// <summary>
        /// Employee job creation is delegated entirely to CreateJobEmployee, and the
        /// RequiredRole("2") attribute gates who can call it.
        /// </summary>
        [RequiredRole("2")]
        public async Task<JobCreateEmployeeResult> Put(JobCreateRequest request) => await CreateJobEmployee(request);

        public async Task<JobContactVisualization> Put(JobCreateContactRequest request)
        {
            // Only portal user sessions may create jobs for a contact; any other session is
            // rejected before anything is written.
            if (!UserSession.PortalUser)
            {
                throw new Exception("Invalid user type");
            }
            var jobData = await CreateJobContact(request);

            // CreateJobContact returns null when request.Contact is null, so jobData.Id throws for
            // such a request.
            var job = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(jobData.Id);
            // The notification carries the status read back from the database, not a value from
            // the returned visualization.
            SendToChannel(new JobUpdatedNotification(jobData.Id, job.StatusId));
            return jobData;
        }

        /// <summary>
        /// Copies resources into job teams. Requests are split by whether the source job has a
        /// JobFolderPath, and the result is an already completed Task wrapped in the returned task.
        /// </summary>
        public async Task<Task> Put(JobPlanCopyJobTeamAddRequest[] requests)
        {
            // A null or empty array is rejected up front, so later steps can assume at least one
            // request.
            if (requests == null || requests.Length == 0)
            {
                throw new WorkBookServerException("Requests are null or empty.");
            }


            // Jobs without a folder path get team members added directly. Jobs with a folder path
            // are handled through share links below. The permission check is awaited synchronously
            // inside Select, once for each request.
            var newRequests = requests.Where(r => r.CopyFromJobTeam.Job.JobFolderPath == null).Select(r =>
                new JobTeamAddRequest
                {
                    ResourceId = r.ResourceId,
                    JobAccess = r.JobAccess,
                    JobId = r.CopyFromJobTeam.JobId,
                    PortalAccessType = UserHasPermission(r.ResourceId,
                            PermissionType.CreatePlanItemPortalResource,
                            allowPortalDashboard: true,
                            jobId: r.CopyFromJobTeam.Job.Id).GetAwaiter()
                        .GetResult()
                        ? r.PortalAccessType
                        : (int)ResourcePortalAccess.BookingOnly,
                    GuardForDeadlocks = true
                }).ToArray();
            // The direct team adds finish before any share link work starts. This call is made
            // even when every request has a folder path and newRequests is empty.
            await batchAddUserToJobTeamInternal(newRequests, ignoreUserAccess: true, filterInvalid: false);

            // Each folder-path request expands into one batch per member of the source job's team.
            // The recipient is the request's resource, while the initials are looked up for the
            // team member's resource. The grouping key is the expiry date concatenated with the
            // initials as a string, and the default DateTime text has no fractions of a second.
            // For example, two requests with ShareLinkDaysValid null (30 days) and no initials,
            // built within the same second, fall into one group and become a single batch whose
            // job items and recipients are de-duplicated. Organizations and Revisions are never
            // set on the built items, so those lists end up empty.
            var shareRequests = requests.Where(r => r.CopyFromJobTeam.Job.JobFolderPath != null)
                .SelectMany(r => r.CopyFromJobTeam.Job.JobTeams.Select(jt =>
                    new ShareLinkCreateBatchJobRequest
                    {
                        ExpiryDate = DateTime.Now.AddDays(r.CopyFromJobTeam.Job.ShareLinkDaysValid ?? 30),
                        Initials = r.CopyFromJobTeam.Job.ShareOnBehalfInitials?.FirstOrDefault(e =>
                            e.ResourceId == jt.ResourceId && e.Initials != null)?.Initials,
                        Items = new[]
                        {
                            new ShareLinkJobCreateRequest {JobId = r.CopyFromJobTeam.Job.Id}
                        },
                        Recipients = new[]
                        {
                            new ShareLinkBasicCreateRequest {ResourceId = r.ResourceId}
                        },
                    }
                )).GroupBy(r => r.ExpiryDate + r.Initials).Select(r => new ShareLinkCreateBatchRequest
                {
                    ExpiryDate = r.First().ExpiryDate,
                    Items = r.SelectMany(b => b.Items).DistinctBy(b => b.GetSingleReference()).ToList(),
                    Organizations = r.SelectMany(b => b.Organizations ?? new ShareLinkOrganizationItem[0])
                        .DistinctBy(b => b.GetSingleReference()).ToList(),
                    Revisions = r.SelectMany(b => b.Revisions ?? new ShareLinkRevisionCreateRequest[0])
                        .DistinctBy(b => b.GetSingleReference()).ToList(),
                    Initials = r.First().Initials,
                    IsFileSharing = true,
                    Recipients = r.SelectMany(b => b.Recipients ?? new ShareLinkRecipient[0])
                        .DistinctBy(b => b.GetSingleReference()).ToList()
                }).ToArray();

            // The folder share updates and the batched share links all start before anything is
            // awaited, so they run at the same time.
            await requests.Where(r => r.CopyFromJobTeam.Job.JobFolderPath != null).Select(r =>
                    Put(new ShareLinkUpdateJobFolderRequest
                    {
                        ExpiryDate = DateTime.Now.AddDays(r.CopyFromJobTeam.Job.ShareLinkDaysValid ?? 30),
                        Initials = r.CopyFromJobTeam.Job.ShareOnBehalfInitials?.FirstOrDefault(e =>
                            e.ResourceId == r.ResourceId && e.Initials != null)?.Initials,
                        JobIds = new[] { r.CopyFromJobTeam.JobId },
                        ResourceIds = new[] { r.ResourceId },
                        Access = r.JobAccess == 1 ? ShareLink.AccessTypeEditView : ShareLink.AccessTypeView,
                        JobFolderPath = r.CopyFromJobTeam.Job.JobFolderPath
                    })
                ).Concat(shareRequests.Select(r => Put(r)))
                .WaitAsync();

            // All share work has been awaited by this point, so the returned inner task is always
            // already complete.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes team add requests whose job and resource pair already exists. It sends one
        /// JobTeamGetRequest per pair through the service client and keeps only the requests with
        /// no matching entry. The returned sequence is a deferred Where, evaluated when the caller
        /// enumerates it.
        /// </summary>
        private async Task<IEnumerable<JobTeamAddRequest>> RemoveExistingEntries(JobTeamAddRequest[] requests)
        {
            var ids = requests.Select(r => new { r.JobId, r.ResourceId });
            // Headers built from _currentUrl are attached to every request in the batch, so each
            // lookup carries the current request's context.
            var url = RequestHelper.Create(_currentUrl);
            var batchGetRequest = ids.Select(i => new JobTeamGetRequest {JobId = i.JobId, ResourceId = i.ResourceId});

            var existingEntries =
                await ServiceClient.SendAllAsync(batchGetRequest, req =>
                    HttpRequestExtensions.AddHeaders(req, url.CreateRequestHeaders()));

            //Array is not null but length is 1 and first element is null
            if (existingEntries == null || existingEntries.Length > 0 && existingEntries[0] == null)
                return requests;

            // Null slots are dropped here so the matching below never reads a null entry.
            existingEntries = existingEntries.Where(r => r != null).ToArray();

            // Only pairs whose resource and job both match are removed, so the same resource can
            // still be added to other jobs.
            return requests.Where(r =>
                existingEntries.Any(er => er.ResourceId == r.ResourceId && r.JobId == er.JobId) != true);
        }

        /// <summary>
        /// Builds a Job query for the given ids. With ignoreUserAccess true, the query is returned
        /// with no joins and no filter at all, so jobIds is not applied in that case either.
        /// </summary>
        private async Task<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>> PrepareJobQuery(bool ignoreUserAccess, bool guardForDeadlocks, IEnumerable<int> jobIds)
        {
            var query = OrmLiteReadExpressionsApi
                .From<WorkBook.Shared.ServiceModel.DTO.Job.Job>(Db);
            var userRoleAccess = new int?[0];

            // Every join and condition below depends on the current UserSession (resource,
            // company, subcompany, level code, departments and roles).
            if (!ignoreUserAccess)
            {
                // guardForDeadlocks swaps which alias the user's own team join gets. The access
                // conditions below test team1Alias, so the flag also changes which access branches
                // apply.
                string team1Alias = guardForDeadlocks ? "j2_" : "j1_";
                // With guardForDeadlocks false (team1Alias "j1_"), the company branch and the "b",
                // "e", "jr" and client-visibility branches apply, but the job must also be
                // InProgress or the user a DepartmentAdministrator. With it true, the company
                // branch is off and the department, "g" and "jr" job-type branches apply, while
                // the second condition group is always met. For example, a level "c" user at the
                // job's company sees an in-progress job only when the flag is false, and sees any
                // job in their subcompany only when it is true.
                string team2Alias = guardForDeadlocks ? "j1_" : "j2_";

                // The joins are: Department by the job's CompanyDepartmentId, JobReference rows of
                // type 53 on the job's ProjectId, the session user's JobTeam row on the job, and a
                // JobTeam row on the reference's ReferenceId. All are LEFT joins, so jobs without
                // matches are kept for the access conditions to judge.
                query.Join<Department>((j, d) => j.CompanyDepartmentId == d.Id, JoinType.LEFT)
                    .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobReference>((j, jr) => j.ProjectId == jr.JobId && jr.ReferenceTypeId == 53,
                        JoinType.LEFT)
                    .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobTeam>((j, jte) => jte.JobId == j.Id && jte.ResourceId == UserSession.ResourceId,
                        JoinType.LEFT, team1Alias)
                    .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobReference, JobTeam>((j, jr, jte) => jte.JobId == jr.ReferenceId,
                        JoinType.LEFT, team2Alias);

                // Status 24 marks deleted jobs, which never count as accessible. userRoleAccess is
                // always empty here, so the department administrator branch that uses it never
                // matches.
                query.Where<JobReference>((j, jr) =>
                    j.StatusId != 24 && // ignore deleted jobs
                    jobIds.Contains(j.Id) &&
                    (
                        "b" == UserSession.LevelCode // company level share (superadmin)
                        || !(team1Alias == "j2_" || "jr" == UserSession.LevelCode) && j.CompanyId == UserSession.CompanyId && "d1" != UserSession.LevelCode // favorite | company level
                        || (team1Alias == "j2_" && j.SubCompanyId == UserSession.SubcompanyId && ("c" == UserSession.LevelCode || UserSession.DepartmentIds.Any() && "d" == UserSession.LevelCode)) // department level
                        || team1Alias == "j2_" && "g" == UserSession.LevelCode // fl company level
                        || "e" == UserSession.LevelCode // Resource level
                        || "jr" == UserSession.LevelCode &&
                        (team1Alias == "j2_" && j.JobTypeId == 4 || jr.ReferenceId != null) // Only retainer jobs with access to project | Only jobs where the resource is an employee
                        || UserSession.UserSystemRoleIds.Contains((int)SystemRole.ClientSystemUser) &&
                        j.ClientVisibilityId == (int)ClientVisibility.GrantAllClientSystemUsersAccess
                        || userRoleAccess.Contains(j.CompanyDepartmentId) &&
                        UserSession.UserSystemRoleIds.Contains((int)SystemRole.DepartmentAdministrator)
                    ) &&
                    (
                        team1Alias != "j2_" &&
                        UserSession.UserSystemRoleIds.Contains((int)SystemRole.DepartmentAdministrator)
                        || j.JobStatusId == (int)JobStatusEnum.InProgress ||
                        team1Alias != null && team1Alias != "j1_"
                    )
                );

            }

            // The expression is only built here, not executed; with access checks on, it already
            // carries both the joins and the id filter.
            return query;
        }
    }
}
