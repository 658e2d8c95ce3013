/*
 * Merges one company department into another on behalf of the current user. It first checks that
 * the user may access jobs in the company, then lists the jobs of the department being merged away
 * and runs the CompDepMerge stored procedure. After that it sends an update notification for each
 * listed job and one for the target department.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Notifications;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.Attributes; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;

namespace WorkBook.Core.Module.Services;

public partial class CoreService
{
	public async Task<bool> Post(DepartmentMergeRequest request)
	{
		// Only a user whose EmployeeCompany row for this company has AllowJobAccess set may merge.
		// Anyone else gets the X0038 message, and nothing is run.
		if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<EmployeeCompany>().Where(x => x.CompanyId == request.CompanyId && x.EmployeeId == UserSession.UserId
		                                                                                && x.AllowJobAccess == true)))
			throw new WorkBookMessageException(GetMessage(MessageEnum.X0038_Jobs_DoNotBelongToDepartment), MessageEnum.X0038_Jobs_DoNotBelongToDepartment);

		/* Get all affected jobs */
		var jobs = await Db.SelectAsync<Job>(x => x.CompanyDepartmentId == request.Id);
		// The jobs are read before this call, so the list holds the old department's jobs as they
		// stood before the merge.
		using var command = Db.SqlProc(
			"CompDepMerge",
			new
			{
				UserId = UserSession.UserId, request.CompanyId, OldId = request.Id, NewId = request.MergeId
			});
		await command.ExecuteNonQueryAsync();
		
		var notifications = new List<JobUpdatedNotification>();
		foreach (var j in jobs)
			notifications.Add(new JobUpdatedNotification(j.Id, j.StatusId, NotificationType.Update));
		
		// An empty department sends no job notifications, but the department notification below
		// still goes out.
		if (notifications.Count > 0)
			SendToChannel(notifications);
		
		SendToChannel(new DepartmentUpdatedNotification { Id = request.MergeId, CompanyId = request.CompanyId, Type = NotificationType.Update });
		
		return true;
	}
}
