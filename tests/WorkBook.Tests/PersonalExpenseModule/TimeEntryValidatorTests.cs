/*
 * Exercises the time entry validator directly with two in-file fakes. One is a message provider
 * that writes each message as its enum name followed by its parameters, and the other is a querier
 * whose switches decide the activity checks. Input normalisation, the description rule and the
 * blocked-activity message are each checked through the exception's message enum and text.
 */
using System;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.Module.Services.Queriers;
using WorkBook.PersonalExpense.Module.Services.Validators;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

public class TimeEntryValidatorTests
{
    [Fact]
    public void Task_and_activity_zero_mean_not_chosen_and_a_job_or_task_is_required()
    {
        var validator = new TimeEntryValidator(new FakeQuerier(), new FakeMessages());

        // A zero task or activity id is read as no choice and comes back null. With neither a job
        // nor a task, the job is demanded.
        var request = validator.ValidateRequestInputs(new TimeRegistrationAddTaskWeek { JobId = 5, TaskId = 0, ActivityId = 0 });
        Assert.Null(request.TaskId);
        Assert.Null(request.ActivityId);

        var ex = Assert.Throws<WorkBookMessageException>(() =>
            validator.ValidateRequestInputs(new TimeRegistrationAddTaskWeek { JobId = null, TaskId = 0 }));
        Assert.Equal(MessageEnum.JobIsMandatory_60934, ex.MessageEnum);
    }

    [Fact]
    public void A_description_is_required_only_for_non_zero_hours()
    {
        var validator = new TimeEntryValidator(new FakeQuerier(), new FakeMessages());

        // A blank description passes when hours are 0 or null, and when no description is
        // required. Only a required description with non-zero hours throws. A whitespace-only
        // description normalises to null, and a date loses its time of day.
        validator.ValidateIfDescriptionRequired(true, " ", 0m);
        validator.ValidateIfDescriptionRequired(true, null, null);
        validator.ValidateIfDescriptionRequired(false, null, 3m);
        var ex = Assert.Throws<WorkBookMessageException>(() => validator.ValidateIfDescriptionRequired(true, "", 1.5m));
        Assert.Equal(MessageEnum.RegisteredDescriptionRequired_64049, ex.MessageEnum);
        Assert.Null(validator.ValidateRegisteredDescription("   "));
        Assert.Equal(new DateTime(2024, 3, 5), validator.ValidateDate(new DateTime(2024, 3, 5, 17, 30, 0)));
    }

    [Fact]
    public async Task A_blocked_activity_names_the_employee_default_as_cause_before_the_task_default()
    {
        var querier = new FakeQuerier { Blocked = true, EmployeeDefault = true, TaskDefault = true };
        var validator = new TimeEntryValidator(querier, new FakeMessages());

        // With all three switches on, the message names activity 12 with its text "Travel" and
        // carries the employee default's message name. So the employee default is reported even
        // though the task default is also on.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => validator.ValidateIfActivityAllowsTimeRegistration(1, 12, 7, 3));
        Assert.Equal(MessageEnum.ActivityAllowTimeRegistrationNotEqualTrue_63441, ex.MessageEnum);
        Assert.Contains("12 - Travel", ex.Message);
        Assert.Contains(nameof(MessageEnum.DefaultActivityOfEmployeeAllowTimeRegFalse_65584), ex.Message);

        // With the activity not blocked, the same call must complete without throwing.
        querier.Blocked = false;
        await validator.ValidateIfActivityAllowsTimeRegistration(1, 12, 7, 3);
    }

    /// <summary>
    /// Formats a message as its enum name and its parameters joined by "|", so assertions can find
    /// both in the text, including a nested message passed as a parameter. The language id is
    /// ignored and translation is unsupported.
    /// </summary>
    private sealed class FakeMessages : IMessageProvider
    {
        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms) => GetMessage(messageId, parms);
        public string GetMessage(MessageEnum messageId, params string[] parms) => messageId + "|" + string.Join("|", parms);
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms) => new WorkBookMessageException(GetMessage(id, parms), id);
        public TranslatedMessage Translate(TranslatableMessage message) => throw new NotSupportedException();
        public void Translate(WorkBookMessageException exception) => throw new NotSupportedException();
    }

    /// <summary>
    /// Only the three activity checks and the activity text give answers. Every other member throws
    /// NotSupportedException, so any call the activity check should not need fails the test.
    /// </summary>
    private sealed class FakeQuerier : ITimeEntryQuerier
    {
        public bool Blocked { get; set; }
        public bool EmployeeDefault { get; set; }
        public bool TaskDefault { get; set; }

        public Task<bool> CheckActivityIfTimeRegistrationIsNotAllowed(int jobId, int activityId) => Task.FromResult(Blocked);
        public Task<bool> CheckDefaultEmployeeActivity(int employeeId, int activityId) => Task.FromResult(EmployeeDefault);
        public Task<bool> CheckDefaultTaskActivity(int? taskId, int activityId) => Task.FromResult(TaskDefault);
        public Task<string> GetActivityText(int activityId) => Task.FromResult("Travel");
        public Task<int?> GetJobIdByTaskId(int taskId) => throw new NotSupportedException();
        public Task<int> GetWeekStart(int employeeId) => throw new NotSupportedException();
        public Task<bool> CheckEmployeeDailyApproval(int employeeId, DateTime date) => throw new NotSupportedException();
        public Task<int?> GetActivityIdFromTask(int taskId, int jobId) => throw new NotSupportedException();
        public Task<int?> GetActivityIdFromEmployee(int employeeId) => throw new NotSupportedException();
        public Task<int?> GetActivityIdFromCompanyActivity(int employeeId) => throw new NotSupportedException();
        public Task<bool> CheckIfTaskAllowsTimeRegistration(int? taskId) => throw new NotSupportedException();
        public Task<bool> CheckTask(int taskId) => throw new NotSupportedException();
        public Task<string> GetJobName(int jobId) => throw new NotSupportedException();
        public Task<string> GetTaskName(int taskId) => throw new NotSupportedException();
        public Task<TimeRegDTO> GetTimeEntryRecord(int recordId) => throw new NotSupportedException();
        public Task<int> GetRecordId(DateTime? date, int sequenceNumber) => throw new NotSupportedException();
        public Task<int?> GetSequenceNumber(DateTime? date, int? sequenceNumber, int employeeId, int jobId, int? taskId, int activityId) => throw new NotSupportedException();
    }
}
