/*
 * Serves lookups and edits for several kinds of workbook objects. The icon lookup splits the
 * incoming requests by reference type, runs one SQL query per type with the ids passed as a table
 * parameter, and joins the rows into one list. The external page fetch checks the URL, then
 * connects through a callback that resolves the host itself and dials only an address that
 * IsPublicAddress accepts. Material type and group writes call stored procedures and then re-read
 * the saved row. The merge reads the affected customers before merging so it can notify them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.ReturnTypes;

namespace WorkBook.Core.Module.Services
{
	public partial class CoreService : WorkBookService
	{
		/// <summary>
		/// Results come in a fixed order: tasks, then jobs, then resources, then all other types.
		/// Requests without a ReferenceId are ignored, so an empty array or one with no ids returns
		/// an empty list without touching the database.
		/// </summary>
		public async Task<List<ObjectReferenceIconColorSchemeSVGDTO>> Get(IconAndColorRequest[] requests)
		{
			var result = new List<ObjectReferenceIconColorSchemeSVGDTO>();
			// The Any check keeps the query from running when no task ids exist; the Where at the
			// parameter uses the same test, so the two agree.
			if (requests.Any(x => x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Task && x.ReferenceId.HasValue))
			{
				await Db.Exec(async (command) =>
					{
						// For a task with no TicketTypeId and TColourID 5, BaseIcon is 'BaseTask'
						// and TypeId is 5. The tooltip is the color or ticket type name, a CR/LF,
						// then the status text. The status text is used only while the job status
						// is below 4 and the plan is active, or when TStatus is 3; otherwise the
						// tooltip shows 'Closed'.
						command.CommandText = @"SELECT	1 AS RefType, Task.TaskId AS RefId,
	                                        	CASE WHEN Task.TicketTypeId IS NULL THEN 'BaseTask' ELSE 'BaseTicket' END AS BaseIcon,
	                                        	CASE WHEN Task.TicketTypeId IS NULL THEN ISNULL(SysTaskColor.HTMLColor, '#C70091')
	                                        		ELSE ISNULL(TicketIcon.HTMLColor, '#C70091')
	                                        	END AS BackgroundColor,
	                                        	CASE WHEN Task.TicketTypeId IS NULL THEN ISNULL(SysTaskColor.ColorName, '#C70091') ELSE ISNULL(TicketType.TicketTypeName, '#C70091') END 
	                                        	+ NCHAR(13)+NCHAR(10) 
	                                        	+ CASE WHEN (Job.JobStatusID < 4 AND JobPlan.IsActive = 1) OR Task.TStatus = 3 THEN ISNULL(wbEnum.EnumDesc,'') 
	                                        	  ELSE 'Closed' 
	                                        	  END
	                                        	AS ToolTipText,
	                                        	ISNULL(Task.TicketTypeId, Task.TColourID) AS TypeId
	                                        FROM	Task 
                                                INNER JOIN #@Ids AS Ids
                                                    ON Task.TaskId = Ids.IDValue
	                                        	INNER JOIN JobPlan 
	                                        		ON Task.PlanId = JobPlan.PlanId
	                                        	INNER JOIN Job 
	                                        		ON JobPlan.JobId = Job.JobID
	                                        	LEFT JOIN TicketType 
	                                        		ON Task.TicketTypeId = TicketType.TicketTypeId
	                                        	LEFT JOIN TicketIcon 
	                                        		ON TicketType.TicketIconId = TicketIcon.TicketIconId
	                                        	LEFT JOIN SysTaskColor  
	                                        		ON SysTaskColor.ColorId = task.TColourID
	                                        	LEFT JOIN wbEnum 
	                                        		ON wbEnum.EnumVal = Task.TStatus AND wbEnum.EnumHdrId = 118";
						command.Parameters.Add(
							WBIds.CreateUniqueIdsSqlParameter("@Ids",
								requests.Where(x => x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Task && x.ReferenceId.HasValue).Select(x => x.ReferenceId.Value)));
						result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
					}
				);
			}
			if (requests.Any(x => x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Job && x.ReferenceId.HasValue))
			{
				await Db.Exec(async (command) =>
					{
						// Color and tooltip come from the wbEnum row matching the job's status
						// under header 33. If no such row exists, the color falls back to the
						// literal and the tooltip is null.
						command.CommandText = @"SELECT	2 RefType, Job.JobID RefId,
                                			'BaseJob' AS BaseIcon, 
                                			ISNULL(wbEnum.ValCd, '#00d400') AS BackgroundColor,
                                			wbEnum.EnumName AS ToolTipText,
                                			Job.JobStatusID AS TypeId
                                    	FROM	Job  
                                            INNER JOIN #@Ids AS Ids
                                                ON Job.JobID = Ids.IDValue
                                			LEFT JOIN RessProjekter 
                                				ON Job.ProjektID = RessProjekter.ProjektID
                                			LEFT JOIN Cust 
                                				ON Cust.custid = RessProjekter.RessID
                                			LEFT JOIN wbEnum  
                                				ON wbEnum.EnumVal = Job.JobStatusID AND wbEnum.EnumHdrId = 33";
						command.Parameters.Add(
							WBIds.CreateUniqueIdsSqlParameter("@Ids",
								requests.Where(x => x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Job && x.ReferenceId.HasValue).Select(x => x.ReferenceId.Value)));
						result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
					}
				);
			}
			if (requests.Any(x => x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Resource && x.ReferenceId.HasValue))
			{
				await Db.Exec(async (command) =>
					{
						// Both icon and color come from the wbEnum row keyed by RessTypeID, each
						// with its own default when no row matches.
						command.CommandText = @"SELECT	4 RefType, Ress.RessID RefId,
                                      			ISNULL(wbEnum.ValText, 'BaseResource') AS BaseIcon, 
                                      			ISNULL(wbEnum.ValCd, '#005c94') AS BackgroundColor,
                                      			wbEnum.EnumName AS ToolTipText,
                                      			Ress.RessTypeID AS TypeId
                                      	FROM	Ress
                                                INNER JOIN #@Ids AS Ids
                                                    ON Ress.RessID = Ids.IDValue
                                      			LEFT JOIN wbEnum  
                                                    ON wbEnum.EnumVal = Ress.RessTypeID AND wbEnum.EnumHdrId = 111";
						command.Parameters.Add(
							WBIds.CreateUniqueIdsSqlParameter("@Ids",
								requests.Where(x => x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Resource && x.ReferenceId.HasValue).Select(x => x.ReferenceId.Value)));
						result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
					}
				);
			}


			// ReferenceType is nullable, so a null type fails both tests and the request is
			// skipped. This is a deferred query, so it is evaluated once by Any and again when the
			// parameter is built.
			var remaningIds = requests.Where(x => ((int?)x.ReferenceType > 4 || x.ReferenceType == (int)WorkbookObjectRefTypeReturn.Other) && x.ReferenceId.HasValue);
			if (remaningIds.Any())
			{
				await Db.Exec(async (command) =>
					{
						// Rows are matched on the pair of conversation id and ref type, not the id
						// alone. The WHERE drops types 1, 2 and 4 even if they were sent. The
						// stored HTMLColor has no '#', so one is prepended; for example, 'ff0000'
						// becomes '#ff0000'.
						command.CommandText = @"SELECT	c.RefType, c.ConversationId AS RefId, 
	                                    		ISNULL(o.BaseIcon, 'BaseConversation') AS BaseIcon, 
	                                    		'#'+ISNULL(o.HTMLColor,  '00b300') AS BackgroundColor,
	                                    		'Simple conversation' AS ToolTipText,
	                                    		3 AS TypeId
	                                    	FROM	Conversations c  
                                                INNER JOIN #@Ids AS Ids
                                                    ON c.ConversationId = Ids.Id1 AND c.RefType = Ids.Id2
                                                LEFT JOIN ObjectReference o 
                                                    ON c.RefType = o.ReferenceType
	                                    	WHERE	c.RefType NOT IN(1,2,4)";
						// Each pair becomes Id1 = ReferenceId and Id2 = ReferenceType, matching
						// the Id1/Id2 join columns above.
						command.Parameters.Add(
							WBIds.CreateMultiUniqueIdsSqlParameter("@Ids",
								remaningIds.Select(x => new WBMultiIds((int)x.ReferenceId.Value, (int)x.ReferenceType.Value))));
						result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
					}
				);
			}

			return result;
		}

		public async Task<string> Get(GetExternalPageRequest request)
		{
			if (!Uri.TryCreate(request.Url?.ToString(), UriKind.Absolute, out var uri)
				|| (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
			{
				throw new ArgumentException("The URL must be an absolute http or https address.", nameof(request));
			}

			// With the proxy off, every connection goes through ConnectToPublicAddressAsync. A
			// proxy would connect on its own and skip the address check.
			using var handler = new SocketsHttpHandler
			{
				UseProxy = false,
				ConnectCallback = ConnectToPublicAddressAsync
			};
			// A new handler and client are made and disposed on every call, so no connections are
			// reused between requests.
			using var client = new HttpClient(handler);
			return await client.GetStringAsync(uri);
		}

		/// <summary>
		/// The host is resolved here rather than by the handler, so the checked address is the one
		/// actually dialled. Only the first public address is tried; if none of the resolved
		/// addresses is public, an HttpRequestException is thrown before connecting.
		/// </summary>
		private static async ValueTask<System.IO.Stream> ConnectToPublicAddressAsync(SocketsHttpConnectionContext context, CancellationToken cancellationToken)
		{
			var addresses = await Dns.GetHostAddressesAsync(context.DnsEndPoint.Host, cancellationToken);
			var address = addresses.FirstOrDefault(IsPublicAddress)
				?? throw new HttpRequestException("The host does not resolve to a public address.");

			var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
			try
			{
				await socket.ConnectAsync(new IPEndPoint(address, context.DnsEndPoint.Port), cancellationToken);
				// ownsSocket makes disposing the stream close the socket. Until the stream exists
				// nothing owns the socket, so the catch disposes it before rethrowing.
				return new NetworkStream(socket, ownsSocket: true);
			}
			catch
			{
				socket.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Returns false for private, loopback, link-local, multicast and similar non-routable
		/// ranges. Every other address counts as public.
		/// </summary>
		internal static bool IsPublicAddress(IPAddress address)
		{
			if (address.IsIPv4MappedToIPv6)
			{
				address = address.MapToIPv4();
			}

			if (address.AddressFamily == AddressFamily.InterNetwork)
			{
				var b = address.GetAddressBytes();
				return !(b[0] == 0 || b[0] == 10 || b[0] == 127 || b[0] >= 224
					|| (b[0] == 100 && b[1] >= 64 && b[1] <= 127)
					|| (b[0] == 169 && b[1] == 254)
					|| (b[0] == 172 && b[1] >= 16 && b[1] <= 31)
					|| (b[0] == 192 && b[1] == 168));
			}

			// IPv6 rejects loopback, the unspecified address ::, link-local, site-local, multicast
			// and unique-local addresses.
			return !(IPAddress.IsLoopback(address) || address.Equals(IPAddress.IPv6Any)
				|| address.IsIPv6LinkLocal || address.IsIPv6SiteLocal
				|| address.IsIPv6Multicast || address.IsIPv6UniqueLocal);
		}

		/// <summary>
		/// When both filters are set they combine with AND; when neither is set, all rows are
		/// returned.
		/// </summary>
		public async Task<List<MaterialTypedDTO>> Get(MaterialTypesRequest request)
		{
			var query = Db.From<MaterialTypedDTO>();
			if (request.Active.HasValue)
			{
				query.Where(x => x.Active == request.Active);
			}

			if (request.MaterialTypeId.HasValue)
			{
				// Type is cast to int to compare with the numeric MaterialTypeId from the request.
				query.Where(x => (int)x.Type == request.MaterialTypeId);
			}
			return await Db.SelectAsync(query);
		}

		public Task<MaterialTypedDTO> Get(MaterialTypeRequest request)
		{
			return Db.SingleAsync<MaterialTypedDTO>(x => x.Id == request.Id);
		}

		/// <summary>
		/// Save all material setup changes.
		/// </summary>
		/// <param name="request">The ID of the list on which the status needs to be changed.</param>
		/// <returns>Returns Success or Exception.</returns>
		[RequiredRole("2")]
		public async Task<MaterialTypedDTO> Patch(MaterialTypesPatchRequest request)
		{
			// Role "2" is required; the patch itself is done by _materialTypePatcher.
			return await _materialTypePatcher.Patch(request);
		}

		/// <summary>
		/// Updates the data of a material type list.
		/// </summary>
		/// <param name="request">New object.</param>
		/// <returns>Returns the new material type list if save succeeds.</returns>
		[RequiredRole("2")]
		public async Task<MaterialTypedDTO> Put(MaterialTypesPutRequest request)
		{
			// The property names here become the procedure's parameter names, so renaming one
			// changes which parameter it binds to. AllowEditSystemTypes is always sent as 1.
			var parameter = new
			{
				IDUser = UserSession.UserId,
				AllowEditSystemTypes = 1,
				TypeId = request.Type,
				TypeName = request.Name,
				request.TypeDescribtion,
				request.TypeStart,
				request.LockTypeDate
			};
			int materialTypeId;
			using (var cmd = Db.SqlProc("MatSetupTypeAddEdit", parameter))
			{
				// The procedure returns the id of the added or edited type as a scalar, which the
				// next line uses to re-read the saved row.
				materialTypeId = await cmd.ScalarAsync<int>();
			}
			return await Db.SingleAsync<MaterialTypedDTO>(x => x.Id == materialTypeId);
		}

		/// <summary>
		/// Deletes the selected materials.
		/// </summary>
		/// <param name="request">The material to delete.</param>
		/// <returns>Returns acknowledgment of deletion.</returns>
		[RequiredRole("2")]
		public async Task<bool> Delete(MaterialTypesDeleteRequest request)
		{
			var parameter = new {IDUser = UserSession.UserId, MaterialSystemTypeID = request.Id};

			using (var cmd = Db.SqlProc("MatSetupDel", parameter))
			{
				// The method reports true whenever the procedure finishes without throwing; an
				// error surfaces as an exception, not false.
				await cmd.ExecuteNonQueryAsync();
			}
			return true;
		}

		[RequiredRole("2")]
		public async Task<bool> Post(MaterialTypesMergeRequest request)
		{
			// Customers whose administration fee material is DeleteId are read before the merge
			// runs. This captures the set that referenced the deleted type at that point.
			var customerQuery = Db.From<Customer>();
			customerQuery.Where(x => x.JobAdministrationFeeMaterialId == request.DeleteId);
			customerQuery.Select(x => x.Id);
			var customerIds = await Db.ColumnAsync<int>(customerQuery);

			var parameter = new {IDUser = UserSession.UserId, MaterialSystemTypeID_delete = request.DeleteId, MaterialSystemTypeID_replace = request.ReplaceId};

			using (var cmd = Db.SqlProc("MatSetupTypeMerge", parameter))
			{
				await cmd.ExecuteNonQueryAsync();
			}

			// Each customer is notified twice: once in a single typed batch and once per customer
			// on the named channel. With 3 customers that makes 1 batch send plus 3 named sends;
			// with none, nothing is sent.
			var customerNotifications = customerIds.Select((customerId) => new ResourceUpdatedNotification()
			{
				Id = customerId,
				ResourceType = (int)ObjectReferenceTypeReturn.Customer,
				Type = NotificationType.Updated,
			}).ToList();

			if (customerNotifications.Count > 0)
			{
				SendToChannel(customerNotifications);
			}

			// Notify all connected users.
			foreach (var customerId in customerIds)
			{
				SendToChannel("CustomerUpdated", new { Id = customerId, ResourceType = 3, Type = "Update" });
			}

			return true;
		}

		[RequiredRole("2")]
		public async Task<List<MaterialGroup>> Get(MaterialGroupsRequest request) => await Db.SelectAsync<MaterialGroup>(x => x.Id > 1);

		[RequiredRole("2")]
		public async Task<List<MaterialGroupDataVisualization>> Get(MaterialGroupMaterialsRequest request)
		{
			var parameter = new
			{
				IDUser = UserSession.UserId,
				IDMatGroup = request.Id
			};

			using (var cmd = Db.SqlProc("MaterialGroupMaterielOverview_New", parameter))
			{
				// The procedure's result set is mapped by column name onto
				// MaterialGroupDataVisualization.
				return await cmd.ConvertToListAsync<MaterialGroupDataVisualization>();
			}
		}

		[RequiredRole("2")]
		public async Task<MaterialGroup> Put(MaterialGroupPutRequest request)
		{
			var parameter = new
			{
				IDUser = UserSession.UserId,
				request.Id,
				request.Name,
			};

			// The procedure saves the name for request.Id, and the group is then re-read by that
			// same id to return its stored state.
			using (var cmd = Db.SqlProc("MaterialGroupOverviewSaveMateriel", parameter))
			{
				await cmd.ExecuteNonQueryAsync();
			}

			return await Db.SingleAsync<MaterialGroup>(x => x.Id == request.Id);
		}
	}
}
