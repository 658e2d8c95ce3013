/*
 * Creates or renames interest groups and updates interest codes. Each method checks that the name
 * is unique before writing, then broadcasts a create or update message on the channel.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Constants;
using WorkBook.RestEngine.Filter.Text;
using WorkBook.Shared.Constants.TestAutomation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Core.Logic.Methods.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite.SqlServer.Data;
using WorkBook.Shared.ServiceModel.DTO.Core.JobFilter;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.Constants;

namespace WorkBook.Core.Module.Services;

public partial class CoreService
{
	/// <summary>
	/// An Id of 0 means create; any other Id renames the existing group, and a missing group raises
	/// ArgumentException.
	/// </summary>
	public async Task<InterestGroup> Put(InterestGroup request)
	{
		if (request.Id == 0)
		{
			// Group descriptions must be unique across all groups, not per company.
			if (await Db.ExistsAsync<InterestGroup>(x => x.Description == request.Description))
				throw new WorkBookMessageException(GetMessage(MessageEnum.X0086_Interest_group_name_already_exists, request.Description));

			// Only the description comes from the request; the company, status and hidden flag are
			// fixed values.
			var interestGroup = new InterestGroup() { CompanyId = 1, Description = request.Description };
			interestGroup.StatusId = 0;
			interestGroup.Hidden = false;
			var result_id = await Db.InsertAsync(interestGroup, true);

			// With selectIdentity set, InsertAsync returns the new identity as a long, which is
			// cast to int here.
			interestGroup.Id = (int)result_id;
			SendToChannel("InterestGroupUpdated", new { id = interestGroup.Id, type = "Create" });

			// CheckCredits runs in parallel for each of the session's companies, and the call
			// waits for all of them before returning.
			await Task.Run(() => Parallel.ForEach(UserSession.Companies, CheckCredits));
			return interestGroup;
		}
		else
		{
			var interestGroup = await Db.SingleByIdAsync<InterestGroup>(request.Id) ?? throw new ArgumentException();

			// The group's own Id is excluded so that a rename can keep its current description.
			var exists = await Db.ExistsAsync<InterestGroup>(x => x.Description == request.Description && x.Id != request.Id);
			if (exists)
				throw new WorkBookMessageException(GetMessage(MessageEnum.X0086_Interest_group_name_already_exists, request.Description));

			interestGroup.Description = request.Description;
			await Db.SaveAsync(interestGroup);

			SendToChannel("InterestGroupUpdated", new { id = request.Id, type = "Update" });
			return interestGroup;
		}
	}

	public async Task<Interest> Put(Interest request)
	{
		if (request == null)
			throw new ArgumentNullException(nameof(request));

		await ValidateInterest(request);

		var interest = await Db.SingleByIdAsync<Interest>(request.Id);
		if (interest == null)
			throw new Exception("Interest code does not exist");

		// An interest name only has to be unique within the request's GroupId, and the interest
		// itself is excluded from the check.
		var exists = await Db.SingleAsync(Db.From<Interest>()
			.Where(x => x.GroupId == request.GroupId && x.Id != request.Id && x.Name == request.Name));
		if (exists != null)
			throw new WorkBookMessageException(GetMessage(MessageEnum.X0096_Interest_code_name_already_exists), MessageEnum.X0096_Interest_code_name_already_exists);

		// The audit fields are set on the request before PopulateWith copies it onto the stored
		// row, so they are saved too.
		request.UpdateResourceId = UserSession.UserId;
		request.UpdateDate = DateTime.Now;
		interest.PopulateWith(request);

		await Db.SaveAsync(interest);
		SendToChannel("InterestUpdated", new { id = request.Id, type = "Update" });
		return await Db.SingleByIdAsync<Interest>(interest.Id);
	}
}
