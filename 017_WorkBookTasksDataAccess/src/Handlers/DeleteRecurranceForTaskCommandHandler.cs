/*
 * Removes every recurrence record belonging to one task, together with the bookings and booking
 * conflicts that hang off those recurrences. Conflicts and bookings carry no task id of their own,
 * so each is reached by joining up to TaskRecurrence and filtering on its TaskId. The three
 * deletes run in a fixed order, from conflicts to bookings to recurrences, and the handler returns
 * an empty result whether or not any rows matched.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Tasks.DataAccess.Queries;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.RestEngine.Builders; (namespace held by no part)
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Constants.Modules; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteRecurranceForTaskCommandHandler : Handler<DeleteRecurranceForTaskCommand, DeleteRecurranceForTaskCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public DeleteRecurranceForTaskCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteRecurranceForTaskCommandResult> Handle(DeleteRecurranceForTaskCommand query)
        {
            // Conflict rows link to a booking through RecurrenceBookingId, and the booking links
            // to a recurrence through TaskRecurrenceId; the joins exist only to filter conflicts
            // by the recurrence's TaskId.
            var x = _dbConnector.Db
                    .From<TaskRecurrenceBookingConflict>()
                    .Join<TaskRecurrenceBooking>((bookingConflict, booking) => bookingConflict.RecurrenceBookingId == booking.Id)
                    .Join<TaskRecurrenceBooking, TaskRecurrence>((booking, recurrence) => booking.TaskRecurrenceId == recurrence.Id)
                    .Where<TaskRecurrence>(recurrence => recurrence.TaskId == query.TaskId);

            // Bookings are filtered the same way, through their recurrence's TaskId.
            var deleteTaskRecurrenceBookingQuery = _dbConnector.Db
                    .From<TaskRecurrenceBooking>()
                    .Join<TaskRecurrence>((booking, recurrence) => booking.TaskRecurrenceId == recurrence.Id)
                    .Where<TaskRecurrence>(recurrence => recurrence.TaskId == query.TaskId);              
            
            // Children go first, so no conflict is left pointing at a removed booking and no
            // booking at a removed recurrence; a task with no recurrences matches nothing at each
            // step.
            await _dbConnector.Db.DeleteAsync(x);
            await _dbConnector.Db.DeleteAsync(deleteTaskRecurrenceBookingQuery);
            // Recurrences are deleted last, once nothing selected above still refers to them.
            await _dbConnector.Db.DeleteAsync<TaskRecurrence>(e => e.TaskId == query.TaskId);

            return new DeleteRecurranceForTaskCommandResult();
        }
    }
}
