/*
 * Manages task recurrences: the recurrence definitions, the per-day booking rows generated from
 * them, the conflict rows and capacity used attached to those bookings, and a summary of conflict
 * status. Put fills in defaults from the owning task and checks the dates, then hands off to Post.
 * Post inserts a new row when needed and always finishes through Patch, which validates the
 * changed fields and saves them. Generating suggested bookings expands the FromDate–ToDate range
 * by pattern into TaskRecurrenceBooking rows, prunes rows that no longer fit, and then calls
 * GenerateBookings through the resource-bookings request. Deletes remove capacity used first, then
 * conflicts, then bookings, then the recurrence, and afterwards publish "TaskRecurrenceUpdated"
 * messages.
 */
using System.Data;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Utility;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using WorkBook.RestEngine.Patching;

namespace WorkBook.Tasks.Module.Services
{
    [Authenticate, RequiredRole("2")]
    public partial class TaskRecurrenceService : WorkBookService
    {
        #region Contants

        /// <summary>
        /// Stored RecurrencePattern values that the booking generator compares against to pick the
        /// daily, weekly or monthly expansion.
        /// </summary>
        private const int Daily = 0;
        
        private const int Weekly = 1;
        
        private const int Monthly = 2;
        #endregion

        /// <summary>
        /// Returns null when no row has the id. The task access check runs only when a row is
        /// found, and it runs against the row's own TaskId.
        /// </summary>
        public async Task<TaskRecurrence> Get(TaskRecurrenceRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var dbItem = await Db.SingleByIdAsync<TaskRecurrence>(request.Id);
            if (dbItem != null)
                await ResolveAsync<bool>(new TaskAccessRequest { Id = dbItem.TaskId });

            return dbItem;
        }

        public async Task<List<TaskRecurrence>> Get(TaskRecurrencesRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Access is checked against the requested task before any rows are read.
            await ResolveAsync<bool>(new TaskAccessRequest { Id = request.TaskId });

            var q = Db.From<TaskRecurrence>();
            q.Where(x => x.TaskId == request.TaskId);
          
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Obsolute in 12.0.0 and will be removed in 14.0.0. Please use TaskRecurrencesDeleteRequest instead.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use TaskRecurrencesDeleteRequest instead.")]
        public async Task<bool> Delete(TaskRecurrencesRequest request)
        {
            // Forwards to the TaskRecurrencesDeleteRequest handler, so both requests behave
            // identically.
            return await Delete(new TaskRecurrencesDeleteRequest { TaskId = request.TaskId });
        }

        /// <summary>
        /// Deletes every recurrence of a task together with its capacity used, conflicts and
        /// bookings in one transaction. It returns true even when the task has no recurrences.
        /// </summary>
        public async Task<bool> Delete(TaskRecurrencesDeleteRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            await ResolveAsync<bool>(new TaskAccessRequest { Id = request.TaskId });

            var q = Db.From<TaskRecurrence>();
            q.Where(x => x.TaskId == request.TaskId);
            // Only Id and TaskId are loaded; these are all that the capacity cleanup and the later
            // notifications need.
            q.Select(x => new { x.Id, x.TaskId });

            var records = await Db.SelectAsync(q);

            await CreateTransactionAsync(async () =>
            {
                await Db.ColumnAsync<int>(Db.From<TaskRecurrenceBooking>().Select(x => x.Id).Where(x => x.TaskId == request.TaskId));
                // Capacity used is removed first because RemoveRecurrenceHoursBooked finds
                // CapacityUsed rows through the recurrence's bookings. Once the bookings are
                // deleted, that lookup would find nothing.
                await RemoveRecurrenceHoursBooked(request.TaskId, records.Select(x => x.Id).ToList());

                // Clean up any conflicts that might exist
                var cleanupconflictquery = Db.From<TaskRecurrenceBookingConflict>();
                cleanupconflictquery.Join<TaskRecurrenceBookingConflict, TaskRecurrenceBooking>((trbc, trb) => trbc.RecurrenceBookingId == trb.Id);
                cleanupconflictquery.Join<TaskRecurrenceBooking, TaskRecurrence>((trb, tr) => trb.TaskRecurrenceId == tr.Id);
                cleanupconflictquery.Where<TaskRecurrence>(tr => tr.TaskId == request.TaskId);
               
                // Conflict rows reference bookings, so they are deleted before the bookings they
                // point to.
                await Db.DeleteAsync(cleanupconflictquery);

                // Clean up any recurrence bookings that might exist
                var cleanupbookingsquery = Db.From<TaskRecurrenceBooking>();
                cleanupbookingsquery.Join<TaskRecurrenceBooking, TaskRecurrence>((trb, tr) => trb.TaskRecurrenceId == tr.Id);
                cleanupbookingsquery.Where<TaskRecurrence>(tr => tr.TaskId == request.TaskId);

                await Db.DeleteAsync(cleanupbookingsquery);

                // The recurrence rows themselves go last, reusing the original task filter in q.
                await Db.DeleteAsync(q);
            });

            // Notifications are sent only after the transaction has finished, one "Delete" message
            // per recurrence loaded earlier.
            foreach (var item in records)
            {
                SendToChannel("TaskRecurrenceUpdated", new { Id = item.Id, TaskId = item.TaskId, Action = "Delete" });
            }

            return true;
        }

        /// <summary>
        /// Fills unset values before validating. An unset FromDate becomes the later of the task
        /// start date and today; for example, a task that started two days ago yields today. An
        /// unset ToDate is handled the same way using the task end date. An unset StartTime becomes
        /// 08:30.
        /// </summary>
        public async Task<TaskRecurrence> Put(TaskRecurrence request)
        {
            var task = await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskRequest() { Id = request.TaskId });
            // A null task result is turned into a TaskNotFound message exception.
            if (task == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.TaskNotFound), MessageEnum.TaskNotFound);

