#nullable disable
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.User.Logging; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Jobs.BusinessModel;
// using WorkBook.Jobs.Logic.Services; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.System.Settings; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Extensions; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Helpers; (namespace held by no part)
using WorkBook.Conversation.Module.Services;
// using WorkBook.Jobs.DataAccess.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Model; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Model.Enums; (namespace held by no part)
// using WorkBook.Shared.Media.Delegates; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.AI; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
// using WorkBook.Shared.ServiceModel.DTO.User.Logon; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.AI.Selvomex; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
// using WorkBook.Shared.ServiceModel.Requests.Job.Item; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Materialise; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.State; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.User; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Services; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Conversation.Collaborator; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Resource; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services
{
    [Authenticate]
    public partial class JobAdjustmentService : WorkBookService
    {
        public async Task ExecuteJobAdjustmentApprovalNotification(JobTALRATORAdjustmentApproveRequest request)
        {
            // Check user has access to the job.
            await ResolveAsync<bool>((IReturn<bool>)new JobAccessCheckRequest()
            {
                Id = request.JobId
            }, verb: "GET");

            //check if requestor still have adjustment to approve
            var checkApproval = await ResolveAsync<List<MonthlyTALRATORAdjustmentVisualization>>((IReturn<List<MonthlyTALRATORAdjustmentVisualization>>)new MonthlyTALRATORAdjustmentVisualizationRequest()
            {
                // Only non-adjusted entries of type 1 count as pending approvals for this check.
                TypeId = 1,
                NonAdjustedOnly = true
            }, verb: "GET");

            // A non-empty list means the user still has work-in-progress adjustments to approve,
            // so the conversation must stay and nothing is sent.
            if (checkApproval.Count > 0)
            {
                return;
            }

            using (ConversationService service = this.ResolveService<ConversationService>())
            {
                var reqConv = new ConversationRequest
                {
                    ReferenceType = (int)ConversationReferenceType.JobTALRATORAdjustmentApproveReject
                };
                //find conversation of any request for monthy adjustment
                var conversation = await service.Get(reqConv);
                // No approval conversation exists for this reference type, so there is nothing to
                // clear or notify about.
                if (conversation == null)
                {
                    return;
                }

                // Both notifications go out before the conversation is removed, so the client
                // still receives its id and reference type while the conversation exists.
                SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id + ";silent");
                SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType, Silent = true });

                //clear conversation
                await ResolveAsync((IReturnVoid)new RemoveConversationRequest()
                {
                    // Removes only the current user from the conversation, as the resource id is
                    // the session user.
                    ConversationId = conversation.Id,
                    ResourceId = UserSession.UserId
                }, verb: "POST");
            }
        }

        /// <summary>
        /// Blanks every property not named in the allowed set on items whose job the caller cannot
        /// see. Items are changed in place, and items with a null job id are left untouched.
        /// </summary>
        private async Task stripDataForNoJobAccess<T>(IEnumerable<T> list, string job, HashSet<string> allowed)
        {
            Type type = typeof(T);

            List<Int32> jobIds = new List<int>();

            // The job argument must name a public int or int? property of the item type, otherwise
            // this throws before any item is read.
            if (String.IsNullOrEmpty(job))
            {
                throw new ArgumentNullException("job");
            }

            var jobProperty = type.GetProperty(job);
            if (jobProperty == null)
            {
                throw new ArgumentOutOfRangeException("job");
            }
            else
            {
                Type underlyingType = Nullable.GetUnderlyingType(jobProperty.PropertyType) ?? jobProperty.PropertyType;
                if (underlyingType != typeof(int)) { throw new InvalidCastException("job"); }
            }

            var typePropertiesToNull = type.GetProperties()
                .Where(x => !allowed.Contains(x.Name));

            // Create types we can easily use elsewhere without reflection.
            var data = list.Take(0).Select(x => new { Item = x, JobId = (int?)null }).ToList();

            foreach (var item in list)
            {
                int? result = null;

                if (jobProperty != null)
                {
                    var value = (int?)jobProperty.GetValue(item);
                    if (value.HasValue)
                    {
                        jobIds.Add(value.Value);
                    }
                    result = value;
                }

                data.Add(new { Item = item, JobId = result });
            }

            var query = await ResolveAsync<SqlExpression<Job>>((IReturn<SqlExpression<Job>>)new JobSqlExpressionRequest(), verb: "GET");
            query.WBIn(x => x.Id, jobIds);
            query.Select(x => x.Id);

            // The job query returned here holds only jobs the caller can reach, so any job id
            // missing from it marks an item to blank. Duplicate ids in the list are safe because
            // the dictionary is built from the query result.
            var allowedJobIds = (await Db.WBSelectAsync<Job, int>(query)).ToDictionary(x => x, x => x);
            for (Int32 i = 0; i < data.Count; i++)
            {
                if (data[i].JobId.HasValue)
                {
                    if (allowedJobIds.ContainsKey(data[i].JobId.Value) == false)
                    {
                        foreach (var requiredToNull in typePropertiesToNull)
                        {
                            // Value types are set to their default, for example 0 or false,
                            // because they cannot take null; reference types are set to null.
                            var valueType = requiredToNull.PropertyType.IsValueType ? Activator.CreateInstance(requiredToNull.PropertyType) : null;
                            requiredToNull.SetValue(data[i].Item, valueType);
                        }
                    }
                }
            }
        }

        [RequiredRole("2")]
        public async Task<List<JobAdjustment>> Get(JobAdjustmentsRequest request)
        {
            // Starting from the shared job expression limits adjustments to jobs the caller can
            // access before the join.
            var query = await ResolveAsync<SqlExpression<Job>>((IReturn<SqlExpression<Job>>)new JobSqlExpressionRequest(), verb: "GET");

            query.Join<Job, JobAdjustment>((j, ja) => j.Id == ja.JobId);

            return await this.Db.SelectAsync<JobAdjustment>(query);
        }

        [RequiredRole("2")]
        public async Task<List<JobAdjustment>> Get(JobAdjustmentRequest request)
        {
            var query = await ResolveAsync<SqlExpression<Job>>((IReturn<SqlExpression<Job>>)new JobSqlExpressionRequest(), verb: "GET");

            query.Join<Job, JobAdjustment>((j, ja) => j.Id == ja.JobId);
            // Returns a list, which is empty when the id does not exist or belongs to a job
            // outside the caller's access.
            query.Where<JobAdjustment>(x => x.Id == request.Id);

            return await this.Db.SelectAsync<JobAdjustment>(query);
        }
    }
}
