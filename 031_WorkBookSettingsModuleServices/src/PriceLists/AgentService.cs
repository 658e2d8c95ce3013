/*
 * Serves reads, creation, edits and deletion of agents and of agent schedules over the database
 * connection `Db`. Agent reads join each agent to its setup row to pick up the setup family.
 * Creating an agent copies the setup's parameters and schedules into new rows in one transaction,
 * then reads the agent back. Schedule inserts from clients arrive in UTC, are turned into server
 * local time, and all inserts go through one internal method that checks the agent and resolves
 * start-time conflicts. Deleting an agent removes its schedules and parameters before the agent
 * row.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Agent;

namespace WorkBook.Settings.Module.Services.PriceLists
{
	[Authenticate]
	[RequiresAnyRole("Employee", "Agent")]
	public partial class AgentService : WorkBookService
	{
		public async Task<AgentVisualization> Get(AgentRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			// The existence check comes first so an unknown id raises the no-such-agent message.
			// If the agent exists but its AgentSetupId matches no setup row, the inner join
			// returns nothing and the method returns null.
			if (!await Db.ExistsAsync<Agent>(x => x.Id == request.Id))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70200_NoSuchAgent), MessageEnum._70200_NoSuchAgent);
			}
						
			var query = Db.From<Agent>();
			query.Join<AgentSetup>((x, y) => x.AgentSetupId == y.Id);
			query.Where(x => x.Id == request.Id);
			query.Select<Agent, AgentSetup>((agent, agentSetup) => new
			{
				agent.Id,
				agent.AgentName,
				agent.EmailNoticeType,
				agent.EmailNoticeTo,
				agent.ExpiryDate,
				agent.TestMode,
				agent.TestEmail,
				agent.AgentSetupId,
				agent.ApplyToCompany,
				agent.CheckValue,
				agentSetup.AgentFamily
			});
			return (await Db.WBSelectAsync<Agent, AgentVisualization>(query)).SingleOrDefault();
		}
				
		/// <summary>
		/// The inner join leaves out any agent whose setup row is missing, so this list can be
		/// shorter than the agent table.
		/// </summary>
		public async Task<List<AgentVisualization>> Get(AgentsRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			var query = Db.From<Agent>();
			query.Join<AgentSetup>((x, y) => x.AgentSetupId == y.Id);
			query.Select<Agent, AgentSetup>((agent, agentSetup) => new
			{
				agent.Id,
				agent.AgentName,
				agent.EmailNoticeType,
				agent.EmailNoticeTo,
				agent.ExpiryDate,
				agent.TestMode,
				agent.TestEmail,
				agent.AgentSetupId,
				agent.ApplyToCompany,
				agent.CheckValue,
				agentSetup.AgentFamily
			});			
			
			query.OrderBy(x => x.Id);

			return await Db.WBSelectAsync<Agent, AgentVisualization>(query);
		}

		public async Task<Agent> Put(AgentInsertRequest request)
		{
			await CheckAccessToSettings();
			// The checks run in this order: the setup must exist, must not be internal, must allow
			// a second agent when one already uses it, and must have Ready equal to 1. Each
			// failure throws before anything is written.
			var agentSetup = await Get(new AgentSetupRequest{ Id = request.AgentSetupId});
			if (agentSetup is null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70202_NoSuchAgentSetup), MessageEnum._70202_NoSuchAgentSetup);
			}
						
			if (agentSetup.Internal)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70913_CanNotInsertInternalAgent), MessageEnum._70913_CanNotInsertInternalAgent);
			}
			
			// An AllowMultipleAgents value of zero limits a setup to a single agent.
			if (agentSetup.AllowMultipleAgents == 0 && await Db.ExistsAsync<Agent>(x => x.AgentSetupId == request.AgentSetupId))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70201_AgentsCanOnlyBeUniqueForSetup), MessageEnum._70201_AgentsCanOnlyBeUniqueForSetup);
			}

			if (agentSetup.Ready != 1)
			{
	        	throw new WorkBookServerException("Agent is not ready");
			}

			// agentId is captured by the transaction lambda and assigned inside it, so the final
			// read after the transaction sees the new identity.
			var agentId = 0;
			await CreateTransactionAsync(async () =>
			{
				// A new agent starts in test mode, with notices and test mail addressed to the
				// signed-in user's email, and takes its name and expiry date from the setup.
				var newAgent = new Agent
				{
					AgentSetupId = request.AgentSetupId,
					AgentName = agentSetup.Name,
					EmailNoticeType = 1,
					EmailNoticeTo = UserSession.Email,
					ExpiryDate = agentSetup.ExpiryDate,
					TestMode = true,
					TestEmail = UserSession.Email
				};
				
				agentId = (int)await Db.InsertAsync(newAgent, selectIdentity: true);
				
				// Initialize parameters for Agent based on parameters for AgentSetup
				var agentSetupParams = await Db.SelectAsync<AgentSetupParameter>(Db.From<AgentSetupParameter>().Where(x => x.AgentSetupId == request.AgentSetupId));
				var parameters = new List<AgentParameter>();
				foreach (var param in agentSetupParams)
				{
					var newNol = new AgentParameter
					{
						AgentId = agentId,
						ParameterNo = param.ParameterNo,
						ParameterValue = param.ParameterValue
					};
					parameters.Add(newNol);
				}
				await Db.BulkInsertAsync(parameters);
				
				// Initialize schedule for Agent based on schedule for AgentSetup
				var agentSetupSchedules = await Db.SelectAsync<AgentSetupSchedule>(Db.From<AgentSetupSchedule>().Where(x => x.AgentSetupId == request.AgentSetupId));
				foreach (var agentSetupSchedule in agentSetupSchedules)
				{
					// Setup times are treated as server local time, converted to UTC here, and
					// converted back by the insert overload. For example, on a server at UTC-5
					// with no setup date, a local time of 10:00 becomes 15:00 UTC and is stored as
					// 10:00 again. Missing repeat values default to 9 and 1.
					await Put(new AgentScheduleInsertRequest{ AgentId = agentId, NextRunDate = TimeZoneInfo.ConvertTimeToUtc(agentSetupSchedule.NextRunDate ?? DateTime.Now, TimeZoneInfo.Local), RepeatLevel = agentSetupSchedule.RepeatLevel ?? 9, RepeatInterval = agentSetupSchedule.RepeatInterval ?? 1, Active = agentSetupSchedule.Active });
				}

				// When the setup had no schedules, the agent still gets one active schedule six
				// hours from now, with RepeatLevel 4.
				if (!await Db.ExistsAsync<AgentSchedule>(x => x.AgentId == agentId))
				{
					await Put(new AgentScheduleInsertRequest{ AgentId = agentId, NextRunDate = DateTime.UtcNow.AddHours(6), RepeatLevel = 4, RepeatInterval = 1, Active = true });
				}
				
				// The stored procedure runs inside the same transaction and is given only the
				// current user's id.
				using (var sp = Db.SqlProc("AgentSetupInitialize", new {InUserId = UserSession.UserId}))
				{
					await sp.ExecuteNonQueryAsync();
				}
			});

			return await Get(new AgentRequest { Id = agentId });
		}

		public async Task<AgentVisualization> Patch(AgentUpdateRequest request)
		{
			await CheckAccessToSettings();
			var po = await PatchObject<Agent>(request.Patch);

			// The patch is loaded before the existence check, so the id comes from the patch's
			// current object.
			if (!await Db.ExistsAsync<Agent>(agent => agent.Id == po.Current.Id))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70202_NoSuchAgentSetup), MessageEnum._70202_NoSuchAgentSetup);
			}
			
			await CanModifyAgent(po.Current.Id);
			
			// Changes to AgentSetupId are refused before Execute, so nothing is written when that
			// field is among the changed fields.
			if (po.GetChangedFields().Contains(nameof(Agent.AgentSetupId)))
			{
				throw new WorkBookMessageException("Changing Agent setup id is not allowed");
			}
			
			await po.Execute();
			return await Get(new AgentRequest { Id = po.Current.Id });
		}

		public async Task<bool> Delete(AgentDeleteRequest request)
		{
			await CheckAccessToSettings();
            // This count covers the whole agent table, not one setup, so the last remaining agent
            // of any kind cannot be deleted.
            if (await Db.CountAsync<Agent>() == 1)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum._20000100_OmniCanNotBeRemoved), MessageEnum._20000100_OmniCanNotBeRemoved);
            }

            // Get throws for an unknown id, so agent is not null past this line.
            var agent = await Get(new AgentRequest { Id = request.Id });
			await CanModifyAgent(agent.Id);
			var agentsOfSameTypeQuery = Db.From<Agent>().Where(x => x.AgentSetupId == agent.AgentSetupId);
			// For an auto-install setup, the last agent using that setup cannot be deleted, but
			// further copies can be.
			if (await Db.ExistsAsync<AgentSetup>(x => x.Id == agent.AgentSetupId && x.AutoInstall) && await Db.CountAsync<Agent>(agentsOfSameTypeQuery) == 1)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70917_CanNotDeleteAutoInstallAgent), MessageEnum._70917_CanNotDeleteAutoInstallAgent);
			}
			
			// Child rows are deleted before the agent row inside one transaction, so a failure
			// leaves all three tables unchanged. Any failure is thrown, so the method returns true
			// only on success.
			await CreateTransactionAsync(async () =>
			{
				// Delete agent schedule
				var schedule = await Get(new AgentSchedulesRequest { AgentId = request.Id });
				await Db.WBDeleteByIdsAsync<AgentSchedule>(schedule.Select(s => s.Id));
				
				// Delete agent parameters
				var parameters = await Get(new AgentParametersRequest { AgentId = request.Id });
				await Db.WBDeleteByIdsAsync<AgentParameter>(parameters.Select(s => s.Id));

				await Db.DeleteByIdAsync<Agent>(request.Id);
			});
			return true;
		}
		
		#region AgentSchedule

		public async Task<AgentSchedule> Get(AgentScheduleRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			// SingleByIdAsync gives null when no row has the id, and that result is passed on to
			// the conversion unchanged.
			var schedule = await Db.SingleByIdAsync<AgentSchedule>(request.Id);
			return convertAgentScheduleFromServerTimeToUtc(schedule);
		}

		public async Task<List<AgentSchedule>> Get(AgentSchedulesRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			var query = Db.From<AgentSchedule>();
			query.Where(x => x.AgentId == request.AgentId);

			var schedules = await Db.SelectAsync(query);

			var converted = new List<AgentSchedule>();
			// Each row is converted one by one, and the list keeps the order the query returned.
			foreach (var schedule in schedules)
			{
				converted.Add(convertAgentScheduleFromServerTimeToUtc(schedule));
			}

			return converted;
		}

		public async Task<AgentSchedule> Put(AgentScheduleInsertRequest request)
		{
			// The schedule is created on client and given in local time of the user
			// however the schedule is run on the server, and therefore NextRunDate needs to be converted from local time of user to localtime of server 
			//  Example (CET = UTC+1, EST(NewYork) = UTC-5)
			// 	Client     : 2020-12-09 22:00:00 (CET)
			// 	Server UTC : 2020-12-09 21:00:00 (UTC)
			// 	Server EST : 2020-12-09 16:00:00 (EST)
			if (request.NextRunDate != null) request.NextRunDate = TimeZoneInfo.ConvertTimeFromUtc(request.NextRunDate.Value, TimeZoneInfo.Local);
			
			return await insertAgentScheduleInternal(request);
		}

		public async Task<AgentSchedule> Put(AgentScheduleInsertRunOnce request)
		{
			// This path skips the UTC conversion: DateTime.Now is already server local time, and
			// the row is active with RepeatLevel 9 and RepeatInterval 1. The comment is the
			// run-once message followed by the user's display name.
			return await insertAgentScheduleInternal(new AgentScheduleInsertRequest{ AgentId = request.AgentId, NextRunDate = DateTime.Now, RepeatLevel = 9, RepeatInterval = 1, Active = true }, GetMessage(MessageEnum.AgentScheduleRunOnceByUser) + UserSession.DisplayName);
		}

		/// <summary>
		/// This method is shared by both insert overloads and by agent creation. Access and agent
		/// checks come before the conflict step, which gets the same-start-time message code.
		/// </summary>
		private async Task<AgentSchedule> insertAgentScheduleInternal(AgentScheduleInsertRequest request, string comment = null)
		{
			await CheckAccessToSettings();
			if (!await Db.ExistsAsync<Agent>(x => x.Id == request.AgentId))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum._70200_NoSuchAgent), MessageEnum._70200_NoSuchAgent);
			}
			await CanModifyAgent(request.AgentId);
			var newSchedule = new AgentSchedule
			{
				AgentId = request.AgentId,
				Comment = comment ?? GetMessage(MessageEnum.AgentScheduleCreatedByUser),
				NextRunDate = request.NextRunDate,
				RepeatLevel = request.RepeatLevel,
				RepeatInterval = request.RepeatInterval,
				Active = request.Active
			};
			await resolveAgentScheduleConflicts(newSchedule, MessageEnum._70943_CanNotCreateTwoAgentSchedulesWithSameStartTime);

			int id = (int)await Db.InsertAsync<AgentSchedule>(newSchedule, selectIdentity: true);
			
			// The user is notified only after the insert succeeds.
			SendToUser(UserSession.UserId, "AgentScheduleInserted", new { AgentId = request.AgentId, Event = "Insert" });

			// The row is read back by id so the returned schedule goes through the same conversion
			// as other schedule reads.
			return await Get(new AgentScheduleRequest { Id = id });
		}
		
		#endregion
	}
}
