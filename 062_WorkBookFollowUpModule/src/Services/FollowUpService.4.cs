/*
 * Approves, rejects and checks price quotes and subsistence allowances waiting on the current
 * user, as part of the follow-up service. Each approve or reject runs a stored procedure first,
 * then reads the changed rows back, writes an automated private comment into the item's
 * conversation, and adds the people concerned to that conversation. When the current user's
 * follow-up list for that kind of item comes back empty, the shared approval-required conversation
 * is removed and the user is notified. Price quote changes are also pushed to channels as
 * notifications.
 */
using ServiceStack;
using WorkBook.Follow_Up.Module.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using System.Data;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Rejects a price quote for the current user. A quote with any revision rows cannot be
        /// rejected. Pending role-30 approvers are read before the reject procedure runs and are
        /// added back afterwards. The reject message is then written to the quote's conversation,
        /// and status notifications are sent.
        /// </summary>
        public async Task<bool> Post(FollowupPriceQuoteReject request)
        {
            // Resolved through the GET route, so a missing price reaches the NoObject check below
            // rather than failing later.
            var q = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.Id }, "GET");
            var jobPrice = q!;
            // The null-forgiving operator above only silences the compiler, so this check still
            // runs and throws NoObject when the price is absent.
            if (jobPrice == null)
            {
                throw MessageException(MessageEnum.NoObject);
            }

            // Any JobPriceRevision row for this price blocks the reject, and the error carries the
            // price id.
            if (await Db.ExistsAsync<JobPriceRevision>(jpr => jpr.JobPriceId == jobPrice.Id))
            {
                throw MessageException(MessageEnum.PriceHasBeenChanged, jobPrice.Id.ToString());
            }

            // The command is only created here and runs later, after the approver snapshot.
            // Everything that follows sits inside the using block, so the command is disposed on
            // return or on any exception.
            using (var proc = Db.SqlProc("JobPriceApproveUserReject", new { UID = UserSession.UserId, PriceId = request.Id, Comment = request.Comment }))
            {
                // Taken before the procedure executes, so the list holds the approvers who were
                // still pending (not deleted, not rejected, not approved) before the reject.
                var manualApprovers = await Db.SelectAsync(Db.From<JobPriceApprover>()
                        .Where(x => x.PriceId == request.Id && x.RoleId == 30 && x.Deleted == false && x.RejectDate == null && x.Approved == false));
                // Runs the reject procedure with the current user, the price id and the optional
                // comment.
                await proc.ExecuteNonQueryAsync();
                _connectionReuser.ReuseConnection();

                // Each approver from the pre-reject snapshot is added back through the approver
                // add request, using the job id of the price read at the start.
                foreach (var add in manualApprovers)
			    {
                    await base.ResolveAsync<JobPriceApprover>(new JobPriceApproverAddRequest { PriceId = request.Id, JobId = jobPrice!.JobId, ResourceId = add.ResourceId }, "PUT");
			    }

                // Get the number of followups
                var followupsCount = await Get(new FollowUpPriceQuotesRequest());


                // Because of the short-circuit &&, the conversation lookup only happens when the
                // follow-up list is empty. ReferenceId null selects the general approval-required
                // conversation rather than one tied to a quote.
                if (followupsCount.Count == 0
                    && (await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = null, ReferenceType = (int)ConversationReferenceType.PriceQuoteApprovalRequired }, "GET")) is
                        { } conversation)
                {
                    // No followups so let's remove
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                    // Both user notifications go out before the conversation is removed below.
                    // Their payload names the rejected price and the conversation being removed.
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                    {
                        ReferenceId = request.Id,
                        Operation = "Remove",
                        ConversationId = conversation.Id,
                        ReferenceType = (int)ConversationReferenceType.PriceQuoteApprovalRequired
                    });

                    // Removes the approval-required conversation for the current user, since
                    // nothing is left for them to approve.
                    await ResolveAsync(new RemoveConversationRequest
                    {
                        ConversationId = conversation.Id,
                        ResourceId = base.UserSession.UserId,
                    });
                }


                // Despite its name, this holds the current user's Resource row, whose name and
                // initials go into the message.
                var id = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Id == UserSession.UserId);
                
                // The ¤T1¤ placeholder becomes "name @initials". For example, Name "Sales Desk"
                // with Initials "SD" gives "Sales Desk @SD".
                var message = GetMessage(MessageEnum.PriceQuoteRejectedByApprover).Replace("¤T1¤", id!.Name + " @" + id.Initials);
                // The comment is appended only when it is non-empty. For example, "... @SD" plus
                // comment "too high" gives "... @SD: too high".
                if (!string.IsNullOrEmpty(request.Comment))
                {
                    message += ": " + request.Comment;
                }

                // Looks up the conversation that belongs to this specific quote, not the general
                // approval-required one.
                var conversation_1 = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = request.Id, ReferenceType = (int)ConversationReferenceType.PriceQuote });
                // The price is re-read after the procedure so the comment conversation is tied to
                // the current row; its status is the one sent in the notifications below.
                q = await Db.SingleByIdAsync<JobPrice>(request.Id);
                var jobprice = q;

                // With no quote conversation yet, a new one is created with the message as its
                // first private, automated comment. Otherwise the message is added to the existing
                // conversation as a private, auto-inserted comment.
                if (conversation_1 == null && jobprice != null)
                {
                    var result = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                    {
                        Comment = message,
                        PrivateComment = true,
                        JobId = jobprice!.JobId,
                        ReferenceId = request.Id,
                        ReferenceType = (int)ConversationReferenceType.PriceQuote,
                        AutomatedComment = true
                    });
                    // Mirrors the created conversation as a ConversationDTO so both branches leave
                    // conversation_1 set. Only its Id is used further on.
                    conversation_1 = new ConversationDTO()
                    {
                        CreateDate = result.Conversation.CreateDate,
                        CreateResourceId = result.Conversation.CreateResourceId,
                        GroupId = result.Conversation.GroupId,
                        Id = result.Id,
                        ReferenceId = result.ReferenceId,
                        ReferenceType = (int)ConversationReferenceType.PriceQuote,
                        IsDraft = result.Conversation.IsDraft,
                        IsPrivate = result.Conversation.IsPrivate,
                        JobId = result.Conversation.JobId,
                        LastCommentId = result.Conversation.LastCommentId,
                        LastPublicCommentId = result.Conversation.LastPublicCommentId,
                        Locked = result.Conversation.Locked,
                        ParentResourceId = result.Conversation.ParentResourceId,
                        Pinned = result.Conversation.Pinned
                    };

                }
                else
                {
                    await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                    {
                        ConversationId = conversation_1!.Id,
                        IsPrivate = true,
                        Text = message,
                        HTML = "",
                        AutoInserted = true
                    });
                }

				// Reads only the finance manager and the two responsible ids of the job that owns
				// the re-read price.
				var job = await Db.SingleAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>()
						.Where(x => x.Id == jobprice!.JobId)
						.Select(x => new { x.FinanceManagerEmployeeId, x.JobResponsibleId, x.ResponsibleId }));
				// A set, so one person holding several of these roles is added only once. For
				// example, ResponsibleId 7, JobResponsibleId 7 and no finance manager give {7}.
				var resources = new HashSet<int>();
				// The finance manager is optional, so it is added only when present. ResponsibleId
				// and JobResponsibleId are always added.
				if (job.FinanceManagerEmployeeId != null)
				{
					resources.Add(job.FinanceManagerEmployeeId.Value);
				}
				resources.Add(job.ResponsibleId);
				resources.Add(job.JobResponsibleId);

				// Adds the collected people to the quote conversation so they see the reject
				// comment.
				await base.ResolveAsync(new ConversationAddResourcesRequest
				{
					ConversationId = conversation_1!.Id,
					ResourceIds = resources.ToList()
				});


				// The status sent here comes from the price as re-read after the reject procedure
				// ran.
				PriceQuoteUpdateNotification p = new()
				{
					Id = request.Id,
					JobId = jobPrice!.JobId,
					StatusId = jobprice!.Status,
					Type = NotificationType.FollowUp
				};
				
				// The first of three channel notifications. This one and the next carry the
				// price's post-procedure status under their own property names.
				this.SendToChannel(p);

                PriceQuoteStatusChangeNotification notification = new()
                {
                    Id = request.Id,
                    JobId = jobPrice!.JobId,
                    PriceQuoteStatus = jobprice!.Status,
                    Type = NotificationType.FollowUp
                };

                
                // Carries the same post-procedure status as the previous notification, as
                // PriceQuoteStatus.
                this.SendToChannel(notification);

                // Send a job price quote approvals update notification to the job channel
                    JobPriceQuoteApproversUpdateNotification joinJobNotification = new JobPriceQuoteApproversUpdateNotification
                    {
                        JobId = jobPrice!.JobId,
                        PriceId = jobPrice!.Id,
                        Type = NotificationType.FollowUp
                    };
                    // Tells listeners that the quote's approver list changed. Only the job and
                    // price ids are sent.
                    this.SendToChannel(joinJobNotification);

                // Success is always reported as true, and failures surface as exceptions.
                return true;
            }

        }
        
        /// <summary>
        /// Adds an approver to a price through the JobPriceApproverAdd procedure and returns the
        /// integer scalar it produces.
        /// </summary>
        public async Task<int> Post(FollowupPriceQuoteAddApprover request)
        {
            // The current user, price id and resource id are passed as the @UID, @PriceId and
            // @ResourceID parameters.
            return await Db.SqlScalarAsync<int>("exec JobPriceApproverAdd @UID, @PriceId, @ResourceID", new { UID = UserSession.UserId, PriceId = request.Id, ResourceID = request.ResourceId });
        }

        
        /// <summary>
        /// Collects confirmation messages to show before a quote's approval is requested. An empty
        /// list means nothing needs confirming. Up to two messages can come back, in the order of
        /// the two checks below.
        /// </summary>
        public async Task<List<string>> Get(FollowupPriceQuoteRequiredApprovalConfirmation request)
        {
            var priceQuoteForApproval = await ResolveAsync<JobPrice>(new JobPriceRequest{ Id = request.Id }, "GET");
            // Cache the check for validity of the object from the Id 
            if (priceQuoteForApproval == null)
            {
                throw MessageException(MessageEnum.NoObject);
            }

            var confirmationStringParameters = new List<string>();

            #region pqTypeStatusId = 67051
            // The first check applies only to quotes that are currently Draft, ReadyForCustomer or
            // Approved.
            if ((new HashSet<int> {
                    (int)PriceQuoteStatus.Draft,
                    (int)PriceQuoteStatus.ReadyForCustomer,
                    (int)PriceQuoteStatus.Approved
                })
                    .Contains(priceQuoteForApproval.Status))
            {
                   // The system variable decides the status a quote takes after approval is
                   // requested. It is nullable so that its absence can be detected below.
                   var lockPriceQuoteStatus = GetSystemVariable<int?>(SystemVariableEnum.PriceQuoteStatusAfterRequestApproval);
                       var job = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(priceQuoteForApproval.JobId);
                       // The company default quote status is read for the job's company and passed
                       // to the logic check alongside the other statuses.
                       var priceQuoteDefaultStatus = GetCompanyVariable<int>(job!.CompanyId, CompanyVariableEnum.PriceQuoteDefaultStatus);
                    // A missing system variable makes the whole call fail with a server exception
                    // instead of skipping this check.
                    if (!lockPriceQuoteStatus.HasValue)
                    { 
                   throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException ("System variable 1058 was not found in call FollowupPriceQuoteRequiredApprovalConfirmation");
                    }

                // The logic receives the locked status, the quote's current status, the status
                // asked for in the request and the company default. When it returns true, the
                // sent-or-approved message is added.
                if (await _followUpLogic.ShowConfirmMessageForPQStatusWithSysVar1058((int)lockPriceQuoteStatus, priceQuoteForApproval.Status, request.StatusId, priceQuoteDefaultStatus))
                {
                    confirmationStringParameters.Add(GetMessage(MessageEnum.QuoteStatusIsSentOrApproved));
                }
            }
            #endregion

            #region Delivery Job status
            // The second check is narrower: only Draft or ReadyForCustomer quotes. An Approved
            // quote can pass the first check and skip this one.
            if ((new HashSet<int> {
                        (int)PriceQuoteStatus.Draft,
                        (int)PriceQuoteStatus.ReadyForCustomer
                    })
                     .Contains(priceQuoteForApproval.Status))
            {
                // if the job is a delivery job and is part of a retainer and there are no other approved quotes in the retainer show confirmation message, id = 67050
                var job = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(priceQuoteForApproval.JobId);
                // Built here but only run once the job is known to be a delivery job. It matches
                // the job's project only when that project is a mixed retainer.
                var existsProjectPredicate = Db.From<CustomerProject>()
                                .Where<CustomerProject>(cp => cp.Id == job!.ProjectId && cp.ProjectRetainerIsMixedRetainer == true);

                // Non-delivery jobs never get the retainer message.
                if (job!.ProjectRetainerDeliveryJob)
                {
                    if (await Db.ExistsAsync(existsProjectPredicate))
                    {
                        // Joins jobs to their prices so both job and price conditions can be
                        // applied in one existence query.
                        var jobsPreicate = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>();
                        jobsPreicate.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobPrice>((j, jp) => j.Id == jp.JobId);
                        jobsPreicate
                            .Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.ProjectId == job.ProjectId && j.ProjectRetainerDeliveryJob == true);
                        // Counts any delivery job price in the same project at ReadyForCustomer or
                        // above except Cancelled; this depends on the numeric order of the status
                        // values, and the quote being checked is excluded.
                        jobsPreicate
                            .Where<JobPrice>(jp => jp.Status >= (int)PriceQuoteStatus.ReadyForCustomer && jp.Status != (int)PriceQuoteStatus.Cancelled && jp.Id != priceQuoteForApproval.Id);

                        // The no-approved-quotes message is added only when no other qualifying
                        // price exists in the retainer project. For example, if the only other
                        // delivery price is Cancelled, the message is added.
                        if (!await Db.ExistsAsync(jobsPreicate))
                        {
                            confirmationStringParameters.Add(GetMessage(MessageEnum.NoApprovedPriceQuotesInTheRetainer));
                        }
                    }
                }
            }
            #endregion

            // The caller receives the messages already localised through GetMessage.
            return confirmationStringParameters;
        }
        
        /// <summary>
        /// Lists subsistence allowances awaiting approval from a table-valued function. The
        /// requested resource is used when given, and the current user otherwise.
        /// </summary>
        public async Task<List<FollowUpSubsistenceDTO>> Get(FollowUpSubsistencesRequest request)
        {
            return await Db.SelectAsync<FollowUpSubsistenceDTO>(
                "Select * FROM dbo.GetJobSubsistenceForApproval(@resid)",
                new { resid = (request.ResourceId.HasValue) ? request.ResourceId : base.UserSession.UserId }
            );
        }

        /// <summary>
        /// Approves a subsistence allowance, records an automated comment in its conversation and
        /// adds the allowance's owner to it. When the user has no pending subsistence follow-ups
        /// left, the approval-required conversation is cleared.
        /// </summary>
        public async Task<bool> Post(FollowUpSubsistenceApproveRequest request)
        {
            using (var cmd = Db.SqlProc("JobSubsistenceAllowanceApprove", new { UID = UserSession.UserId, Id = request.Id }))
            {
                // The procedure runs first, so the allowance read next reflects the approval.
                await cmd.ExecuteNonQueryAsync();

                var subsistence = await Db.SingleByIdAsync<JobSubsistenceAllowance>(request.Id);

                var responsibleResource = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Id == UserSession.UserId);
                
                // ¤T1¤ becomes the allowance's comment and ¤T2¤ becomes the current user's "name
                // @initials".
                var message = GetMessage(MessageEnum.SubsistenceApproqedBy).Replace("¤T1¤", subsistence!.Comment).Replace("¤T2¤", responsibleResource!.Name + " @" + responsibleResource.Initials);

                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = request.Id, ReferenceType = (int)ConversationReferenceType.SubsistenceAllowance });

                // Same create-or-append choice as for price quotes. A new conversation starts with
                // the message, and an existing one gets it as a private, auto-inserted comment.
                if (conversation == null && subsistence != null)
                {
                    var result = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                    {
                        Comment = message,
                        PrivateComment = true,
                        JobId = subsistence.JobId,
                        ReferenceId = request.Id,
                        ReferenceType = (int)ConversationReferenceType.SubsistenceAllowance,
                        AutomatedComment = true
                    });
                    // Rebuilt as a ConversationDTO so both branches leave conversation set. Only
                    // its Id is used afterwards.
                    conversation = new ConversationDTO()
                    {
                        CreateDate = result.Conversation.CreateDate,
                        CreateResourceId = result.Conversation.CreateResourceId,
                        GroupId = result.Conversation.GroupId,
                        Id = result.Id,
                        ReferenceId = result.ReferenceId,
                        ReferenceType = (int)ConversationReferenceType.SubsistenceAllowance,
                        IsDraft = result.Conversation.IsDraft,
                        IsPrivate = result.Conversation.IsPrivate,
                        JobId = result.Conversation.JobId,
                        LastCommentId = result.Conversation.LastCommentId,
                        LastPublicCommentId = result.Conversation.LastPublicCommentId,
                        Locked = result.Conversation.Locked,
                        ParentResourceId = result.Conversation.ParentResourceId,
                        Pinned = result.Conversation.Pinned
                    };
                }
                else
                {
                    await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                    {
                        ConversationId = conversation!.Id,
                        IsPrivate = true,
                        Text = message,
                        HTML = "",
                        AutoInserted = true
                    });
                }

                // Adds the allowance's owner to the conversation so they see the approval comment.
                await ResolveAsync<bool>(new ConversationAddResourceRequest
                {
                    ConversationId = conversation!.Id,
                    ResourceId = subsistence!.ResourceId
                });


                // Get the number of followups
                var followupsCount = await Get(new FollowUpSubsistencesRequest());
                // A default request means the count is for the current user's own pending
                // allowances.
                if (followupsCount.Count == 0)
                {
                    // No followups so let's remove
                    var conversationSubsistenceA = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)ConversationReferenceType.SubsistenceAllowanceApprovalRequired, ReferenceId = null });

                    if (conversationSubsistenceA != null)
                    {
                        // The user is notified of the removal before the conversation is actually
                        // removed.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversationSubsistenceA.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                        {
                            ReferenceId = request.Id,
                            Operation = "Remove",
                            ConversationId = conversationSubsistenceA.Id,
                            ReferenceType = (int)ConversationReferenceType.SubsistenceAllowanceApprovalRequired
                        });

                        // Removes the general approval-required subsistence conversation for the
                        // current user.
                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversationSubsistenceA.Id,
                            ResourceId = base.UserSession.UserId,
                        });
                    }
                }

                // Success is always reported as true, and failures surface as exceptions.
                return true;
            }
                
        }
        
        /// <summary>
        /// Rejects a subsistence allowance. It follows the same steps as approval, with the reject
        /// procedure and message and the optional reject comment.
        /// </summary>
        public async Task<bool> Post(FollowUpSubsistencesRejectRequest request)
        {
            using (var proc = Db.SqlProc("JobSubsistenceAllowanceReject", new { UID = UserSession.UserId, Id = request.Id, Comment = request.Comment }))
            {
                // The reject procedure receives the comment and runs before the allowance is read
                // back.
                await proc.ExecuteNonQueryAsync();

                var subsistence = await Db.SingleByIdAsync<JobSubsistenceAllowance>(request.Id);

                var responsibleResource = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Id == UserSession.UserId);

                // ¤T1¤ and ¤T2¤ are filled exactly as in approval: the allowance comment and the
                // rejecting user's "name @initials".
                var message = GetMessage(MessageEnum.SubsistenceRejectedBy).Replace("¤T1¤", subsistence!.Comment).Replace("¤T2¤", responsibleResource!.Name + " @" + responsibleResource.Initials);
                // ¤T3¤ is replaced only when a comment was given.
                if (!string.IsNullOrEmpty(request.Comment))
                {
                    message = message.Replace("¤T3¤", request.Comment);
                }


                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = request.Id, ReferenceType = (int)ConversationReferenceType.SubsistenceAllowance });

                // A new conversation starts with the reject message, and an existing one gets it
                // as a private, auto-inserted comment.
                if (conversation == null && subsistence != null)
                {
                    var result = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                    {
                        Comment = message,
                        PrivateComment = true,
                        JobId = subsistence.JobId,
                        ReferenceId = request.Id,
                        ReferenceType = (int)ConversationReferenceType.SubsistenceAllowance,
                        AutomatedComment = true
                    });
                    // Only the Id of this rebuilt DTO is used further on.
                    conversation = new ConversationDTO()
                    {
                        CreateDate = result.Conversation.CreateDate,
                        CreateResourceId = result.Conversation.CreateResourceId,
                        GroupId = result.Conversation.GroupId,
                        Id = result.Id,
                        ReferenceId = result.ReferenceId,
                        ReferenceType = (int)ConversationReferenceType.SubsistenceAllowance,
                        IsDraft = result.Conversation.IsDraft,
                        IsPrivate = result.Conversation.IsPrivate,
                        JobId = result.Conversation.JobId,
                        LastCommentId = result.Conversation.LastCommentId,
                        LastPublicCommentId = result.Conversation.LastPublicCommentId,
                        Locked = result.Conversation.Locked,
                        ParentResourceId = result.Conversation.ParentResourceId,
                        Pinned = result.Conversation.Pinned
                    };
                }
                else
                {
                    await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                    {
                        ConversationId = conversation!.Id,
                        IsPrivate = true,
                        Text = message,
                        HTML = "",
                        AutoInserted = true
                    });
                }

                // Adds the allowance's owner so the reject comment reaches them.
                await ResolveAsync<bool>(new ConversationAddResourceRequest
                {
                    ConversationId = conversation!.Id,
                    ResourceId = subsistence!.ResourceId
                });

                // Get the number of followups
                var followupsCount = await Get(new FollowUpSubsistencesRequest());
                // Zero remaining subsistence follow-ups for the current user triggers the cleanup
                // below.
                if (followupsCount.Count == 0)
                {
                    // This lookup passes only the reference type. The approve handler also sets
                    // ReferenceId to null explicitly.
                    var conversationSubsistenceA = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)ConversationReferenceType.SubsistenceAllowanceApprovalRequired });

                    if (conversationSubsistenceA != null)
                    {
                        // The notifications go out before the conversation is removed, matching
                        // the approve handler.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversationSubsistenceA.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                        {
                            ReferenceId = request.Id,
                            Operation = "Remove",
                            ConversationId = conversationSubsistenceA.Id,
                            ReferenceType = (int)ConversationReferenceType.SubsistenceAllowanceApprovalRequired
                        });

                        // Removes the approval-required subsistence conversation for the current
                        // user.
                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversationSubsistenceA.Id,
                            ResourceId = base.UserSession.UserId,
                        });
                    }
                }

                // Success is always reported as true, and failures surface as exceptions.
                return true;
            }
        }
    }
}