            if (request.FromDate == DateTime.MinValue)
                request.FromDate = task.StartDate.Date < DateTime.Now.Date ? DateTime.Now.Date : task.StartDate.Date;

            if (request.ToDate == DateTime.MinValue)
                request.ToDate = task.EndDate.Date < DateTime.Now.Date ? DateTime.Now.Date : task.EndDate.Date;

            if (request.StartTime == TimeSpan.Zero)
                request.StartTime = new TimeSpan(8, 30, 0);

            // Check from date is less than or equal to to date
            if (request.FromDate.Date > request.ToDate.Date)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FromDateMustBeBeforeToDate), MessageEnum.FromDateMustBeBeforeToDate);
            }

            // Check the from date is not in the past
            if (request.FromDate.Date < DateTime.Now.Date)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FromDateCannotBeInThePast), MessageEnum.FromDateCannotBeInThePast);
            }

            // Check the to date is not in the past
            if (request.ToDate.Date < DateTime.Now.Date)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ToDateCannotBeInThePast), MessageEnum.ToDateCannotBeInThePast);
            }

            // Post decides between insert and update and runs the full Patch validation.
            return await Post(request);
        }


        /// <summary>
        /// Creates or updates a recurrence. The lookup goes through Get, so the task access check
        /// applies whenever the row already exists.
        /// </summary>
        public async Task<TaskRecurrence> Post(TaskRecurrence request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));


            var insert = false;

            var newrow = await Get(new TaskRecurrenceRequest { Id = request.Id });
            if (newrow == null)
            {
                insert = true;

                // A new row is seeded with interval defaults of 1 and fallback dates and start
                // time. The remaining request fields are copied after the insert.
                newrow = new TaskRecurrence
                {
                    CreateDate = DateTime.UtcNow,
                    CreateResourceId = UserSession.UserId,
                    TaskId = request.TaskId,
                    Name = request.Name,
                    MonthlyWeekInterval = 1,
                    RecurrenceInterval = 1,
                    DailyWeekdays = request.DailyWeekdays,
                    FromDate = request.FromDate == DateTime.MinValue ? DateTime.Today : request.FromDate,
                    ToDate = request.ToDate == DateTime.MinValue ? DateTime.Today : request.ToDate,
                    StartTime = request.StartTime == TimeSpan.Zero ? new TimeSpan(8, 30, 0) : request.StartTime,
                    AllowOverbooking = request.AllowOverbooking,
                    AllowOverlap = request.AllowOverlap
                };
            }


            // Insert or update the task recurrence
            var dbRows = await CreateTransactionAsync(async () =>
            {
                int id = newrow.Id;
                if (insert)
                {
                    // Passing true returns the generated identity, which becomes the id that is
                    // patched and returned.
                    id = (int)await Db.InsertAsync(newrow, true);
                }

                // Copies only the request's non-default values onto the row, so fields the caller
                // left at default keep the row's stored or seeded values.
                newrow.PopulateWithNonDefaultValues(request);
                // Every save through Post clears BookingDone.
                newrow.BookingDone = false;

                // The id is re-applied after populating so that the stored or just-inserted id
                // wins over whatever Id the request carried.
                newrow.Id = id;
                // Patch receives the whole row as a patch dictionary inside the same transaction
                // as the insert, so the insert and the validated update commit together.
                // SendToChannel is false, so Post sends at most the single "Insert" message below,
                // and an update through Post sends none.
                return await Patch(new TaskRecurrencePatchRequest { Patch = CreatePatchDictionary(newrow, false), SendToChannel = false });
            });

            if (insert)
            {
                SendToChannel("TaskRecurrenceUpdated", new { Id = dbRows.Id, TaskId = dbRows.TaskId, Action = "Insert" });
            }

            return dbRows;
        }

        /// <summary>
        /// Validates and saves a partial update of a recurrence. PatchObject supplies the stored
        /// Original and the patched Current, and only fields that actually changed are validated.
        /// </summary>
        public async Task<TaskRecurrence> Patch(TaskRecurrencePatchRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var tr = await this.PatchObject<TaskRecurrence>(_userSessionProvider, request.Patch);

            // Once bookings are marked done, Name is the only field a patch may change.
            if (tr.Original.BookingDone)
            {
                tr.CheckForAllowedChanges(x => new { x.Name});
            }

            // The creation audit fields are restored from the stored row, so a patch cannot alter
            // them.
            tr.Current.CreateResourceId = tr.Original.CreateResourceId;
            tr.Current.CreateDate = tr.Original.CreateDate;

            // Stop certain fields being able to be changed
            tr.CheckForDisallowedChanges(x => new { TaskId = x.TaskId });

            // The update audit fields are stamped only when at least one field differs.
            if (tr.GetChangedFields().Count > 0)
            {
                tr.Current.UpdateResourceId = UserSession.UserId;
                tr.Current.UpdateDate = DateTime.UtcNow;
            }

            // Business validation/logic

            // First validate recurrence pattern
            if (tr.Changed(x => x.RecurrencePattern) && !EnumValueCheck(WBEnumsEnum.TaskRecurrenceRecurrencePatternEnum, tr.Current.RecurrencePattern))
                throw new WorkBookServerException("Invalid recurrence pattern, see enum 1024 for valid values");

            if (tr.Changed(x => x.RecurrenceInterval))
            {
                // The accepted interval range is 1 to 100 inclusive.
                if (tr.Current.RecurrenceInterval < 1 || tr.Current.RecurrenceInterval > 100)
                    throw MessageException(MessageEnum.TaskRecurrenceRecurrenceIntervalInvalid);
            }

            // Next validate from/to date
            if (tr.AnyChanged(x => new { x.FromDate, x.ToDate }))
            {
                // The order check runs when either date changes, and it compares full DateTime
                // values including the time part.
                if (tr.Current.FromDate > tr.Current.ToDate)
                    throw new WorkBookServerException("From date must be before to date.");

                // SqlParametersValidator.ValidateDateTime receives both dates along with their
                // names.
                SqlParametersValidator.ValidateDateTime((tr.Current.FromDate, nameof(tr.Current.FromDate)), (tr.Current.ToDate, nameof(tr.Current.ToDate)));
            }

            if (tr.Changed(x => x.StartTime))
            {
                // TotalDays must fall in [0, 1). For example, 23:59 passes, while 24:00 and any
                // negative span are rejected.
                if (tr.Current.StartTime.TotalDays < 0 || tr.Current.StartTime.TotalDays >= 1)
                    throw new WorkBookServerException("Start time must be a valid time of day (between 00:00:00 and 23:59)");
            }

            if (tr.Changed(x => x.DurationHours))
            {
                // The range is 0 to 24 hours inclusive.
                if (tr.Current.DurationHours<0 || tr.Current.DurationHours>24)
                    throw MessageException(MessageEnum.TaskRecurrenceDurationHoursInvalid);
            }

            if (tr.Changed(x => x.MonthlyDay))
            {
                // A MonthlyDay of 0 is allowed; the generator treats it as "no fixed day of month"
                // and falls through to the week-based rule.
                if (tr.Current.MonthlyDay < 0 || tr.Current.MonthlyDay > 31)
                    throw new WorkBookServerException("MonthlyDay must be between 0 and 31 days.");
            }
            if (tr.Changed(x => x.MonthlyWeekDay))
            {
                // During generation, values 1–7 map to DayOfWeek by subtracting one (1 is Sunday,
                // 7 is Saturday), and 0 disables the week-based monthly rule.
                if (tr.Current.MonthlyWeekDay < 0 || tr.Current.MonthlyWeekDay > 7)
                    throw new WorkBookServerException("MonthlyWeekDay must be between 0 and 7.");
            }
            if (tr.Changed(x => x.MonthlyWeekInterval)
                && !EnumValueCheck(WBEnumsEnum.TaskRecurrenceMonthlyWeekIntervalEnum, tr.Current.MonthlyWeekInterval))
            {
                throw new WorkBookServerException("Invalid monthly week interval, see enum 1025 for valid values");
            }


            // Save it
            tr.Current = await tr.Execute();

            // Notify everyone
            if (request.SendToChannel)
            {
                // Only sent when requested; Post turns this off and sends its own message instead.
                SendToChannel("TaskRecurrenceUpdated", new { Id = tr.Current.Id, TaskId = tr.Current.TaskId, Action = "Update" });
            }

            return tr.Current;
        }

        /// <summary>
        /// Deletes one recurrence with its capacity used, conflicts and bookings, in the same
        /// dependency order as the task-level delete. When the recurrence is missing, nothing is
        /// deleted or sent, and true is still returned.
        /// </summary>
        public async Task<bool> Delete(TaskRecurrence request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var trexists = await Get(new TaskRecurrenceRequest { Id=request.Id });
            if (trexists != null)
            {
                await CreateTransactionAsync(async () =>
                {
                    // clean up cap used
                    var booking_ids = await Db.ColumnAsync<int>(Db.From<TaskRecurrenceBooking>().Select(x=>x.Id).Where(x => x.TaskRecurrenceId == trexists.Id));
                    // Runs before the bookings are removed because it reaches CapacityUsed through
                    // this recurrence's bookings.
                    await RemoveRecurrenceHoursBooked(trexists.TaskId, new List<int> { trexists.Id });

                    // Clean up TaskRecurrenceBookingConflicts
                    var q = Db.From<TaskRecurrenceBookingConflict>();
                    q.Join<TaskRecurrenceBookingConflict, TaskRecurrenceBooking>((trbc, trb) => trbc.RecurrenceBookingId == trb.Id);
                    q.Where<TaskRecurrenceBooking>(trb => trb.TaskRecurrenceId == trexists.Id);
                    await Db.DeleteAsync(q);

                    // Clean up TaskRecurrenceBooking
                    var bookingsquery = Db.From<TaskRecurrenceBooking>();
                    bookingsquery.Where(x => x.TaskRecurrenceId == trexists.Id);
                    await Db.DeleteAsync(bookingsquery);

                    // The recurrence row is deleted last, after everything that references it.
                    await Db.DeleteByIdAsync<TaskRecurrence>(trexists.Id);
                });
                // The notification is sent after the transaction, and only when a row existed.
                SendToChannel("TaskRecurrenceUpdated", new { Id = trexists.Id, TaskId = trexists.TaskId, Action = "Delete" });
            }
                
            return true;
        }

        /// <summary>
        /// Edits one generated booking. Only Dropped, DurationHours and StartTime may change, and
        /// the edit is followed by a recalculation of that booking.
        /// </summary>
        public async Task<TaskRecurrenceBooking> Patch(TaskRecurrenceBookingPatchRequest request)
        {
            _connectionReuser.ReuseConnection();
            if (request == null) throw new ArgumentNullException(nameof(request));


            var trb = await this.PatchObject<TaskRecurrenceBooking>(_userSessionProvider, request.Patch);
            trb.CheckForAllowedChanges(x => new { x.Dropped, x.DurationHours, x.StartTime });
            var changedfields = trb.GetChangedFields();

            // Any change besides Dropped marks the booking Adjusted. Adjusted bookings are
            // excluded from the cleanup in suggested-booking generation, and their flag is carried
            // over when dates are re-expanded.
            if (changedfields.Except(new List<string> { "Dropped" }).Any()) // See if any other fields other than Dropped are being changed
            {
                trb.Current.Adjusted = true;
            }

            // Make sure the start time is not before midnight or after, The reason for this is because if this goes into the night, it could be tricky to calculate
            //  and for something that only appears to happen sometimes (potentially depending on timezone of users) it would be confusing as to why someone
            //  could be working after midnight, if it's been calculated as being a day before, or some other edge case.
            if (changedfields.Contains("StartTime"))
            {
                if (trb.Current.StartTime.TotalDays < 0 || trb.Current.StartTime.TotalDays >= 1)
                    throw new WorkBookServerException("Start time must be a valid time of day (between 00:00:00 and 23:59)");
            }

            if (changedfields.Contains("DurationHours"))
            {
                if (trb.Current.DurationHours < 0 || trb.Current.DurationHours>24)
                    throw MessageException(MessageEnum.TaskRecurrenceDurationHoursInvalid);
            }

            if (changedfields.Contains("DurationHours") || changedfields.Contains("StartTime"))
            {
                // EndTime is StartTime plus the duration rounded to whole minutes. For example,
                // 09:00 with 1.25 hours gives 75 minutes and an EndTime of 10:15.
                var timespan = new TimeSpan(0, (int)decimal.Round(trb.Current.DurationHours * 60M), 0);
                trb.Current.EndTime = (trb.Current.StartTime).Add(timespan);
                trb.Current.Adjusted = true;
            }

            // The save and the recalculation share one transaction, so a failure in the
            // recalculation also undoes the edit.
            await CreateTransactionAsync(async () =>
            {
                await trb.Execute();

                // Run a recalc
                await Post(new TaskRecurrenceRecalculateBookingRequest
                {
                    Id = trb.Current.TaskRecurrenceId,
                    TaskRecurrenceBookingId = trb.Current.Id
                });
            });

            return trb.Current;
        }

        #region Visualization

        /// <summary>
        /// Returns the bookings of the recurrence given by request.Id. Each booking comes with its
        /// conflict rows and capacity used attached.
        /// </summary>
        public async Task<List<TaskRecurrenceBookingVisualization>> Get(TaskRecurrenceBookingVisualizationRequest request)
        {
            // Load the "parent" task recurrence
            var sqlexp = Db.From<TaskRecurrenceBooking>();
            sqlexp.Where(x => x.TaskRecurrenceId == request.Id);

            // If desired limit GetConflict query
            if (request.LastRecordAmount)
            {
                sqlexp.Join<Shared.ServiceModel.DTO.Task.Task, TaskRecurrence>((x, y) => x.Id == y.TaskId);
                sqlexp.Where<TaskRecurrence>(x => x.Id == request.Id);
                sqlexp.Where<TaskRecurrence>(x => x.ToDate >= x.FromDate.AddDays(x.LastRecordAmount - 1));
            }

            // Check the task recurrence specfied exists
            var item = await ResolveAsync<TaskRecurrence>(new TaskRecurrenceRequest { Id = request.Id });
            if (item == null)
                throw MessageException(MessageEnum.TaskRecurrenceNotFound);

            // Select the bookings
            var bookings = await Db.SelectAsync(sqlexp);

            // Each booking starts with empty conflict and capacity lists, which the loops below
            // fill.
            var trbdict = bookings.Select(x => new TaskRecurrenceBookingVisualization
            {
                Id = x.Id,
                TaskRecurrenceBooking = x,
                TaskRecurrenceResourceBookings = new List<TaskRecurrenceBookingConflict>(),
                CapacityUseds = new List<CapacityUsed>()
            }).ToList();

            var allowedDow = new List<DayOfWeek>();
            if (request.OnlyDays)
                allowedDow = item.DailyWeekdays.Split(',').Select(x => (DayOfWeek)int.Parse(x)).ToList();

            var trbids = trbdict.Select(x => x.Id).ToList();

            SqlExpression<TaskRecurrenceBookingConflict> trbdquery = Db.From<TaskRecurrenceBookingConflict>();
            // Only conflicts whose ReferenceType is TaskRecurrenceBooking are loaded for these
            // bookings.
            trbdquery.Where(x => Sql.In(x.RecurrenceBookingId, trbids.ToArray()) && x.ReferenceType == (int)CapacityReferenceTypeEnum.TaskRecurrenceBooking);
            
            SqlExpression<CapacityUsed> cuquery = Db.From<CapacityUsed>();
            cuquery.Where(x => Sql.In(x.TaskRecurrenceBookingId, trbids.ToArray()));

            var conflicts = await Db.SelectAsync(trbdquery);
            var capacityUseds = await Db.SelectAsync(cuquery);

            // The weekday filter applies only to conflicts; capacity used rows are attached for
            // every booking.
            if (allowedDow.Count > 0)
                conflicts = conflicts.Where(x => allowedDow.Contains(x.BookingStart.DayOfWeek)).ToList();

            foreach (var cu in capacityUseds)
            {
                // Booking ids are unique within the list, so each row matches at most one
                // visualization; rows with no match are skipped.
                var add = trbdict.SingleOrDefault(x => x.TaskRecurrenceBooking.Id == cu.TaskRecurrenceBookingId);
                if (add != null)
                {
                    add.CapacityUseds.Add(cu);
                }
            }

            foreach (var bid in conflicts)
            {
                var add = trbdict.SingleOrDefault(x => x.TaskRecurrenceBooking.Id == bid.RecurrenceBookingId);
                if (add != null)
                {
                    add.TaskRecurrenceResourceBookings.Add(bid);
                }
            }

            return trbdict;
        }

        #endregion

        /// <summary>
        /// Rebuilds the booking rows of a recurrence from its pattern and date range. It first
        /// tidies old rows, then computes which dates should have bookings. Missing dates are
        /// inserted, existing bookings on dates that no longer qualify are deleted, and resource
        /// booking generation runs at the end.
        /// </summary>
        public async Task<bool> Post(TaskRecurrenceGenerateSuggestedBookingsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var item = await Get(new TaskRecurrenceRequest { Id=request.Id });
            
            // Mark past pending recurrence bookings as completed
            await Db.UpdateOnlyFieldsAsync(new TaskRecurrenceBooking{Completed=true}, x=>new{x.Completed}, x=>x.TaskRecurrenceId==request.Id && x.Completed==false && x.BookingDate<DateTime.Today);

            // Selects the conflicts of bookings that are neither adjusted nor completed and have
            // no CapacityUsed row (the left join finds no match). They are deleted before the
            // bookings they reference.
            var q = Db.From<TaskRecurrenceBookingConflict>();
            q.Join<TaskRecurrenceBooking>((trbc, trb) => trbc.RecurrenceBookingId == trb.Id);
            q.LeftJoin<TaskRecurrenceBooking, CapacityUsed>((trb,cu)=>trb.Id==cu.TaskRecurrenceBookingId);
            q.Where<TaskRecurrenceBooking>(x => x.TaskRecurrenceId == request.Id && x.Adjusted==false && x.Completed==false);
            q.Where<CapacityUsed>(x => (int?)x.Id == null);
            
            // Delete TaskRecurrenceBookingConflicts with no capacity used table record 
            await Db.DeleteAsync(q);

            // Deletes the same set of bookings: unadjusted, uncompleted and without capacity used.
            var q2 = Db.From<TaskRecurrenceBooking>();
            q2.LeftJoin<TaskRecurrenceBooking, CapacityUsed>((trb,cu)=>trb.Id==cu.TaskRecurrenceBookingId);
            q2.Where<TaskRecurrenceBooking>(x => x.TaskRecurrenceId == request.Id && x.Adjusted==false && x.Completed==false);
            q2.Where<CapacityUsed>(x => (int?)x.Id == null);

            await Db.DeleteAsync(q2);

            var bookingsexist = await Db.SelectAsync<TaskRecurrenceBooking>(x=>x.TaskRecurrenceId==request.Id);
            // Keyed by calendar date, which assumes at most one booking per date for this
            // recurrence; ToDictionary throws on a duplicate key.
            var bookingsdict = bookingsexist.ToDictionary(x=>x.BookingDate.Date);

            // No point in continuing, it has been completed
            if (item.BookingDone)
            {
                return true;
            }

            // Holds the existing bookings that still match a date this run. It is used only to
            // decide which existing rows to keep, and their stored values are not rewritten here.
            var trbdict = new Dictionary<DateTime, TaskRecurrenceBooking>();

            // Create TaskRecurrenceBooking to cross reference
            var days = (item.ToDate.Date - item.FromDate.Date).Days;
            if (item.FromDate.Date == item.ToDate.Date)
                days = 1;
            else
                days = days + 1;

            // loopdate keeps FromDate's time part, so lookups and keys use loopdate.Date.
            var loopdate = item.FromDate;

            var allowedDow = new List<DayOfWeek>();
            if (item.RecurrencePattern == Daily)
                allowedDow = item.DailyWeekdays.Split(',').Select(x => (DayOfWeek)int.Parse(x)).ToList();

            var inserts = new List<TaskRecurrenceBooking>();

            // Check the TaskRecurrenceBooking Exists for the amount of records
            for (var i = 0; i < days; i++)
            {
                // Days before today are skipped, but i and loopdate still advance, so the weekly
                // step stays anchored to FromDate.
                if (loopdate >= DateTime.Now.Date)
                {
                    if (item.RecurrencePattern == Daily)
                    {
                        // A day qualifies when its DayOfWeek is among DailyWeekdays, or on every
                        // day when the list is empty.
                        if (allowedDow.Count == 0 || allowedDow.Contains(loopdate.DayOfWeek))
                        {
                            // When a booking already exists for the date, its Id and Adjusted flag
                            // are reused; otherwise Id is 0 and the row is queued for insertion.
                            var trb = new TaskRecurrenceBooking
                            {
                                Id = (bookingsdict.ContainsKey(loopdate.Date)) ? bookingsdict[loopdate.Date].Id : 0,
                                Adjusted = (bookingsdict.ContainsKey(loopdate.Date)) ? bookingsdict[loopdate.Date].Adjusted : false,
                                BookingDone = false,
                                BookingDate = loopdate,
                                TaskRecurrenceId = item.Id,
                                TaskId = item.TaskId,
                                StartTime = item.StartTime,
                                EndTime = item.StartTime.Add(new TimeSpan(0, (int)decimal.Round(item.DurationHours * 60M), 0)),
                                DurationHours = item.DurationHours
                            };

                            if (trb.Id == 0)
                                inserts.Add(trb);
                            else
                                trbdict.Add(loopdate.Date, trb);
                        }
                    }
                    else if (item.RecurrencePattern == Weekly || item.RecurrencePattern == Monthly)
                    {
                        // Weekly
                        if (item.RecurrencePattern == Weekly)
                        {
                            // i counts days from FromDate, so this selects every seventh day. For
                            // example, a FromDate on a Tuesday yields every Tuesday in the range.
                            if (i % 7 == 0)
                            {
                                var trb = new TaskRecurrenceBooking
                                {
                                    Id = (bookingsdict.ContainsKey(loopdate.Date)) ? bookingsdict[loopdate.Date].Id : 0,
                                    Adjusted = (bookingsdict.ContainsKey(loopdate.Date)) ? bookingsdict[loopdate.Date].Adjusted : false,
                                    BookingDone = false,
                                    BookingDate = loopdate,
                                    TaskRecurrenceId = item.Id,
                                    TaskId = item.TaskId,
                                    StartTime = item.StartTime,
                                    EndTime = item.StartTime.Add(new TimeSpan(0, (int)decimal.Round(item.DurationHours * 60M), 0)),
                                    DurationHours = item.DurationHours
                                };

                                if (trb.Id == 0)
                                    inserts.Add(trb);
                                else
                                    trbdict.Add(loopdate.Date, trb);
                            }
                        }
                        // Month books 
                        else if (item.RecurrencePattern == Monthly)
                        {
                            DateTime? monthlydate = null;
                            // day of month
                            if (item.MonthlyDay > 0 && loopdate.Day == item.MonthlyDay)
                                monthlydate = loopdate;
                            else if (item.MonthlyWeekInterval > 0 && item.MonthlyWeekDay>0) 
                            {
                                // Converts the 1–7 setting to DayOfWeek, so 2 becomes Monday.
                                var dayofweek = (DayOfWeek)(item.MonthlyWeekDay-1);
                                if (loopdate.DayOfWeek==dayofweek)
                                {
                                    // The first of the month is passed to the History helpers,
                                    // which return the nth matching weekday to compare with
                                    // loopdate.
                                    var monthdt = new DateTime(loopdate.Year, loopdate.Month, 1);
                                    // Intervals 1 to 4 select the first to fourth occurrence, and
                                    // any other value selects the last. For example, interval 2
                                    // with weekday 2 gives the second Monday of each month.
                                    switch (item.MonthlyWeekInterval)
                                    {
                                        case 1: // first
                                            if (new History(UserSession, Db).GetFirstWeekdayOfMonth(monthdt, dayofweek) == loopdate)
                                                monthlydate = loopdate;
                                            break;
                                        case 2: // second
                                            if (new History(UserSession, Db).GetSecondWeekdayOfMonth(monthdt, dayofweek) == loopdate)
                                                monthlydate = loopdate;
                                            break;
                                        case 3: // third
                                            if (new History(UserSession, Db).GetThirdWeekdayOfMonth(monthdt, dayofweek) == loopdate)
                                                monthlydate = loopdate;
                                            break;
                                        case 4: // fourth
                                            if (new History(UserSession, Db).GetFourthWeekdayOfMonth(monthdt, dayofweek) == loopdate)
                                                monthlydate = loopdate;
                                            break;
                                        default: // last
                                            if (new History(UserSession, Db).GetLastWeekdayOfMonth(monthdt, dayofweek) == loopdate)
                                                monthlydate = loopdate;
                                            break;
                                    }

                                }
                            }

                            if (monthlydate!=null)
                            {
                                var trb = new TaskRecurrenceBooking
                                {
                                    Id = (bookingsdict.ContainsKey(loopdate.Date)) ? bookingsdict[loopdate.Date].Id : 0,
                                    Adjusted = (bookingsdict.ContainsKey(loopdate.Date)) ? bookingsdict[loopdate.Date].Adjusted : false,
                                    BookingDone = false,
                                    BookingDate = loopdate,
                                    TaskRecurrenceId = item.Id,
                                    TaskId = item.TaskId,
                                    StartTime = item.StartTime,
                                    EndTime = item.StartTime.Add(new TimeSpan(0, (int)decimal.Round(item.DurationHours * 60M), 0)),
                                    DurationHours = item.DurationHours
                                };

                                if (trb.Id == 0)
                                    inserts.Add(trb);
                                else
                                    trbdict.Add(loopdate.Date, trb);
                            }
                        }
                    }
                }

                // Always advances by one day, including on days that were skipped.
                loopdate = loopdate.AddDays(1);
            }
            
            // Delete pending recurrence bookings for days that no longer exist within this recurrence
            var pendingbookings = new List<int>();

            // Collects every existing booking whose date did not earn an entry in trbdict during
            // this run.
            foreach(var bookingexist in bookingsexist)
            {
                if (!trbdict.ContainsKey(bookingexist.BookingDate.Date))
                    pendingbookings.Add(bookingexist.Id);
            }

            if (pendingbookings.Count > 0)
            {
                // Delete cpauseds for the pending bookings
                await Db.DeleteAsync<CapacityUsed>(x => Sql.In(x.TaskRecurrenceBookingId, pendingbookings.ToArray()));

                // Delete the conflicts
                var conflicts = Db.From<TaskRecurrenceBookingConflict>();
                conflicts.Join<TaskRecurrenceBookingConflict, TaskRecurrenceBooking>((trbc, trb) => trbc.RecurrenceBookingId == trb.Id);
                // Removes conflict rows that reference recurrence bookings dated outside the
                // recurrence's FromDate–ToDate range.
                conflicts.Where<TaskRecurrenceBooking>(x => x.BookingDate < item.FromDate || x.BookingDate > item.ToDate);
                conflicts.Where(x => x.ReferenceType == (int)CapacityReferenceTypeEnum.TaskRecurrenceBooking);
                
                await Db.DeleteAsync(conflicts);

                // With their dependents cleared, the stale bookings are deleted by id.
                await Db.DeleteAsync<TaskRecurrenceBooking>(x=>Sql.In(x.Id, pendingbookings.ToArray()));
            }
            
            if (inserts.Count>0)
            {
                // Only bookings for dates that had no row are inserted; existing rows are left as
                // stored.
                await Db.BulkInsertAsync(inserts); // Bulk insert is a lot faster
            }

            // Resource booking generation runs on the refreshed set of bookings.
            await Post(new TaskRecurrenceGenerateSuggestedResourceBookingsRequest { Id=request.Id});

            return true;
        }

        /// <summary>
        /// This entry point, the recalculate request and the capacity-used request all run
        /// GenerateBookings in a transaction and differ only in the booking id and the two flags
        /// they pass.
        /// </summary>
        public async Task<bool> Post(TaskRecurrenceGenerateSuggestedResourceBookingsRequest request)
        {
            _connectionReuser.ReuseConnection();
            if (request == null) throw new ArgumentNullException(nameof(request));

            await CreateTransactionAsync(async () =>
            {
                await GenerateBookings(request.Id, null, true, false);
            });

            return true;
        }



        public async Task<bool> Post(TaskRecurrenceRecalculateBookingRequest request)
        {
            _connectionReuser.ReuseConnection();
            if (request == null) throw new ArgumentNullException(nameof(request));

            var q = Db.From<TaskRecurrenceBookingConflict>();
            q.Join<TaskRecurrenceBooking>((trbc,trb) => trbc.RecurrenceBookingId == trb.Id);
            q.Where<TaskRecurrenceBooking>(x=>x.Id==request.TaskRecurrenceBookingId);

            // Recalculation runs only when the booking already has conflict rows; otherwise the
            // request does nothing and returns true.
            if(await ServiceStackHacks.ExistsAsync(Db, q))
            {
                var q2 = Db.From<CapacityUsed>();
                q2.Where(x=>x.TaskRecurrenceBookingId==request.TaskRecurrenceBookingId);

                // The last flag passed to GenerateBookings is true only when capacity used already
                // exists for this booking.
                var execute = await ServiceStackHacks.ExistsAsync(Db, q2);

                await CreateTransactionAsync(async () =>
                {
                    await GenerateBookings(request.Id, request.TaskRecurrenceBookingId, true, execute);
                });
            }

            return true;
        }

        public async Task<bool> Post(TaskRecurrenceCreateCapacityUsedRequest request)
        {
            _connectionReuser.ReuseConnection();
            if (request == null) throw new ArgumentNullException(nameof(request));

            await CreateTransactionAsync(async () =>
            {
                // This entry point passes false and true as the flags, the reverse of the
                // suggested-resource-bookings request.
                await GenerateBookings(request.Id, null, false, true);
            });

            return true;
        }

        /// <summary>
        /// Computes a conflict level for each conflict row and writes back only the rows whose
        /// stored level differs. Level 3 means overlap with capacity used that has a fixed start.
        /// Level 2 means capacity is exceeded or there is no capacity entry for that resource and
        /// day. Level 1 means overlap within capacity, and level 0 means no conflict.
        /// </summary>
        private async System.Threading.Tasks.Task CheckForConflicts(
            List<TaskRecurrenceBookingConflict> conflictrows, 
            Dictionary<int,Dictionary<DateTime,Capacity>> capgrouped, 
            Dictionary<int,IGrouping<int,CapacityUsed>> capusedgrouped,
            bool ignoreCapProfile = false,
            bool ignoreOverlap = false)
        {
            var rowstoupdate = new List<Shared.DataAccess.Extensions.WBMultiIds>();

            foreach (var row in conflictrows)
            {
                var i = 0;

                var capUsed = new List<CapacityUsed>();
                var overlappingCapUsed = new List<CapacityUsed>();
                
                // With ignoreOverlap set, both lists stay empty, so only the capacity test can
                // raise the level and levels 1 and 3 cannot occur.
                if (capusedgrouped.ContainsKey(row.ResourceId) && !ignoreOverlap)
                {
                    // All capacity used by the resource on the booking's day; this total also
                    // feeds the capacity sum below.
                    overlappingCapUsed = capusedgrouped[row.ResourceId].Where(x => x.DayDate.Date == row.BookingStart.Date).ToList();
                    // Overlap test with end = DayDate plus HoursUsed. For example, capacity used
                    // from 09:00 for 2 hours overlaps a booking from 10:30 to 11:00, but not one
                    // from 11:00 to 12:00.
                    capUsed = overlappingCapUsed.Where(x => x.DayDate < row.BookingEnd && 
                                           row.BookingStart < x.DayDate.AddMinutes((double)(x.HoursUsed * 60))).ToList();

                    var caps = capUsed.Where(x=>x.StartTimeFixed > 0);
                
                    if (caps.Any()){
                        i = caps.Max(x=>x.StartTimeFixed.Value);
                    }
                }

                // Overlap conflict
                if (i>0)
                {
                    // Any overlap with a fixed-start entry is normalised to level 3, whatever the
                    // maximum value was.
                    i = 3;
                }
                else if (!ignoreCapProfile)
                {
                    // Sums all of the day's capacity used, not only the overlapping entries, plus
                    // this row. For example, 6 hours used plus a 3-hour row gives 9, which exceeds
                    // a HoursMax of 8 and yields level 2.
                    decimal hours = 0;
                    if (overlappingCapUsed.Any())
                        hours = overlappingCapUsed.Sum(x=>x.HoursUsed);

                    hours = hours + row.HoursUsed;

                    // A total over 24 hours, or a missing capacity entry for the resource or day,
                    // also counts as outside capacity.
                    var withinCapacity = hours<=24M && capgrouped.ContainsKey(row.ResourceId)
                        && capgrouped[row.ResourceId].ContainsKey(row.BookingStart.Date)
                        && hours<=capgrouped[row.ResourceId][row.BookingStart.Date].HoursMax;
                    
                    // Capacity conflict
                    if (!withinCapacity)
                        i=2;
                    else if (capUsed.Any())
                        i=1;
                }

                // Only rows whose stored Conflict differs are queued, so an unchanged run issues
                // no update.
                if (i!=row.Conflict)
                    rowstoupdate.Add(new Shared.DataAccess.Extensions.WBMultiIds{Id1=row.Id,Id2=i});
            }

            if (rowstoupdate.Any())
            {
                await Db.Exec(async (dbCmd) => {
                    
                    // Can't do a joined update in ServiceStack, so need to use a temp table/int ids table to do it
                    var dialect = Db.GetDialectProvider();

                    // Joins the conflict table to the id pairs and sets Conflict to Id2 on each
                    // row whose Id equals Id1.
                    dbCmd.CommandText = "UPDATE {Table} SET {Column} = ids.Id2 FROM {Table} INNER JOIN #ids ids ON {Table.Id} = ids.Id1"
                        .Replace("{Table}", dialect.Table<TaskRecurrenceBookingConflict>())
                        .Replace("{Column}", dialect.Column<TaskRecurrenceBookingConflict>(x=>x.Conflict,true))
                        .Replace("{Table.Id}", dialect.Column<TaskRecurrenceBookingConflict>(x=>x.Id,true));

                    // Create the TVP
                    dbCmd.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("ids", rowstoupdate));

                    await dbCmd.ExecNonQueryAsync();
                });
            }
        }

        /// <summary>
        /// Deletes capacity used through CapacityUsedDeleteBookingRequest. When recurrenceIds is
        /// given, it replaces any passed bookings with the CapacityUsed rows found through those
        /// recurrences' bookings.
        /// </summary>
        private async System.Threading.Tasks.Task RemoveRecurrenceHoursBooked(int taskId, List<int> recurrenceIds = null, List<CapacityUsed> bookings = null)
        {
            // At least one of the two lists must be given; when both are null, nothing is deleted
            // and an exception is thrown.
            if (recurrenceIds == null && bookings == null)
                throw new WorkBookServerException("Error removing recurrence hours booked, one, and only one, of recurrenceId or bookings must be defined.");

            await CreateTransactionAsync(async () =>
            {
                if (recurrenceIds != null)
                {
                    // Get bookings via taskrecurrencereferenceid if recurrenceIds is not null
                    var rows = await Db.SelectAsync<CapacityUsed>(x => Sql.In(x.TaskRecurrenceBookingId, Db.From<TaskRecurrenceBooking>().Where(b => Sql.In(b.TaskRecurrenceId, recurrenceIds)).Select(b => b.Id)));

                    bookings = rows;
                }

                // Remove capacity used
                await bookings.Select(x => ResolveAsync<bool>(new CapacityUsedDeleteBookingRequest { ReferenceId = x.ReferenceId, ResourceId = x.ResourceId, DayDate = x.DayDate, TaskId = taskId }, "DELETE")).WhenAllAsync();
            });
        }



        #region Conflicts

        /// <summary>
        /// Summarises a recurrence's conflict rows into a status code. It returns 0 when every row
        /// has a level of 2 or more, 1 when only some do, and 2 when none do or when there are no
        /// rows. For example, 5 rows with 5 conflicted gives 0, and with 2 conflicted gives 1.
        /// </summary>
        public async Task<int> Get(TaskRecurrenceConflictStatus request)
        {
            var q = Db.From<TaskRecurrenceBookingConflict>();
            q.Join<TaskRecurrenceBooking>((x, y) => x.RecurrenceBookingId == y.Id);
            q.Join<TaskRecurrenceBooking, TaskRecurrence>((x, y) => x.TaskRecurrenceId == y.Id);
            q.Where<TaskRecurrence>(x => x.Id == request.Id);

            // Clone keeps the extra filter off q, so the second count covers all conflict rows of
            // the recurrence.
            var withConflict = await Db.WBCountAsync(q.Clone().Where<TaskRecurrenceBookingConflict>(x => x.Conflict >= 2));
            var noConflict = await Db.WBCountAsync(q);

            // Every generated booking is conflicted
            if (withConflict == noConflict && noConflict != 0)
                return 0;
            
            // Some bookings are conflicted
            if (withConflict != 0)
                return 1;

            // Nothing conflicts
            return 2;
        }

        #endregion
    }
}
