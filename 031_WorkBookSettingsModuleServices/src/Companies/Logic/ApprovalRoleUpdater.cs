/*
 * Applies a string-keyed field patch to an approval role and returns the updated role. Patch
 * builds a patch object holding the original and current values, checks settings access for the
 * original company, limits which fields may change, validates a linked job, and keeps resource and
 * dimension role exclusive. It then runs the patch and notifies a channel. Any check that throws
 * stops the flow before the patch runs or the notification is sent.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Settings.Module.Services.Companies.Logic;

public class ApprovalRoleUpdater : IApprovalRoleUpdater
{
	private IObjectPatcher _objectPatcher;
	private INotifier _notifier;
	private IUserSessionProvider _userSessionProvider;
	private IMessageProvider _messageProvider;
	private IJobQuerier _jobQuerier;
	private ISettingsAccessChecker _settingsAccessChecker;

	public ApprovalRoleUpdater(IObjectPatcher objectPatcher, INotifier notifier, IUserSessionProvider userSessionProvider, IMessageProvider messageProvider, IJobQuerier jobQuerier, ISettingsAccessChecker settingsAccessChecker)
	{
		_objectPatcher = objectPatcher;
		_notifier = notifier;
		_userSessionProvider = userSessionProvider;
		_messageProvider = messageProvider;
		_jobQuerier = jobQuerier;
		_settingsAccessChecker = settingsAccessChecker;
	}

	public async Task<ApprovalRole> Patch(Dictionary<string, string> patch)
	{
		var po = await _objectPatcher.PatchObjectAsync<ApprovalRole>(patch);

		// Access is checked against the company of the stored role, before any field rules, so a
		// caller without settings access fails first.
		await _settingsAccessChecker.CheckAccessToSettings(po.Original.CompanyId);

		po.CheckForAllowedChanges(x => new
		{
			x.Active,
			x.DimensionRoleId, //If null, use ResourceId
			x.LimitToBillableJobs,
			x.LimitToCustomerId,
			x.LimitToDimensionDetailId,
			x.LimitToDimensionNumber,
			x.LimitToInvoiceType,
			x.LimitToJobId,
			x.LimitToTaskPriority,
			x.LimitToTicketTypeId,
			x.Priority,
			x.ResourceId, //use, if DimensionRoleId is empty
			x.SecondaryApprover,
			x.TriggerAmount,
			x.TriggerUnits,

			//New Resource Selection
			x.LimitToResourceTypeId,
			x.LimitToEmployeeInCompanyId,
		});
		var changes = po.GetChangedFields();

		//If Linked to a Job, check that Job exists
		if (changes.Contains(nameof(po.Current.LimitToJobId)))
		{
			// Clearing the job link to null skips the existence check.
			if (po.Current.LimitToJobId.HasValue)
				if (!await _jobQuerier.JobExists(po.Current.LimitToJobId.Value))
					throw _messageProvider.MessageException(MSG.BusinessLogic.JobIdDoesNotExist);
		}

		// ResourceId and DimensionRoleId are kept mutually exclusive. If one patch sets both, this
		// block clears DimensionRoleId first, so the next block sees no dimension role and
		// ResourceId wins.
		if (changes.Contains(nameof(po.Current.ResourceId)))
			if (po.Current.ResourceId.HasValue)
				if (po.Current.DimensionRoleId.HasValue)
					po.Current.DimensionRoleId = null;

		if (changes.Contains(nameof(po.Current.DimensionRoleId)))
			if (po.Current.DimensionRoleId.HasValue)
				if (po.Current.ResourceId.HasValue)
					po.Current.ResourceId = null;

		//Top level approval behaviour
		if (po.Current.ApprovalTypeId == (int)ApprovalType.SalaryAdvance && po.Current.RoleId == (int)ApprovalRoleEnum.SelfServe)
		{
			// Salary advance self-serve roles are narrowed further to Active and Priority, on top
			// of the first allowed-field check.
			po.CheckForAllowedChanges(x => new
			{
				x.Active,
				x.Priority,
			});
		}

		await po.Execute();

		var userId = _userSessionProvider.UserSession.UserId;
		// Sent only after Execute returns, so a failed check or patch sends nothing.
		_notifier.SendToChannel(new WorkBook.Shared.ServiceModel.Notifications.ApprovalRoleNotification
		{
			Id = po.Current.Id,
			ApprovalTypeId = po.Current.ApprovalTypeId,
			RoleId = po.Current.RoleId,
			Type = NotificationType.ConfigurationChanged
		});

		return po.Current;
	}
}
