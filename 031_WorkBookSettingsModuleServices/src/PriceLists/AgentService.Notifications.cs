/*
 * Handles the agent notification settings requests and agent setup. Five role-restricted Post
 * handlers forward to ConversationsAndNotificationsSetupGeneralExecuteAsync, each with its own
 * numeric code. The setup-active handler checks settings access, validates the reference type and
 * calls a stored procedure. Get reads agent logs in a date window and loads each log's details.
 * AfterInsertAsync builds an agent from its setup, copies the setup's parameters and schedules,
 * adds a default schedule when none exist, and then runs an initialization procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Agent;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Settings.Module.Services.PriceLists
{
	[Authenticate]
	[RequiresAnyRole("Employee", "Agent")]
	public partial class AgentService : WorkBookService
	{
		#region Agent Notifications

		/// <summary>
		/// The five handlers below all require role "2" and differ only in the code they pass, 1
		/// through 5; only code 1 carries the request's reference type, the rest pass null.
		/// </summary>
		[RequiredRole("2")]
		public async Task<Boolean> Post(ConversationsAndNotificationsRunCurrentNotificationProcessRequest request)
		{
			return await ConversationsAndNotificationsSetupGeneralExecuteAsync(1, request.ReferenceType);
		}

		[RequiredRole("2")]
		public async Task<Boolean> Post(ConversationsAndNotificationsRunAllNotificationProcessesRequest request)
		{
			return await ConversationsAndNotificationsSetupGeneralExecuteAsync(2, null);
		}

		[RequiredRole("2")]
		public async Task<Boolean> Post(ConversationsAndNotificationsRemoveWarningsDayRequest request)
		{
			return await ConversationsAndNotificationsSetupGeneralExecuteAsync(3, null);
		}

		[RequiredRole("2")]
		public async Task<Boolean> Post(ConversationsAndNotificationsRemoveWarningsWeekRequest request)
		{
			return await ConversationsAndNotificationsSetupGeneralExecuteAsync(4, null);
		}

		[RequiredRole("2")]
		public async Task<Boolean> Post(ConversationsAndNotificationsRemoveAllWarningsRequest request)
		{
			return await ConversationsAndNotificationsSetupGeneralExecuteAsync(5, null);
		}

		public async Task<Boolean> Post(ConversationsAndNotificationsSetupActiveRequest request)
		{
			// Access is checked before validation, so a caller without settings access is refused
			// even when the reference type is invalid.
			await CheckAccessToSettings((int?)null, true);
			// Zero and negative reference types are rejected, with the field name as the exception
			// message.
			if (request.ReferenceType <= 0)
			{
				throw new WorkBookServerException("ReferenceType");
			}

			var userId = UserSession.UserId;
			var referenceType = request.ReferenceType;
			var activate = request.Activate;

			// The procedure receives the session user id together with the reference type and
			// activation flag.
			using (var sp = Db.SqlProc("NotifcationSetupExecute", new { UserId = userId, ReferenceType = referenceType, Active = activate }))
			{
				await sp.ExecuteNonQueryAsync();
			}

			// True is returned once the procedure completes; any failure from it propagates as an
			// exception instead.
			return true;
		}

		#endregion

		#region private methods 

		/// <summary>
		/// Forwards to the base overload with an empty argument array, so the message takes no
		/// format arguments.
		/// </summary>
		private String GetMessage(MessageEnum x)
		{
			return base.GetMessage(x, Array.Empty<string>());
		}

		#endregion

		#region Get

		public async Task<List<AgentLogVisualization>> Get(AgentLogRequest request)
		{
			var list = new List<AgentLogVisualization>();

			// Both date bounds are inclusive.
			var source = await Db.SelectAsync(Db.From<AgentLog>()
				.Where(x => x.AgentId == request.AgentId && x.LogDateUtc >= request.FromDateUtc && x.LogDateUtc <= request.ToDateUtc));

			for (int i = 0; i < source.Count; i++)
			{
				var sourceLog = source[i];

				// Runs one query per log row, and ordering by Seq keeps the detail lines in
				// sequence.
				var details = (await Db.SelectAsync(Db.From<AgentLogDetail>()
					.Where(x => x.AgentLogId == sourceLog.Id)
					.OrderBy(x => x.Seq))).Select(x => x.Detail).ToList();
			}

			return list;
		}

		#endregion

		#region Insert

		public async Task AfterInsertAsync(Agent targetAgent, AgentInsertRequest request)
		{
			var agentSetup = await Db.SingleByIdAsync<AgentSetup>(request.AgentSetupId);

			var agent = new Agent
			{
				AgentSetupId = request.AgentSetupId,
				AgentName = agentSetup.Name,
				EmailNoticeType = 1,
				EmailNoticeTo = UserSession.Email,
				ExpiryDate = agentSetup.ExpiryDate,
				TestMode = true,
				TestEmail = UserSession.Email
			};

			// With selectIdentity the insert returns the new key, which the parameter and schedule
			// rows below need.
			var agentId = (int)await Db.InsertAsync(agent, selectIdentity: true);

			var agentSetupParameters = await Db.SelectAsync(Db.From<AgentSetupParameter>()
				.Where(x => x.AgentSetupId == request.AgentSetupId));

			var parameters = new List<AgentParameter>();

			// Each setup parameter is copied, with its number and value, onto the new agent id.
			foreach (var setup in agentSetupParameters)
			{
				var parameter = new AgentParameter
				{
					AgentId = agentId,
					ParameterNo = setup.ParameterNo,
					ParameterValue = setup.ParameterValue
				};

				parameters.Add(parameter);
			}

			await Db.BulkInsertAsync(parameters);

			var agentSetupSchedules = await Db.SelectAsync(Db.From<AgentSetupSchedule>()
				.Where(x => x.AgentSetupId == request.AgentSetupId));

			foreach (var agentSetupSchedule in agentSetupSchedules)
			{
				// A null NextRunDate falls back to local now, and the value is converted from
				// local time to UTC. For example, local 14:00 in UTC+2 becomes 12:00 UTC. A
				// missing repeat level defaults to 9 and a missing interval to 1.
				await Put(new AgentScheduleInsertRequest
				{
					AgentId = agentId,
					NextRunDate = TimeZoneInfo.ConvertTimeToUtc(agentSetupSchedule.NextRunDate ?? DateTime.Now, TimeZoneInfo.Local),
					RepeatLevel = agentSetupSchedule.RepeatLevel ?? 9,
					RepeatInterval = agentSetupSchedule.RepeatInterval ?? 1,
					Active = agentSetupSchedule.Active
				});
			}

			var exists = await Db.ExistsAsync<AgentSchedule>(x => x.AgentId == agentId);

			// When no schedule row exists for the agent, a default active schedule is added. It
			// starts six hours from now with repeat level 4 and interval 1.
			if (!exists)
			{
				await Put(new AgentScheduleInsertRequest
				{
					AgentId = agentId,
					NextRunDate = DateTime.UtcNow.AddHours(6),
					RepeatLevel = 4,
					RepeatInterval = 1,
					Active = true
				});
			}

			// Initialization runs last, after the agent, its parameters and its schedules exist.
			using (var sp = Db.SqlProc("AgentSetupInitialize", new { UserId = UserSession.UserId }))
			{
				await sp.ExecuteNonQueryAsync();
			}
		}

		#endregion
	}
}
