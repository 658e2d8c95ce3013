/*
 * Implements four time-entry operations: updating a daily approval, copying a sequence number
 * through a stored procedure, filling a timesheet from favourite links, and changing the activity
 * or task of a registration. The approval update finds the row by id, or else by employee and
 * date, applies the completion flag and comment, and saves it. When the signed-in user's weekly
 * incomplete list is then empty, it pushes two notifications and removes the matching
 * conversation. The fill and change methods both build a day model through the TimeRegDayRequest
 * overload with CalculationMethod.Everything. They then ask
 * GetTimeEntryAllowedDetailsVisualization which details are still open, and apply the actual
 * changes through internal requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Administration.Logic.Administration;
using FennoRel.Conversation.Module.Services;
using FennoRel.DbQuery.Module;
using FennoRel.FinanceAdministration.Module.Resources;
using FennoRel.PersonalExpense.Logic.TimeEntry;
using FennoRel.PersonalExpense.Module.ResourceAccess;
using FennoRel.Repositories;
using FennoRel.RestEngine;
using FennoRel.Services.PersonalExpense.Logic;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel;
using FennoRel.Shared.ServiceModel.DTO.Conversation;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using FennoRel.Shared.ServiceModel.DTO.Resource;
using FennoRel.Shared.ServiceModel.DTO.VisualNavLink;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Requests.Conversation;
using FennoRel.Shared.ServiceModel.Requests.DbQuery;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.Accrual;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using FennoRel.Shared.ServiceModel.Requests.Resource;
using FennoRel.Shared.ServiceModel.Requests.VisualNavLink;
using FennoRel.Shared.ServiceModel.Response.PersonalExpense.TimeEntry;

namespace FennoRel.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : FennoRelService
    {
        /// <summary>
        /// POST: timeentry/timeentry/approval/update
        /// update the status of an existing TimeEntry approval
        /// </summary>
        public async Task<TimeRegistrationDailyApproval> Post(TimeRegistrationDailyApprovalUpdateRequest request)
        {
            // Without a "UseSp" header, the request is wrapped in a one-element array and handed
            // to the batch overload, and that overload's first result (or null if it returns none)
            // is the answer; nothing below runs in that case.
            if (Request.Headers["UseSp"] == null)
            {
                var results = await Post(new TimeRegistrationDailyApprovalUpdateRequest[] { request });
                return results.FirstOrDefault();
            }

            // The primary lookup is by Id; a missing or unknown id yields null and falls through
            // to the employee-and-date search.
            var item = await Db.SingleByIdAsync<TimeRegistrationDailyApproval>(request.Id);

            // The fallback needs both ResourceId and Date, because the query below matches on the
            // pair; if either is missing, a null item goes straight to the not-exist error.
            if (item is null && request.ResourceId != null && request.Date != null)
            {
                // Dates earlier than the smallest SQL Server datetime are raised to that minimum
                // so the query sends a representable value; for example, DateTime.MinValue is
                // replaced by SqlDateTime.MinValue.Value.
                if (request.Date < SqlDateTime.MinValue.Value)
                {
                    request.Date = SqlDateTime.MinValue.Value;
                }

                item = await Db.SingleAsync<TimeRegistrationDailyApproval>(x =>
                    x.EmployeeId == request.ResourceId!.Value && x.Date == request.Date.Value);
            }

            // Reached when neither the id lookup nor the employee/date lookup found a row.
            if (item is null)
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TimeRegAppItemNotExist), MessageEnum.TimeRegAppItemNotExist);
            }

            // A null Completed leaves the flag and its audit fields unchanged; any supplied value,
            // true or false, restamps the time (local clock) and the signed-in user.
            if (request.Completed != null)
            {
                item.Completed = request.Completed.Value;
                item.CompletedDate = DateTime.Now;
                item.CompletedResourceId = UserSession.UserId;
            }

            // A null or empty comment keeps the stored comment, so this path cannot clear a
            // comment.
            if (!string.IsNullOrEmpty(request.Comment))
            {
                item.Comment = request.Comment;
            }

            // The whole row is written back, including the fields set above.
            await Db.UpdateAsync(item);

            // The check and all notifications below use the signed-in user's id, not
            // request.ResourceId, so they describe the approver's own week.
            var incompleteListIsEmpty = await Get(new TimeRegDaySummaryIncompleteListIsEmptyRequest
                { Scope = DateType.Week, ResourceId = UserSession.UserId });

            if (incompleteListIsEmpty)
            {
                // The resolved service is disposed when the method returns because of the using
                // declaration.
                using var conversationService = ResolveService<ConversationService>();
                var conversation = await conversationService.Get(new ConversationRequest
                    { ReferenceType = 138 });
                if (conversation != null)
                {
                    // Both pushes go out before the conversation is removed, carrying the
                    // conversation's id and reference type so the client can drop it from its
                    // lists.
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", new
                    {
                        ConversationId = conversation.Id,
                        Action = "Remove",
                        ConversationIds = conversation.Id,
                        ConversationType = conversation.ReferenceType
                    });
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                    {
                        ApprovalId = request.Id,
                        Action = "Remove",
                        ConversationIds = conversation.Id,
                        ConversationType = conversation.ReferenceType
                    });

                    // Removal of the conversation for this user happens only when a conversation
                    // was found.
                    await ResolveAsync(new RemoveConversationRequest
                    {
                        ConversationId = conversation.Id,
                        ResourceId = UserSession.UserId
                    });
                }
            }

            // The returned item holds the values just saved, not a reloaded copy.
            return item;
        }

        /// <summary>
        /// GET: timeentry/detail/duplicatesequence
        /// Duplicates the sequence number and any details
        /// </summary>
        public async Task<int> Get(TimeSheetDuplicateSequenceRequest request)
        {
            // The stored procedure receives the user id and the source sequence number as named
            // parameters.
            using var cmd = Db.SqlProc("TimeRegCopySeq", new
            {
                UserSession.UserId,
                request.SequenceNumber
            });

            // The output parameter has to be added before execution so the procedure can write the
            // new sequence number into it.
            var newSequenceParam = cmd.AddParam("SeqNo", false, ParameterDirection.Output, DbType.Int32);
            await cmd.ExecuteNonQueryAsync();

            // The cast expects the procedure to have assigned an integer to SeqNo.
            return (int)newSequenceParam.Value!;
        }

        /// <summary>
        /// POST time/registration/favourite/fill
        /// calls [HumanResource].[TimeRegFill] stored procedure, wrapped to add time links to favourites.
        /// </summary>
        public async Task<bool> Post(TimeRegistrationFavouriteFillTimeSheetRequest request)
        {
            // The resource must exist as an Employee; an unknown id raises the not-exist message.
            var item = await Db.SingleByIdAsync<Employee>(request.ResourceId);
            if (item is null)
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TimeRegItemNotExist), MessageEnum.TimeRegItemNotExist);
            }

            // Employees who do not use time registration get false, and nothing is saved or
            // changed.
            if (!item.UseTimeRegistration)
            {
                return false;
            }

            // Stays an empty list unless SaveLinks is set, which disables both link-based branches
            // below.
            var linkResult = new List<object?>();
            if (request.SaveLinks)
            {
                linkResult = await ResolveAsync(
                    new TimeRegistrationFavouriteAddLinksRequest
                    {
                        RegistrationLinks = request.RegistrationLinks
                    }
                );
            }

            // Builds the day model for this single resource, starting at FromDate, with every
            // calculation applied.
            var model = await Post(new TimeRegDayRequest
                {
                    UserId = new() { request.ResourceId },
                    FromDate = request.FromDate,
                    Method = CalculationMethod.Everything
                }
            );

            // Only days with no registrations are filled; the Where is evaluated lazily by the
            // foreach.
            var validateResult = model.Where(x => x.Registrations.Count == 0);

            foreach (var r in validateResult)
            {
                // Each day is handled on its own, so an exception on one day moves the loop to the
                // next day.
                try
                {
                    // A day without a TimeAllowedSetId is looked up with set id 0.
                    var visualization = _visualElementSetup.GetVisualization(r.TimeAllowedSetId ?? 0);

                    var response = await ResolveAsync(new GetTimeEntryAllowedDetailsVisualization
                    {
                        SpecificDate = r.Date,
                        UserId = r.ResourceId,
                        RequestedVisualization = visualization.MessageDescriptiveKind,
                        Scope = RequestScope.Internal,
                        Type = DetailsType.TimeRegistration
                    });

                    // With SaveLinks set, linkResult is replaced by the result of adding the links
                    // again for this day.
                    if (request.SaveLinks)
                    {
                        linkResult = await ResolveAsync(
                            new TimeRegistrationFavouriteAddLinksRequest
                            {
                                RegistrationLinks = request.RegistrationLinks
                            }
                        );
                    }

                    // The request's SeqNo is used unless the day has no open details, in which
                    // case a new number is registered.
                    var seqNoRequest = request.SeqNo;

                    // An empty response means nothing is still required for the day, so a fresh
                    // sequence number is registered for the links.
                    if (response.Count == 0)
                    {
                        seqNoRequest = (int)await _timeEntryLogic.RegisterLinkSequenceNumber(0);

                        // A task is assigned only when the visualization demands AllTask activity
                        // and some links were saved; the first saved result with ResourceId
                        // "366501" and an expense-account detail supplies the task id.
                        if ((visualization?.Activity ?? ActivityRequired.No) == ActivityRequired.AllTask && linkResult.Count > 0)
                        {
                            var linkVisualizationRequest = ((VisualElementResult?)linkResult
                                                                  .Where(le => le is VisualElementResult vr &&
                                                                               vr.ResourceId == "366501" &&
                                                                               ((VisualElementResult)vr).Detail
                                                                               is VisNavLinkExpenseAccount)!
                                                                  .FirstOrDefault())!
                                                              .Detail;

                            if (linkVisualizationRequest != null)
                            {
                                var visualLink = (VisNavLinkExpenseAccount)linkVisualizationRequest;
                                await ResolveAsync(new
                                    TimeEntryChangeTaskInternalRequest
                                    {
                                        UserId = r.ResourceId,
                                        SequenceNumber = seqNoRequest,
                                        TaskId = visualLink.TaskId
                                    });
                            }
                        }
                    }

                    // This check also runs for days that kept the request's SeqNo, updating the
                    // activity with that sequence number.
                    if ((visualization?.Evaluation ?? ActivityRequired.No) == ActivityRequired.AllTask && linkResult.Count > 0)
                    {
                        var linkVisualizationRequest = ((VisualElementResult?)linkResult
                                                              .Where(le => le is VisualElementResult &&
                                                                           ((VisualElementResult)le).ResourceId ==
                                                                           "366501" &&
                                                                           ((VisualElementResult)le).Detail
                                                                           is VisNavLinkExpenseAccount)!
                                                              .FirstOrDefault())!
                                                          .Detail;

                        if (linkVisualizationRequest != null)
                        {
                            // The task kind of the matched expense-account link becomes the
                            // registration's activity.
                            await UpdateTimeEntryActivity(r.ResourceId, ((VisNavLinkExpenseAccount)linkVisualizationRequest).TaskKind, seqNoRequest);
                        }
                    }
                }
                catch
                {
                    // bypass error when registration are not activities or tasks when using everything method
                }
            }
            
            // True is returned once the employee uses time registration, even when individual days
            // failed inside the loop.
            return true;
        }

        /// <summary>
        /// POST /timeentry/limiteddetail/change-activity-and-task
        /// updates activity and task passed as parameter in a time sheet registration
        /// </summary>
        public async Task<bool> Post(TimeEntryChangeActivityAndTaskRequest request)
        {
            bool result;

            // Any visualization other than the four listed skips the change and goes straight to
            // the validation query below.
            switch (request.RequestedVisualization)
            {
                case VisualElementId.TimRegExpenseAccountL2Timesheet:
                case VisualElementId.TimRegExpenseAccountL2TimesheetMobile:
                {
                    // With no activity supplied, nothing is changed, but validation still runs.
                    if (request.Activity == null)
                    {
                        break;
                    }

                    // Without a usable record id (null or 0), the id is taken from the
                    // registration with the same sequence number on the first day of the computed
                    // model.
                    if (request.RecordId == null || request.RecordId == 0)
                    {
                        var list = await Post(new TimeRegDayRequest
                        {
                            UserId = new() { request.ResourceId },
                            FromDate = request.TimeEntryDate,
                            Method = CalculationMethod.Everything,
                        });
                        // First() expects the day model to contain at least one day for
                        // TimeEntryDate.
                        var registrationKind = list.First().Registrations;

                        var firstOrDefault = registrationKind
                                             .FirstOrDefault(x => x.SequenceNumber == request.SequenceNumber);

                        if (firstOrDefault != null)
                        {
                            request.RecordId = firstOrDefault.NetTimeRecordCommon!.RecordId;
                        }
                        else
                        {
                            // No registration with that sequence number leaves RecordId null for
                            // the internal request.
                            request.RecordId = null;
                        }
                    }

                    // The activity change is applied through an internal request, carrying Admin
                    // and RecordId along.
                    await ResolveAsync(new TimeEntryChangeActivityInternalRequest
                    {
                        UserId = request.ResourceId,
                        SequenceNumber = request.SequenceNumber,
                        ActivityId = request.Activity.ActivityId,
                        Admin = request.Admin,
                        RecordId = request.RecordId
                    });
                    break;
                }

                case VisualElementId.TimRegExpenseAccountAccount:
                case VisualElementId.TimRegExpenseAccountAccountMobile:
                {
                    // With no project request, nothing is changed, but validation still runs.
                    if (request.ProjectRequest == null)
                    {
                        break;
                    }

                    var projectRequest = request.ProjectRequest;

                    // A task may be identified either by its id or by its posted task number; if
                    // both are missing, no change is made.
                    if (projectRequest.TaskId != null || !string.IsNullOrEmpty(projectRequest.TaskNoPosted))
                    {
                        // The lookup resolves whichever identifier was given to a task, whose Id
                        // is then used for the change.
                        var task = await Get(new GetTaskByIdInternalRequest
                        {
                            TaskId = projectRequest.TaskId,
                            TaskNoPosted = projectRequest.TaskNoPosted,
                            RequestScope = RequestScope.Internal
                        });

                        await ResolveAsync(new TimeEntryChangeTaskInternalRequest
                        {
                            UserId = request.ResourceId,
                            SequenceNumber = request.SequenceNumber,
                            TaskId = task.Id,
                            Admin = request.Admin,
                            RecordId = request.RecordId
                        });
                    }

                    break;
                }
            }

            // After the change, the validation query asks which details are still required for
            // this sequence number on that date.
            var responses = await Get(new GetTimeEntryAllowedDetailsVisualization
            {
                SpecificDate = request.TimeEntryDate,
                UserId = request.ResourceId,
                RequestedVisualization = request.RequestedVisualization,
                Type = DetailsType.TimeRegistration,
                Scope = RequestScope.Internal,
                SequenceNumber = request.SequenceNumber,
            });

            // Success means no details remain open; for example, zero responses gives true, and
            // one outstanding detail gives false.
            result = responses.Count == 0;

            return result;
        }
    }
}
