/*
 * Serves reminder requests for the signed-in user and turns due reminders into conversation
 * comments. Reads and deletes filter on UserSession.UserId, so a user sees another user's
 * reminders only when they are not private, and can change or remove only their own. Saves of
 * reminders and of task closure reminders both run the text through getResourceListIds to store
 * the ids of the mentioned resources. Task closure reminders wait in their own table until their
 * task is completed. The push request first calls ConvertTaskClosureReminders to copy those into
 * dated reminders, then posts every reminder whose date has passed onto its conversation and
 * deletes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.VisualizationDTO.Resources; (namespace held by no part)
using WBIds = WorkBook.Shared.DataAccess.Extensions.WBIds;


namespace WorkBook.Core.Module.Services
{
    [ServiceStack.Authenticate]
    public class ReminderService : WorkBookService
    {
        /// <summary>
        /// All three ids must be present, and a matching reminder is returned only when it is
        /// public or was created by the caller; otherwise no reminder comes back.
        /// </summary>
        public async Task<Reminder> Get(ReminderRequest request)
        {
            if(!request.ReferenceId.HasValue) { throw new Exception("ReferenceId is required");}
            if(!request.ReferenceType.HasValue) { throw new Exception("ReferenceType is required");}
            if(!request.Id.HasValue) { throw new Exception("Id is required");}

            return await Db.SingleAsync<Reminder>(x => x.Id == request.Id 
                                                       && x.ReferenceType == request.ReferenceType
                                                       && x.ReferenceId == request.ReferenceId
                                                       && (!x.Private || x.CreateResourceId == UserSession.UserId));
        }
        
        /// <summary>
        /// Wraps the single request in an array so both overloads share one query path.
        /// </summary>
        public async Task<List<Reminder>> Get(RemindersRequest request)
        {
            return await Get(new[] { request });
        }
        
        /// <summary>
        /// Collects one (ReferenceType, ReferenceId) pair per request and reads them all in one
        /// query; the first request missing either value throws before any query runs.
        /// </summary>
        public async Task<List<Reminder>> Get(RemindersRequest[] requests)
        {
            var q = Db.From<Reminder>();

            var multiIds = new List<WBMultiIds>();

            foreach (var request in requests)
            {
                if(!request.ReferenceId.HasValue) { throw new Exception("ReferenceId is required");}
                if(!request.ReferenceType.HasValue) { throw new Exception("ReferenceType is required");}
                multiIds.Add(new WBMultiIds(){Id1 = request.ReferenceType, Id2 = request.ReferenceId});
            }

            q.WBMultiIn<Reminder, WBMultiIds>(x => x.ReferenceType, x => x.ReferenceId, multiIds);
            // Same visibility rule as the single lookup: private reminders of other users are left
            // out.
            q.Where(x => !x.Private || x.CreateResourceId == UserSession.UserId);
            return await Db.WBSelectAsync(q);
        }
        
        
        /// <summary>
        /// Lists only reminders the caller created, across all references unless ReferenceType
        /// narrows it; the private flag plays no part because every row is the caller's own.
        /// </summary>
        public async Task<List<Reminder>> Get(PersonalRemindersRequest request)
        {
            var q = Db.From<Reminder>();
            
            if(request.ReferenceType.HasValue) {q.Where(x => x.ReferenceType == request.ReferenceType);}

            q.Where(x => x.CreateResourceId == UserSession.UserId);

            return await Db.SelectAsync(q);
        }
        
     
        public async Task<bool> Delete(PersonalReminderDeleteRequest request)
        {
            var q = Db.From<Reminder>();
            q.Where(x => x.Id == request.Id);
            // Only the id and the creator are read, which is all the ownership check and the
            // delete need.
            q.Select(x => new
            {
                Id = x.Id,
                CreateResourceId = x.CreateResourceId,
            });

            var reminder = await Db.SingleAsync<Reminder>(q);
            // An unknown id returns false instead of throwing, while an existing reminder of
            // another user raises a message exception and is kept.
            if (reminder == null) {return false;}

            if (reminder.CreateResourceId != UserSession.UserId)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.YouCanOnlyDeleteYourOwnReminders), MessageEnum.YouCanOnlyDeleteYourOwnReminders);
            }
            
            await Db.DeleteByIdAsync<Reminder>(reminder.Id);
            return true;
        }

        /// <summary>
        /// Copies the fields onto a ReminderDeleteRequest so the same creator filter applies.
        /// </summary>
        [ObsoleteAttribute("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use ReminderDeleteRequest instead.", false)]
        public async Task<bool> Delete(ReminderRequest request)
        {
            return await Delete(new ReminderDeleteRequest() {Id = request.Id, ReferenceType = request.ReferenceType, ReferenceId = request.ReferenceId});
        }
        
        public async Task<bool> Delete(ReminderDeleteRequest request)
        {
            // The creator condition sits inside the delete filter, so a reminder of another user,
            // or one that does not exist, is simply not deleted and true is still returned.
            await Db.DeleteAsync<Reminder>(x => x.Id == request.Id 
                                                && x.ReferenceType == request.ReferenceType
                                                && x.ReferenceId == request.ReferenceId
                                                && x.CreateResourceId == UserSession.UserId);
            return true;
        }

        private async Task<string> getResourceListIds(string? text)
        {
            // Null text is treated as empty, which gives no mentions and an empty result string.
            text ??= "";
            var mentions = new List<string>();
            var parts = text.Split(new[] { ' ', ',', '.', '\t', '\n', ';', '(', ')' });
            var added = new List<int>();
         
            // Every token holding an @ is kept here, but only those starting with @ after the
            // replace below are looked up, so a token such as a@b is ignored.
            parts.Where(x => x.Contains('@'))
                .ToList()
                .ForEach(x => mentions.Add(x.ToLower()));
            
            foreach (var mention in mentions.GroupBy(x => x))
            {
                // A doubled @@ is collapsed, so @@abc is looked up as abc.
                var associate = mention.Key.Trim().Replace("@@", "@");
                if (associate.StartsWith("@"))
                {
                    var initials = associate.Substring(1, associate.Length - 1);

                    var q = Db.From<Resource>();
                    q.Where(x => x.Initials == initials);
                    q.Select(x => x.Id);
                    // ScalarAsync<int> gives 0 when no resource has these initials, which is why 0
                    // is skipped; the added list stops two spellings that resolve to the same id,
                    // such as @abc and @@abc, from adding it twice.
                    var resourceId = await Db.ScalarAsync<int>(q);
                    if (resourceId != 0 && !added.Contains(resourceId)) {added.Add(resourceId);}
                }
            }

            return string.Join<int>(";", added);
        }
        
        /// <summary>
        /// Shared by Post and Put, so both requests insert or update in the same way, depending on
        /// the lookup below.
        /// </summary>
        private async Task<Reminder> insertOrUpdateReminder(UpdateReminderRequest request)
        {
            if(!request.ReferenceId.HasValue) { throw new Exception("ReferenceId is required");}
            if(!request.ReferenceType.HasValue) { throw new Exception("ReferenceType is required");}

            var validReferenceTypes = new List<int> { 1001, 1002, 1003 };
            
            // Reference types below 30 pass unchecked; from 30 up, only the three listed values
            // are accepted, so 12 and 1002 pass while 45 is rejected.
            if(request.ReferenceType >= 30 && !validReferenceTypes.Contains(request.ReferenceType.Value))
            {
                throw new WorkBookMessageException("Please provide a valid ReferenceType.");
            }
            
            
            var insert = false;
            // Looks up by Id and creator together, so an Id that is missing or owned by another
            // user leads to a new reminder owned by the caller rather than to an error.
            var reminder = await Db.SingleAsync<Reminder>(x => x.Id == request.Id && x.CreateResourceId == UserSession.UserId);
            if (reminder == null)
            {
                insert = true;
                reminder = new Reminder();
            }

            // A date more than one day in the past is replaced by one a week from now; for
            // example, a date two days ago becomes now plus seven days, while a date twelve hours
            // ago is kept.
            if (request.Date < DateTime.UtcNow.AddDays(-1)) {request.Date = DateTime.UtcNow.AddDays(7);}

            // Reminders default to private when the request leaves Private unset.
            if (!request.Private.HasValue)
            {
                request.Private = true;
            }
            
            // Mentions are read again on every save, so editing the text also replaces the stored
            // id list.
            reminder.ResourceIdList = await getResourceListIds(request.Text);

            reminder.Text = request.Text;
            reminder.Date = request.Date;
            reminder.ReferenceType = request.ReferenceType.Value;
            reminder.ReferenceId = request.ReferenceId.Value;
            reminder.Private = request.Private.Value;

            // The creation date and the creator are set only on insert; an update writes back the
            // loaded row, which keeps its original values for both.
            if (insert)
            {
                reminder.CreatedDate = DateTime.UtcNow;
                reminder.CreateResourceId = UserSession.UserId;
                // With selectIdentity set, InsertAsync returns the new identity, which is stored
                // on the returned reminder.
                reminder.Id = (int)await Db.InsertAsync(reminder, true);
            }
            else
            {
                await Db.UpdateAsync(reminder);
            }

            return reminder;
        }
        public async Task<Reminder> Post(UpdateReminderRequest request)
        {
            return await insertOrUpdateReminder(request);
        }
        
        public async Task<Reminder> Put(UpdateReminderRequest request)
        {
            return await insertOrUpdateReminder(request);
        }
        
        
        /// <summary>
        /// Creates a reminder that waits for a task to be completed; the task must exist, and a
        /// caller can hold only one such reminder per task and reference pair.
        /// </summary>
        public async Task<ReminderTaskClosure> Put(ReminderTaskClosure request)
        {
            if (!await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == request.TaskId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TaskDoesNotExist), MessageEnum.TaskDoesNotExist);
            }
            
            if (await Db.ExistsAsync<ReminderTaskClosure>(x => x.TaskId == request.TaskId 
                                                               && x.CreateResourceId == UserSession.UserId
                                                               && x.ReferenceType == request.ReferenceType
                                                               && x.ReferenceId == request.ReferenceId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.OneOrMoreDueReminderExistsForThisTask), MessageEnum.OneOrMoreDueReminderExistsForThisTask);
            }
            
            // The creator always comes from the session, whatever the request carried, and the
            // stored row is read back so the reply holds its new id and its database values.
            request.CreateResourceId = UserSession.UserId;
            request.ResourceIdList = await getResourceListIds(request.Text);
            var id = (int)await Db.InsertAsync(request, true);
            return await Db.SingleByIdAsync<ReminderTaskClosure>(id);
        }
        
        
        /// <summary>
        /// Filters on the reference only when both type and id are given; if either is missing, all
        /// of the caller's task closure reminders are returned.
        /// </summary>
        public async Task<List<ReminderTaskClosure>> Get(ReminderTaskClosureGetRequest request)
        {
            var q = Db.From<ReminderTaskClosure>();
            if (request.ReferenceType.HasValue)
            {
                if (request.ReferenceId.HasValue)
                {
                    q.Where(x => x.ReferenceId == request.ReferenceId && x.ReferenceType == request.ReferenceType);
                }
            }
            q.Where(x => x.CreateResourceId == UserSession.UserId);
            return await Db.SelectAsync(q);
        }
        
        
        public async Task<bool> Delete(ReminderTaskClosureDeleteRequest request)
        {
            // Existence and ownership are checked together, so an unknown id and another user's id
            // both raise the same message.
            if (!await Db.ExistsAsync<ReminderTaskClosure>(x => x.Id == request.Id && x.CreateResourceId == UserSession.UserId))
            {
                throw new WorkBookMessageException("You can only delete your own task closure reminders.");
            }
            
            await Db.DeleteByIdAsync<ReminderTaskClosure>(request.Id);
            return true;
        }
        
        
        public async Task<bool> Post(ReminderPushRequest request)
        {
            // Runs first so reminders on closed tasks become dated reminders; they are also added
            // to the list by hand when the due query does not already return them.
            var remindersOnClosedTasks = await ConvertTaskClosureReminders();

            var reminderQuery = Db.From<Reminder>();
            reminderQuery.Where(x => x.Date < DateTime.UtcNow);
            reminderQuery.Select(x => new
            {
                Id = x.Id,
                ReferenceType = x.ReferenceType,
                ReferenceId = x.ReferenceId,
                Date = x.Date,
                Text = x.Text,
                CreateResourceId = x.CreateResourceId,
                Private = x.Private,
                ResourceIdList = x.ResourceIdList,
                CreatedDate = x.CreatedDate,
            });
            
            var languageDefault = GetSystemVariable<int?>(SystemVariableEnum.LanguageDefault);
            await CreateTransactionAsync(async () =>
            {
                // Selecting on a clone leaves reminderQuery unchanged for the delete at the end.
                var due = await Db.SelectAsync(reminderQuery.Clone());
                // Converted closure reminders are dated ten seconds back and are normally already
                // in due; comparing ids adds any that the select missed without posting any
                // reminder twice.
                due.AddRange(remindersOnClosedTasks.Where(c => due.All(d => d.Id != c.Id)).ToList());
                foreach (var r in due) 
                {
                    // Each reminder is handled in its own try, so an exception for one does not
                    // stop the loop over the rest.
                    try
                    {
                        // The body runs inside AuthenticationSpoofAsync with the creator's id, and
                        // the requests below also pass that id as the comment's resource.
                        await AuthenticationSpoofAsync(r.CreateResourceId, async () =>
                        {
                            var q = Db.From<Resource>();
                            q.Where(x => x.Id == r.CreateResourceId);
                            q.Select(x => x.Name);

                            var resourceName = await Db.ScalarAsync<string>(q);

                            // The comment is the reminder text followed by a line built from the
                            // CreatedByUserAtDate message in the default language, filled with the
                            // creator's name and the creation date.
                            var comment = r.Text + "\n " + GetMessage(MessageEnum.CreatedByUserAtDate, languageDefault, resourceName, r.CreatedDate.ToString());

                            // An existing conversation on the reference receives a new comment;
                            // otherwise a conversation is inserted on that reference with this
                            // comment.
                            if (await ResolveAsync<bool>(new ConversationExistsRequest()
                                {ReferenceId = r.ReferenceId, ReferenceType = r.ReferenceType}, "GET"))
                            {
                                var q2 = Db.From<ConversationDTO>();
                                q2.Where(x => x.ReferenceId == r.ReferenceId && x.ReferenceType == r.ReferenceType);
                                q2.Select(x => x.Id);

                                var conversationId = await Db.ScalarAsync<int?>(q2);

                                if (conversationId == null)
                                {
                                    throw new ArgumentException("Conversation with this id doesn't exist");
                                }
                                
                                await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
                                {
                                    ConversationId = conversationId.GetValueOrDefault(),
                                    AutoInserted = false,
                                    IsPrivate = r.Private,
                                    Text = comment,
                                    ResourceId = r.CreateResourceId,
                                }, "PUT");
                            }
                            else
                            {
                                await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
                                {
                                    AutomatedComment = false,
                                    ReferenceType = r.ReferenceType,
                                    ReferenceId = r.ReferenceId,
                                    PrivateComment = r.Private,
                                    Comment = comment,
                                    CreateResourceId = r.CreateResourceId,
                                }, "PUT");
                            }
                        });
                    }
                    catch (Exception) {}
                }

                // Deletes with the same date filter as the select, inside the same transaction.
                await Db.DeleteAsync(reminderQuery);
            });
            
           
            return true;
        }

        /// <summary>
        /// Moves task closure reminders whose task is completed, is not a template and has no
        /// ticket type into the reminder table, and returns them with their new reminder ids.
        /// </summary>
        private async Task<List<Reminder>> ConvertTaskClosureReminders()
        {
            var remindersOnClosedTasks = new List<Reminder>();
            
            await CreateTransactionAsync(async () =>
            {
                var q = Db.From<ReminderTaskClosure>();
                q.Join<ReminderTaskClosure, Shared.ServiceModel.DTO.Task.Task>((x, y) => x.TaskId == y.Id);
                q.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.TaskStatus == (short)WorkBookEnum.TaskStatusEnum.Completed 
                                                                         && x.HiddenStateId != (int)TaskHiddenStateEnum.Template
                                                                         && x.TicketTypeId == null);
                // The projection maps closure columns onto Reminder properties, renaming
                // CreateDate to CreatedDate, so the rows can be read straight into Reminder
                // objects; Date is left for the loop to set.
                q.Select<ReminderTaskClosure>(x => new
                {
                    Id = x.Id,
                    ReferenceType = x.ReferenceType,
                    ReferenceId = x.ReferenceId,
                    Text = x.Text,
                    CreateResourceId = x.CreateResourceId,
                    Private = x.Private,
                    ResourceIdList = x.ResourceIdList,
                    CreatedDate = x.CreateDate,
                });

                remindersOnClosedTasks = await Db.SelectAsync<Reminder>(q);
                foreach (var r in remindersOnClosedTasks)
                {
                    // The closure id is kept before the insert overwrites Id, because the closure
                    // row is deleted by that old id.
                    var closureId = r.Id;
                    // Dating the reminder ten seconds in the past makes it match the push query's
                    // Date < now filter.
                    r.Date = DateTime.UtcNow.AddSeconds(-10);
                    r.Id = (int)await Db.InsertAsync(r, true);
                    await Db.DeleteByIdAsync<ReminderTaskClosure>(closureId);
                    // Each conversion is logged under the current session user.
                    await LogService.InsertGenericLogAsync(UserSession.UserId,
                        LogService.GetGenericLogDTO(r, Shared.DataAccess.LoggerType.Insert, GetMessage(MessageEnum.LogReminderCreatedDue))
                    );
                }
            });

            return remindersOnClosedTasks;
        }
    }
}
