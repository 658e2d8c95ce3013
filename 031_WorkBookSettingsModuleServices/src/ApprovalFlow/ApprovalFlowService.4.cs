/*
 * Serves approval flow schedules: it reads one schedule by id, runs the ApprovalFlowNotification
 * stored procedure for a company, and lists the ids of approval types that have active roles. The
 * execute path checks settings access, then confirms matching approval types exist, then calls the
 * procedure, optionally limited to the requested type ids.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

public partial class ApprovalFlowService : WorkBookService
{
	public async Task<ApprovalFlowSchedule> Get(ApprovalFlowScheduleRequest request)
	{
		// Gives null when no schedule has that id.
		return await Db.SingleByIdAsync<ApprovalFlowSchedule>(request.Id);
	}

	/// <summary>
	///  Execute all pending schedules regardless of level and companyId
	/// </summary>
	/// <param name="request"></param>
	/// <returns></returns>
	public async Task<bool> Post(ApprovalFlowScheduleExecuteRequest request)
	{
		// Access is checked before any query or procedure call runs.
		await CheckAccessToSettings(request.CompanyId, true);
		var q = Db.From<ConversationReferenceDTO>();

		// With no type ids given, the existence check below only asks whether any conversation
		// reference row exists at all.
		if (request.ApprovalTypeId?.Count > 0)
			q.WBIn(x => x.ApprovalTypeId, request.ApprovalTypeId);

		if (!await ServiceStackHacks.ExistsAsync(Db, q))
			throw new WorkBookMessageException(GetMessage(MessageEnum.GeneralError).Fmt("Approval type does not exist"), MessageEnum.GeneralError);


		using (var cmd = Db.SqlProc("ApprovalFlowNotification", new
		{
			UserId = UserSession.UserId,
			CompanyId = request.CompanyId,
		}))
		{
			// The type list parameter is only added when ids were given; otherwise the procedure
			// runs with just user and company.
			if (request.ApprovalTypeId?.Count > 0)
				cmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("@ApprovalTypeId", request.ApprovalTypeId));

			await cmd.ExecuteNonQueryAsync();
			// True is only reached after the procedure completes; errors surface as exceptions.
			return true;
		}
	}

	public async Task<List<int>> Get(ApprovalTypesFilterRequest request)
	{
		//get all approvaltypes per company
		var q = Db.From<ConversationReferenceDTO>();
			q.Join<ConversationReferenceDTO, ApprovalRole>((cr, ar) => cr.ApprovalTypeId == ar.ApprovalTypeId);
			q.Where<ApprovalRole>(x => x.Active == true);

		if (request.OnlyGlobal)
		{
			// OnlyGlobal overrides any supplied CompanyId on the request, so the filter below
			// matches roles whose CompanyId equals null.
			request.CompanyId = null;
		}

		// When neither condition holds, active roles from every company are included.
		if (request.CompanyId != null || request.OnlyGlobal)
		{
			q.Where<ApprovalRole>(x =>
				x.CompanyId == request.CompanyId);
		}

		// Grouping removes duplicates: a type with three active roles yields its id once.
		q.GroupBy(x => new { x.ApprovalTypeId });
		q.Select(x => new { x.ApprovalTypeId });

		return await Db.SelectAsync<int>(q);
	}
}
