/*
 * Records invoice, purchase order and task completion approval actions for the current user, and
 * keeps the matching conversations and live clients in step. Each write first runs a stored
 * procedure or ORM update. It then calls one of the list getters for the user, and if that list is
 * empty it removes the user from the approval follow-up conversation and sends removal events.
 * Rejections and purchase order approvals also add a private automated comment to the item's own
 * conversation, creating the conversation if needed. They then add the job's finance manager and
 * both responsible ids to it. Shared state is the Db connection and UserSession, and
 * PurchaseOrderApprove commits the service transaction partway through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.RestEngine;
using ChannelEnum = WorkBook.Shared.Constants.NotificationChannel;

namespace WorkBook.FollowUp.Module.Services
{
	public partial class FollowUpService : WorkBookService
	{
		#region Purchase Order Status

		/// <summary>
		/// Rejects an invoice for the current user and always returns true. It then sends update
		/// events, comments on the invoice's conversation and adds the job's key people to it.
		/// </summary>
		public async Task<bool> Post(FollowupInvoiceEntryRejectRequest request)
		{
			// The procedure receives the caller as UID along with the invoice id and optional
			// comment, and it runs before the list check below so that the list reflects the
			// rejection.
			using (IDbCommand proc = Db.SqlProc("JobInvoiceReject", new {UID = UserSession.UserId, ID = request.Id, Comment = request.Comment}))
			{
				await proc.ExecuteNonQueryAsync();
			}

			// An empty invoice approval list for the caller means nothing is left to approve, so
			// the caller's invoice-approval follow-up conversation (null ReferenceId) is closed
			// for them.
			if ((await Get(new FollowUpInvoicesRequest()
				{
					ResourceId = UserSession.UserId
				})).Count == 0)
			{
				// Looks up the single follow-up conversation of the invoice approval type;
				// ReferenceId is null because it is not tied to one invoice.
				ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
					{
						ReferenceId = null,
						ReferenceType = (int)ReferenceTypeEnum.InvoiceApproval
					}
					, HttpMethods.Get);

				if (conversation != null)
				{
					// Both user events are sent before the caller is removed from the
					// conversation, so the client gets the conversation id while the caller still
					// belongs to it.
					SendToUser(UserSession.UserId, ChannelEnum.ConversationApprovalNotification, conversation.Id);
					SendToUser(UserSession.UserId, ChannelEnum.ApprovalsUpdated,new {
						id= request.Id,
						action= "Remove",
							conversationId= conversation.Id,
							referenceType = (int)ReferenceTypeEnum.InvoiceApproval
					});
					await ResolveAsync(new RemoveConversationRequest
					{
						ConversationId = conversation.Id,
						ResourceId = UserSession.UserId
					}, HttpMethods.Post);
				}
			}

			// The invoice is read after the reject procedure, so the status broadcast below
			// carries the post-rejection value.
			Invoice invoice = await Db.SingleByIdAsync<Invoice>(request.Id);

			SendToChannel(ChannelEnum.InvoiceApproversUpdated, new
			{
				id = request.Id,
				action = "Delete"
			});
			SendToChannel(ChannelEnum.InvoiceUpdated, new
			{
				id = request.Id,
				status = invoice.Status,
				action = "Update"
			});

			// Loads the caller's name and initials for the automated message text.
			Resource ResourceInfo = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
			
			// The ¤T1¤ token is replaced by name, a space, '@' and initials; for Name "Sam" and
			// Initials "SB" the text gets "Sam @SB".
			string message = GetMessage(MessageEnum.ConversationInvoiceRejected)
				.Replace("¤T1¤", ResourceInfo.Name + " @" + ResourceInfo.Initials);
			// A non-empty comment is appended after ': ', so a comment of "wrong amount" gives
			// "...: wrong amount".
			if (!string.IsNullOrEmpty(request.Comment)) message += ": " + request.Comment;

			// Looks up the conversation tied to this specific invoice id.
			ConversationDTO conversationInformation = await ResolveAsync<ConversationDTO>(new ConversationRequest()
			{
				ReferenceId = request.Id,
				ReferenceType = (int)ConversationReferenceType.Invoice
			}, HttpMethods.Get);
			
			// A new conversation is created only when none exists and the invoice was found. The
			// insert carries the message as its first comment, so no separate comment is put in
			// this branch.
			if (conversationInformation == null && invoice != null)
			{
				FullConversationDTOVisualization newConv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
				{
					Comment = message,
					PrivateComment = true,
					JobId = invoice.JobId,
					ReferenceId = request.Id,
					ReferenceType = (int)ConversationReferenceType.Invoice,
					AutomatedComment = true
				}, HttpMethods.Put);
				
				// Rebuilds a ConversationDTO from the insert result so the code below can use
				// conversationInformation.Id in both branches. Id and ReferenceId come from the
				// outer visualization object, and the remaining fields come from its Conversation.
				conversationInformation =  new ConversationDTO
				{
					CreateDate = newConv.Conversation.CreateDate,
					CreateResourceId = newConv.Conversation.CreateResourceId,
					GroupId = newConv.Conversation.GroupId,
					Id = newConv.Id,
					ReferenceId = newConv.ReferenceId,
					ReferenceType = (int)ConversationReferenceType.Invoice,
					IsDraft = newConv.Conversation.IsDraft,
					IsPrivate = newConv.Conversation.IsPrivate,
					JobId = newConv.Conversation.JobId,
					LastCommentId = newConv.Conversation.LastCommentId,
					LastPublicCommentId = newConv.Conversation.LastPublicCommentId,
					Locked = newConv.Conversation.Locked,
					ParentResourceId = newConv.Conversation.ParentResourceId,
					Pinned = newConv.Conversation.Pinned
				};
			}
			else
			{
				// An existing conversation gets the message as a private, auto-inserted comment
				// with an empty HTML body.
				await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
					{
						ConversationId = conversationInformation.Id,
						IsPrivate = true,
						Text = message,
						HTML = "",
						AutoInserted = true
					}, HttpMethods.Put);
			}

			// Only the three people columns are selected from the invoice's job.
			Job jobInformation = await Db.SingleAsync<Job>(Db.From<Job>()
				.Where(x => x.Id == invoice.JobId)
				.Select(x => new
				{
					x.FinanceManagerEmployeeId,
					x.JobResponsibleId,
					x.ResponsibleId
				}));
			
			// A HashSet removes duplicate ids; with finance manager 12 and both responsible ids 7,
			// the list sent is {12, 7}. A null finance manager is left out.
			HashSet<int> resources = new HashSet<int>();
			if (jobInformation.FinanceManagerEmployeeId.HasValue)
				resources.Add(jobInformation.FinanceManagerEmployeeId.Value);
			
			resources.Add(jobInformation.ResponsibleId);
			resources.Add(jobInformation.JobResponsibleId);

			// Adds the job's people to the invoice conversation.
			await ResolveAsync(new ConversationAddResourcesRequest
			{
				ConversationId = conversationInformation.Id,
				ResourceIds = resources.ToList()
			}, HttpMethods.Put);

			return true;
		}

		/// <summary>
		/// Adds an approver to an invoice after several checks and returns the scalar that the add
		/// procedure produces.
		/// </summary>
		public async Task<int> Post(FollowupInvoiceEntryAddApproverRequest request)
		{
			// The invoice is fetched through the InvoiceRequest service, and a null result stops
			// the request with the message keyed NoPurchaseOrderRecordFound.
			Invoice invoice = await ResolveAsync<Invoice>(new InvoiceRequest()
			{
				Id = request.Id
			}, HttpMethods.Get);
			
			if (invoice == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.NoPurchaseOrderRecordFound), MessageEnum.NoPurchaseOrderRecordFound);

			// Rejects the request if the resource already has a live approver row on this invoice,
			// meaning one that is not deleted and not rejected; deleted or rejected rows do not
			// block a re-add.
			if (await Db.ExistsAsync<JobInvoiceApprover>(x => x.InvoiceId == request.Id && x.ResourceId == request.ResourceId && x.Deleted != true && x.RejectDate == null))
				throw MessageException(MessageEnum.ConversationApproverResourceExists);
			
			// The resource must match Active, TypeId 2 and UserAccountType below 4; otherwise the
			// request fails with the ConversationApproval_OnlyPMAllowedAsApprovers message.
			if(await Db.SingleAsync<Resource>(r=> r.Active == true && r.TypeId == 2 && r.UserAccountType < 4 &&r.Id == request.ResourceId)==null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.ConversationApproval_OnlyPMAllowedAsApprovers), MessageEnum.ConversationApproval_OnlyPMAllowedAsApprovers);
			
			// Runs the job access check for the proposed approver on the invoice's job; its bool
			// result is not used here.
			await ResolveAsync<bool>(new JobAccessCheckRequest()
			{
				Id = invoice.JobId,
				ResourceId = request.ResourceId
			}, HttpMethods.Get);

			// Parameters are passed by position to JobInvoiceApproverAdd, and the first column of
			// the result becomes the return value.
			int ctx = await Db.SqlScalarAsync<int>("exec JobInvoiceApproverAdd @UID, @InvoiceId, @ResourceId", new {UID =UserSession.UserId, InvoiceId = request.Id, ResourceID= request.ResourceId});
			
			// Tells channel listeners that an approver was inserted on this invoice.
			SendToChannel(ChannelEnum.InvoiceApproversUpdated, new
			{
				id = request.Id,
				resourceId = request.ResourceId,
				action = "Insert"
			});
			return ctx;
		}

		/// <summary>
		/// Removes an approver from an invoice and returns true once the removal procedure has run.
		/// </summary>
		public async Task<bool> delete(FollowupInvoiceEntryDeleteApproverRequest request)
		{
			Invoice invoice = await ResolveAsync<Invoice>(new InvoiceRequest()
			{
				Id = request.Id
			}, HttpMethods.Get);
			
			// A missing invoice throws before any removal is attempted.
			if (invoice == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.NoPurchaseOrderRecordFound), MessageEnum.NoPurchaseOrderRecordFound);
			
			using (IDbCommand proc = Db.SqlProc("JobInvoiceApproverRemove", new {UID = UserSession.UserId, ID = request.Id, ResourceID = request.ResourceId}))
			{
				await proc.ExecuteNonQueryAsync();

				// The Delete event is sent inside the using block, after the procedure has
				// completed.
				SendToChannel(ChannelEnum.InvoiceApproversUpdated, new
				{
					id = request.Id,
					resourceId = request.ResourceId,
					action = "Delete"
				});

				return true;
			}
		}

		/// <summary>
		/// Returns the rows that JobInvoicesForApproval gives for the job and invoice ids in the
		/// request.
		/// </summary>
		public async Task<List<InvoicesForApprovalVisualization>> Get(FollowUpInvoiceBillingMethodRequest request)
		{
			IDbCommand proc;
			proc = Db.SqlProc("JobInvoicesForApproval", new
			{
				jobId = request.JobId,
				invoiceId = request.InvoiceId
			});

			return await proc.ConvertToListAsync<InvoicesForApprovalVisualization>();
		}

		/// <summary>
		/// Get all the purchase order which need approval.
		/// (Based on the Get all the posts which need approval Sql object.)
		/// </summary>
		public async Task<List<GetPurchaseOrdersForApprovalDTO>> Get(FollowUpPurchase request)
		{
			// The flag is set only for in-process calls from an agent session, and the query below
			// does not read it.
			bool includeFinanceManagerPreviousCheck = false;

			if (this.Request.IsInProcessRequest())
			{
				if (UserSession.IsAgent())
					includeFinanceManagerPreviousCheck = true;
			}

			// Reads the table function for the requested resource, or for the caller when
			// ResourceId is null. The other methods call this with the caller's id to test whether
			// any purchase orders remain for approval.
			return await Db.SelectAsync<GetPurchaseOrdersForApprovalDTO>("select * from dbo.GetJobRequisitionForApproval(@resid)",
				new
				{
					resid = request.ResourceId.HasValue ? request.ResourceId: UserSession.UserId
				});
		}


		/// <summary>
		/// The general approve of a post.
		/// (Based on the Approve a post Sql object.)
		/// </summary>
		public async Task<bool> Post(FollowUpPurchaseApproveRequest request)
		{
			// Public approval takes the default path, with SkipApprovalNotification false.
			return await PurchaseOrderApprove(request);
		}

		/// <summary>
		/// The general approve of a post. Used internaly
		/// (Based on the Approve a post Sql object.)
		/// </summary>
		public async Task<bool> Post(FollowUpPurchaseApproveInternalRequest request)
		{
			// Callers from outside the process are refused with a server exception.
			if (!this.Request.IsInProcessRequest())
				throw new WorkBookServerException("The request 'FollowUpPurchaseApproveInternalRequest' is only for internal use.");

			// Only the id is copied into a new approve request. A null SkipApprovalNotification
			// becomes true, so notifications are skipped unless the caller passes false.
			return await PurchaseOrderApprove(new FollowUpPurchaseApproveRequest() { Id = request.Id }, request.SkipApprovalNotification ?? true);
		}

		/// <summary>
		/// Approves a purchase order through one of two paths, set by ApprovalPhasesRequired, and
		/// commits. It returns early while approvers are still pending, unless _isInternalRequest
		/// is set. Otherwise it raises the approved event, tidies the follow-up conversation,
		/// comments, adds job people and broadcasts.
		/// </summary>
		private async Task<bool> PurchaseOrderApprove(FollowUpPurchaseApproveRequest request, bool SkipApprovalNotification = false)
		{
					PurchaseOrder po = await Db.SingleByIdAsync<PurchaseOrder>(request.Id, HttpRequest.GetCancellationToken());
					// With zero required phases, the whole order is approved by JobReqApprove, but
					// only after every active approver has approved.
					if (po.ApprovalPhasesRequired == 0)
					{
						// An approver counts as outstanding when it is not deleted, not rejected,
						// not outside the approval flow and has no ApproveDate.
						if (await Db.ExistsAsync<PurchaseOrderApprover>(x => x.PurchaseId == request.Id
							&& x.ApproveDate == null
							&& x.Deleted != true && x.RejectDate == null
							&& x.NoApprovalFlow != true, HttpRequest.GetCancellationToken()))
						{
							throw MessageException(MessageEnum.ApprovalProcessNotAllApproved);
						}

						using (IDbCommand proc = Db.SqlProc("JobReqApprove", new
						{
							UID = UserSession.UserId,
							ID = request.Id
						}))
						{
							await proc.ExecuteNonQueryAsync(HttpRequest.GetCancellationToken());
						}
					}
					else
					{
						// With phases, one outstanding approver in the current phase is chosen
						// whose AccOrder is above the lowest AccOrder already approved in that
						// phase. With approved orders 1 and 3, the approver must have AccOrder
						// above 1. With none approved, FirstOrDefault yields the default value.
						PurchaseOrderApprover approverAcc = await Db.SingleAsync<PurchaseOrderApprover>(x => x.PurchaseId == request.Id
							&& x.ApprovalPhaseId == po.ApprovalPhasesRequired
							&& x.ApproveDate == null
							&& x.Deleted != true && x.RejectDate == null
							&& x.NoApprovalFlow != true
							&& x.AccOrder > (Db.Select<PurchaseOrderApprover>(y => y.PurchaseId == request.Id
							&& y.ApprovalPhaseId == po.ApprovalPhasesRequired
							&& y.ApproveDate != null
							&& y.RejectDate == null
							&& y.NoApprovalFlow != true).OrderBy(z => z.AccOrder).Select(y => y.AccOrder).FirstOrDefault()), HttpRequest.GetCancellationToken());
						// The chosen approver gets the current local time as ApproveDate. No row
						// means nothing is saved and the flow still continues.
						if (approverAcc != null)
						{
							approverAcc.ApproveDate = DateTime.Now;
							await Db.SaveAsync(approverAcc, HttpRequest.GetCancellationToken());
						}
					}
					((IHasTransaction)this).CommitTransaction();

					// The same outstanding-approver test runs after commit. Approvers still
					// pending end a non-internal request here, before the approved event is
					// raised.
					if (await Db.ExistsAsync<PurchaseOrderApprover>(x => x.PurchaseId == request.Id
						&& x.ApproveDate == null
						&& x.Deleted != true && x.RejectDate == null
						&& x.NoApprovalFlow != true, HttpRequest.GetCancellationToken()))
					{
						if (!_isInternalRequest)
							return true;
					}

					// Raises the approved event with SAP sending enabled and the stop check
					// skipped, passing through the notification flag.
					await ResolveAsync<bool>(new SetPurchaseOrderApprovedEventRequest() { Id = request.Id, SkipApprovalNotification = SkipApprovalNotification, SkipSendSapOrder = false, SkipStopCheck = true }, HttpMethods.Post);

					ConversationDTO conversation = null;

					// Follow-up tidying runs only while the order's status is still PENDING after
					// the approved event.
					if (await Db.ExistsAsync<PurchaseOrder>(x => x.Id == request.Id && x.Status == (int)PurchaseOrderStatus.PENDING))
					{
						// An empty purchase order approval list for the caller closes their
						// purchase order approval follow-up conversation, the same way as in the
						// invoice reject.
						if ((await Get(new FollowUpPurchase()
							{
								ResourceId = UserSession.UserId
							})).Count == 0)
						{
							conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
								{
									ReferenceId = null,
									ReferenceType = (int)ConversationReferenceType.PurchaseOrderApprovalFollowup
								}
							, HttpMethods.Get);

							if (conversation != null)
							{
								SendToUser(UserSession.UserId, ChannelEnum.ConversationApprovalNotification, conversation.Id);
								SendToUser(UserSession.UserId, ChannelEnum.ApprovalsUpdated, new
								{
									id = request.Id,
									action = "Remove",
									conversationId = conversation.Id,
									referenceType = (int)ConversationReferenceType.PurchaseOrderApprovalFollowup
								});
								await ResolveAsync(new RemoveConversationRequest
								{
									ConversationId = conversation.Id,
									ResourceId = UserSession.UserId
								}, HttpMethods.Post);
							}
						}
					}

					// The message text comes from ConversationPurchaseOrderRejected, with the same
					// ¤T1¤ replacement and optional comment suffix as the reject paths.
					Resource ResourceInfo = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId, HttpRequest.GetCancellationToken());

					string message = GetMessage(MessageEnum.ConversationPurchaseOrderRejected)
						.Replace("¤T1¤", ResourceInfo.Name + " @" + ResourceInfo.Initials);

					if (!string.IsNullOrEmpty(request.Comment)) message += ": " + request.Comment;

					// Looks up the conversation tied to this purchase order id.
					ConversationDTO conversationInformation = await ResolveAsync<ConversationDTO>(new ConversationRequest()
					{
						ReferenceId = request.Id,
						ReferenceType = (int)ConversationReferenceType.PO
					}, HttpMethods.Get);
					
					// Reloaded after the approval so the broadcast status below is current.
					PurchaseOrder purchaseorder = await Db.SingleByIdAsync<PurchaseOrder>(request.Id, HttpRequest.GetCancellationToken());
					// A conversation is created only when none exists and the order was found; in
					// the else branch the existing conversation gets a private comment.
					if (conversationInformation == null)
					{
						if (purchaseorder != null)
						{
							FullConversationDTOVisualization newConv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
							{
								Comment = message,
								PrivateComment = true,
								JobId = purchaseorder.JobId,
								ReferenceId = request.Id,
								ReferenceType = (int)ConversationReferenceType.PO,
								AutomatedComment = true
							}, HttpMethods.Put);
							
							conversationInformation = new ConversationDTO
							{
								CreateDate = newConv.Conversation.CreateDate,
								CreateResourceId = newConv.Conversation.CreateResourceId,
								GroupId = newConv.Conversation.GroupId,
								Id = newConv.Id,
								ReferenceId = newConv.ReferenceId,
								ReferenceType = (int)ConversationReferenceType.PO,
								IsDraft = newConv.Conversation.IsDraft,
								IsPrivate = newConv.Conversation.IsPrivate,
								JobId = newConv.Conversation.JobId,
								LastCommentId = newConv.Conversation.LastCommentId,
								LastPublicCommentId = newConv.Conversation.LastPublicCommentId,
								Locked = newConv.Conversation.Locked,
								ParentResourceId = newConv.Conversation.ParentResourceId,
								Pinned = newConv.Conversation.Pinned
							};
						}
					}
					else
					{
						await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
						{
							ConversationId = conversationInformation.Id,
							IsPrivate = true,
							Text = message,
							HTML = "",
							AutoInserted = true
						}, HttpMethods.Put);
					}

					// Reads the job's three people columns for the order's job, as the invoice
					// reject does.
					Job jobInformation = await Db.SingleAsync<Job>(Db.From<Job>()
						.Where(x => x.Id == purchaseorder.JobId)
						.Select(x => new
						{
							x.FinanceManagerEmployeeId,
							x.JobResponsibleId,
							x.ResponsibleId
						}));
					

					HashSet<int> resources = new HashSet<int>();
					if (jobInformation.FinanceManagerEmployeeId.HasValue)
						resources.Add(jobInformation.FinanceManagerEmployeeId.Value);
					
					resources.Add(jobInformation.ResponsibleId);
					resources.Add(jobInformation.JobResponsibleId);

					

					await ResolveAsync(new ConversationAddResourcesRequest()
					{
						ConversationId = conversationInformation.Id,
						ResourceIds = resources.ToList()
					}, HttpMethods.Put);
					
					// Sends the order's updated status, then an approvers update carrying the
					// request's ResourceId, or the caller's id when it is null.
					SendToChannel(ChannelEnum.PurchaseOrderUpdated, new
					{
						id = request.Id,
						jobId = purchaseorder.JobId,
						status = purchaseorder.Status,
						action = "Update"
					});
					SendToChannel("JobPurchaseOrderApproversUpdate", new
					{
						jobId = purchaseorder.JobId,
						purchaseOrderId = purchaseorder.Id,
						resouceId = request.ResourceId.GetValueOrDefault(UserSession.UserId),
						action = "Update"
					});
					
					return true;
		}

		/// <summary>
		/// The general reject of a post.
		/// (Based on the Reject a post Sql object.)
		/// </summary>
		public async Task<bool> Post(FollowUpPurchaseRejectRequest request)
		{
			bool ret = true;

			// ResourceId defaults to the caller when the request leaves it null.
			using (IDbCommand proc = Db.SqlProc("JobReqReject", new { UID = UserSession.UserId, ID = request.Id, Comment = request.Comment, ResourceId = request.ResourceId.HasValue ? request.ResourceId : UserSession.UserId }))
			{
				await proc.ExecuteNonQueryAsync();
			}

			ConversationDTO conversation = null;

			// The reject runs first, so the caller's approval list is read after the change; when
			// it is empty the follow-up conversation is looked up by type alone, with ReferenceId
			// left unset.
			if ((await Get(new FollowUpPurchase()
				{
					ResourceId = UserSession.UserId
				})).Count == 0)
			{
				conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
					{
						ReferenceType = (int)ConversationReferenceType.PurchaseOrderApprovalFollowup
					}
				, HttpMethods.Get);

				if (conversation != null)
				{
					SendToUser(UserSession.UserId, ChannelEnum.ConversationApprovalNotification, conversation.Id);
					SendToUser(UserSession.UserId, ChannelEnum.ApprovalsUpdated, new
					{
						id = request.Id,
						action = "Remove",
						conversationId = conversation.Id,
						referenceType = (int)ConversationReferenceType.PurchaseOrderApprovalFollowup
					});
					await ResolveAsync(new RemoveConversationRequest
					{
						ConversationId = conversation.Id,
						ResourceId = UserSession.UserId
					}, HttpMethods.Post);
				}
			}


			Resource ResourceInfo = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);

			string message = GetMessage(MessageEnum.ConversationPurchaseOrderRejected)
				.Replace("¤T1¤", ResourceInfo.Name + " @" + ResourceInfo.Initials);


			if (!string.IsNullOrEmpty(request.Comment)) message += ": " + request.Comment;


			ConversationDTO conversationInformation = await ResolveAsync<ConversationDTO>(new ConversationRequest()
			{
				ReferenceId = request.Id,
				ReferenceType = (int)ConversationReferenceType.PO
			}, HttpMethods.Get);
			
			// The order is read after the reject procedure, so the status sent below is the
			// rejected state.
			PurchaseOrder po = await Db.SingleByIdAsync<PurchaseOrder>(request.Id);

			PurchaseOrder purchaseorder = po;
			// A new conversation is created only when none exists and the order was found.
			if (conversationInformation == null && purchaseorder != null)
			{
				FullConversationDTOVisualization newConv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
				{
					Comment = message,
					PrivateComment = true,
					JobId = purchaseorder.JobId,
					ReferenceId = request.Id,
					ReferenceType = (int)ConversationReferenceType.PO,
					AutomatedComment = true
				}, HttpMethods.Put);
				
				conversationInformation =  new ConversationDTO
				{
					CreateDate = newConv.Conversation.CreateDate,
					CreateResourceId = newConv.Conversation.CreateResourceId,
					GroupId = newConv.Conversation.GroupId,
					Id = newConv.Id,
					ReferenceId = newConv.ReferenceId,
					ReferenceType = (int)ConversationReferenceType.PO,
					IsDraft = newConv.Conversation.IsDraft,
					IsPrivate = newConv.Conversation.IsPrivate,
					JobId = newConv.Conversation.JobId,
					LastCommentId = newConv.Conversation.LastCommentId,
					LastPublicCommentId = newConv.Conversation.LastPublicCommentId,
					Locked = newConv.Conversation.Locked,
					ParentResourceId = newConv.Conversation.ParentResourceId,
					Pinned = newConv.Conversation.Pinned
				};
			}
			else
			{
				await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
				{
					ConversationId = conversationInformation.Id,
					IsPrivate = true,
					Text = message,
					HTML = "",
					AutoInserted = true
				}, HttpMethods.Put);
			}

			// Gathers the finance manager and both responsible ids for the order's job and adds
			// them to the conversation.
			Job jobInformation = await Db.SingleAsync<Job>(Db.From<Job>()
				.Where(x => x.Id == purchaseorder.JobId)
				.Select(x => new
				{
					x.FinanceManagerEmployeeId,
					x.JobResponsibleId,
					x.ResponsibleId
				}));
			HashSet<int> resources = new HashSet<int>();
			if (jobInformation.FinanceManagerEmployeeId.HasValue)
				resources.Add(jobInformation.FinanceManagerEmployeeId.Value);
			
			resources.Add(jobInformation.ResponsibleId);
			resources.Add(jobInformation.JobResponsibleId);

			

			await ResolveAsync(new ConversationAddResourcesRequest()
			{
				ConversationId = conversationInformation.Id,
				ResourceIds = resources.ToList()
			}, HttpMethods.Put);
			
			SendToChannel(ChannelEnum.PurchaseOrderUpdated, new
			{
				id = request.Id,
				jobId = purchaseorder.JobId,
				status = purchaseorder.Status,
				action = "Update"
			 });
			SendToChannel("JobPurchaseOrderApproversUpdate", new
			{
				jobId = purchaseorder.JobId,
				purchaseOrderId = purchaseorder.Id,
				resouceId = request.ResourceId.GetValueOrDefault(UserSession.UserId),
				action = "Update"
			});

			return ret;
		}

		/// <summary>
		/// Add an approver person to a specific post.
		/// (Based on the Add your username to a post as approver Sql object.)
		/// </summary>
		public async Task<int> Post(FollowUpPurchaseAddApproverRequest request)
		{
			// Adds an approver to a purchase order and returns the first column of the procedure
			// result; unlike the invoice version, no checks or events run here.
			return await Db.SqlScalarAsync<int>("exec JobReqApproverAdd @UID, @ReqId, @ResourceID", new
			{
				UID = UserSession.UserId,
				ReqId = request.Id,
				ResourceID = request.ResourceId
			});
		}

		/// <summary>
		/// Get all the post approvers.
		/// (Based on the Get all the people that are signed up as approver Sql object.)
		/// </summary>
		public async Task<List<GetPurchaseOrdersApproversListDTO>> Get(FollowUpPurchaseApprovers request)
		{
			// Lists the approvers of one purchase order from the table function.
			return await Db.SelectAsync<GetPurchaseOrdersApproversListDTO>("select * from dbo.GetJobRequisitionApproverList(@reqid)", new
			{
				reqid = request.Id
			});
		}

		#endregion
		
		#region Task Completion
		/// <summary>
		/// Gets a list of tasks which requires approval of completion
		/// </summary>
		public async Task<List<FollowUpTaskCompletionListDTO>> Get(FollowupTaskCompletionListRequest request)
		{
			// When TaskDoneApprovalShowOnlyOwn is 1, the list may only be read for the caller's
			// own id, so a null ResourceId or another user's id throws.
			if (GetSystemVariable<int>(SystemVariableEnum.TaskDoneApprovalShowOnlyOwn) == 1)
			{
				if (request.ResourceId == null || request.ResourceId != UserSession.UserId)
					throw MessageException(MessageEnum.TaskDoneApprovalList_InvalidResourceIdForSystemVariableRestriction);
			}
			
			// The requested ResourceId is passed as UID, so this list is per resource rather than
			// always per caller.
			using (IDbCommand proc = Db.SqlProc("TaskDoneApprovalList", new {UID = request.ResourceId}))
			{
				return await proc.ConvertToListAsync<FollowUpTaskCompletionListDTO>();
			}
		}
		
		/// <summary>
		/// Approve a task in the client
		/// </summary>
		public async Task<bool> Post(FollowupTaskCompletionApproveRequest request)
		{
			// Wraps the single request in a one-element array and passes it to the array overload.
			return await Post(new[] {request});
		}

		/// <summary>
		/// Approve a task in the client
		/// </summary>
		public async Task<bool> Post(FollowupTaskCompletionApproveRequest[] requests)
		{
			// Reuse one connection
			ReuseConnection();
			
			// The return value becomes true only if at least one request has a null or false
			// SkipListCheck.
			bool ret = false;
			// A null array throws, while an empty array returns false without touching the
			// database.
			if (requests == null)
				throw new ArgumentNullException("requests");

			if (requests.Length == 0)
				return ret;

			// The system variable is read once and sent to every TaskDoneApprove call as
			// SkipApprovalCheck.
			bool preventCompletion = GetSystemVariable<bool>(SystemVariableEnum.TaskDoneApprovalAdvanced);
			
			for (int i = 0; i < requests.Length; i++)
			{
				// Each task is approved in its own CreateTransactionAsync call, and each call is
				// awaited before the next index is used.
				await CreateTransactionAsync(async () =>
				{
					using (IDbCommand proc = Db.SqlProc("TaskDoneApprove", new
					{
						UID = UserSession.UserId,
						ID = requests[i].Id,
						SkipApprovalCheck = preventCompletion
					}))
					{
						await proc.ExecuteNonQueryAsync(HttpRequest.GetCancellationToken());
						if (requests[i].SkipListCheck == null || requests[i].SkipListCheck == false)
							ret = true;
					}
				});
			}

			// The follow-up conversation is checked only if at least one request has a null or
			// false SkipListCheck, so a batch where every request sets it to true skips all
			// conversation work.
			if (Array.Exists(requests, x=>x.SkipListCheck == null || x.SkipListCheck == false))
			{
				// An empty completion list for the caller closes their task completion follow-up
				// conversation.
				if ((await Get(new FollowupTaskCompletionListRequest
				{
					ResourceId = UserSession.UserId
				})).Count == 0)
				{
					ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
						{
							ReferenceType = (int)ConversationReferenceType.TaskCompletionApprovalFollowup,
							ReferenceId = null
						}
						,HttpMethods.Get);

					if (conversation != null)
					{
						SendToUser(UserSession.UserId, ChannelEnum.ConversationApprovalNotification, conversation.Id);
						// A Remove event is sent for every task in the batch, including those with
						// SkipListCheck set.
						for (int z = 0; z < requests.Length; z++)
						{
							SendToUser(UserSession.UserId, ChannelEnum.ApprovalsUpdated, new
								{
									id = requests[z].Id,
									action = "Remove",
									conversationId = conversation.Id,
									referenceType = (int)ConversationReferenceType.TaskCompletionApprovalFollowup
								});
						}

						await ResolveAsync(new RemoveConversationRequest
						{
							ConversationId = conversation.Id,
							ResourceId = UserSession.UserId
						}, HttpMethods.Post);
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Reject a task in the client
		/// </summary>
		public async Task<bool> Post(FollowupTaskCompletionRejectRequest request)
		{
			// Wraps the single reject request in a one-element array and passes it to the Post
			// overload that accepts an array.
			return await Post(new[] {request});
		}
		#endregion
	}
}
