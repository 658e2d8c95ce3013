/*
 * Checks and normalizes the inputs of a time-entry request before anything is saved. Rule checks
 * throw a message exception built from the message provider. Normalizers hand back cleaned values
 * instead of throwing. The activity and task checks ask the querier for the company-level
 * time-registration rules.
 */
using WorkBook.PersonalExpense.Module.Services.Queriers;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services.Validators
{
    public class TimeEntryValidator : ITimeEntryValidator
    {
	    private ITimeEntryQuerier _timeEntryQuerier;
	    private IMessageProvider _messageProvider;

		public TimeEntryValidator(ITimeEntryQuerier timeEntryQuerier, IMessageProvider messageProvider)
		{
			_timeEntryQuerier = timeEntryQuerier;
			_messageProvider = messageProvider;
		}

        public void ValidateActivity(int? activityId)
        {
            if (!activityId.HasValue)
            {
                throw _messageProvider.MessageException(MessageEnum.ActivityIsMandatory_63442);
            }
        }

        /// <summary>
        /// When the activity is blocked, the message gains a cause. The employee's default activity
        /// is checked first and the task's default second, and the cause stays empty when neither
        /// matches. The activity is shown as "id - text", for example "12 - Travel".
        /// </summary>
        public async Task ValidateIfActivityAllowsTimeRegistration(int jobId, int activityId, int employeeId, int? taskId)
		{
			if (await _timeEntryQuerier.CheckActivityIfTimeRegistrationIsNotAllowed(jobId, activityId))
			{
				var cause = string.Empty;

				if (await _timeEntryQuerier.CheckDefaultEmployeeActivity(employeeId, activityId))
				{
					cause = _messageProvider.GetMessage(MessageEnum.DefaultActivityOfEmployeeAllowTimeRegFalse_65584);
				}
				else if (await _timeEntryQuerier.CheckDefaultTaskActivity(taskId, activityId))
				{
					cause = _messageProvider.GetMessage(MessageEnum.DefaultActivityOfTaskAllowTimeRegFalse_65583);
				}

				var activityInfo = $"{activityId} - {await _timeEntryQuerier.GetActivityText(activityId)}";

				throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.ActivityAllowTimeRegistrationNotEqualTrue_63441, activityInfo, cause), MessageEnum.ActivityAllowTimeRegistrationNotEqualTrue_63441);
			}
		}

		/// <summary>
		/// Throws only when all four conditions hold. Hours of null or 0 never need a description,
		/// while hours of 1.5 with a blank description throw when one is required.
		/// </summary>
		public void ValidateIfDescriptionRequired(bool isRegDescriptionRequired, string registeredDescription, decimal? registeredHours)
        {
            if (isRegDescriptionRequired && string.IsNullOrWhiteSpace(registeredDescription) && registeredHours.HasValue && registeredHours != 0)
            {
				throw _messageProvider.MessageException(MessageEnum.RegisteredDescriptionRequired_64049);
            }
        }

        public void ValidateJobId(int? jobId)
        {
            if (!jobId.HasValue)
            {
                throw _messageProvider.MessageException(MessageEnum.JobIsMandatory_60934);
            }
        }

        /// <summary>
        /// A null task is skipped, since a task is optional on an entry.
        /// </summary>
        public async Task ValidateTaskActivity(int? taskId)
		{
			if (taskId.HasValue && !await _timeEntryQuerier.CheckIfTaskAllowsTimeRegistration(taskId))
			{
				throw _messageProvider.MessageException(MessageEnum.TaskSelectedDoesntAllowTimeRegistration_63504);
			}
		}

		/// <summary>
		/// Drops the time of day. A missing date becomes today by local clock.
		/// </summary>
		public DateTime ValidateDate(DateTime? date)
        {
            if (date.HasValue)
            {
                return date.Value.Date;
            }

            return DateTime.Now.Date;
        }

		/// <summary>
		/// Blank or whitespace-only text becomes null, so empty notes are stored as missing.
		/// </summary>
		public string? ValidateInternalDescription(string? internalDescription)
		{
			if (string.IsNullOrWhiteSpace(internalDescription))
			{
				return null;
			}

			return internalDescription;
		}

		public string? ValidateRegisteredDescription(string? registeredDescription)
        {
			if (string.IsNullOrWhiteSpace(registeredDescription))
			{
				return null;
			}

			return registeredDescription;
		}

        /// <summary>
        /// Modifies the request in place and returns the same instance. Zero ids mean "not chosen".
        /// They are cleared before the mandatory check, so JobId null with TaskId 0 still throws.
        /// </summary>
        public TimeRegistrationAddTaskWeek ValidateRequestInputs(TimeRegistrationAddTaskWeek request)
        {
            if (request.TaskId is 0)
            {
                request.TaskId = null;
            }

            if (request.ActivityId is 0)
            {
                request.ActivityId = null;
            }

            if (request.JobId == null && request.TaskId == null)
            {
                throw _messageProvider.MessageException(MessageEnum.JobIsMandatory_60934);
            }

            return request;
        }
	}
}
