/*
 * Each read calls the fill procedure and materialises its rows with ToList, so the procedure runs
 * once and any client query is applied in memory. The copy methods treat a return value above zero
 * as an error id and throw through ThrowExceptionFromErrorID before refilling the week. Insert,
 * update and delete queue week rows in the context for the change set.
 */
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// The week edit rows of the time sheet (the client's PersonalEntry/Time): dbo.TimeRegWeekEditFillTable fills the
    /// user's rows of dbo.TimeRegWeekEdit for an employee's week and returns them; the copy operations run
    /// dbo.TimeRegCopySeq and dbo.TimeRegCopyWeek and return the week filled again. Dates come as invariant-culture
    /// strings, as the page sends them.
    /// </summary>
    public partial class TimeAndExpenseDomainService
    {
        [RequiresRole("Employee")]
        public IQueryable<TimeRegWeekEdit> GetTimeRegWeekEdits(int empId, string startDate)
        {
            DateTime date = DateTime.Parse(startDate, CultureInfo.InvariantCulture);
            return FillTimeRegWeekEdit(empId, date);
        }

        [RequiresRole("Employee")]
        public IQueryable<TimeRegWeekEdit> TimeRegCopySeq(int seqNo)
        {
            // Read before the copy so the employee and date of the source row are known for the
            // refill; this is null when the caller has no row with this SeqNo.
            TimeRegWeekEdit source = DataContext.TimeRegWeekEdits.FirstOrDefault(x => x.UserId == CurrentUser.UserID && x.SeqNo == seqNo);
            int? newSeqNo = null;
            int result = DataContext.TimeRegCopySeq(CurrentUser.UserID, seqNo, ref newSeqNo);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
            // The copy has already run at this point; without a source row there is no week to
            // refill, so an empty list comes back.
            if (source == null)
                return Enumerable.Empty<TimeRegWeekEdit>().AsQueryable();
            return FillTimeRegWeekEdit(source.EmpId, source.RegDate);
        }

        [RequiresRole("Employee")]
        public IQueryable<TimeRegWeekEdit> CopyWeek(int empId, string copyDate, string newDate)
        {
            DateTime toDate = DateTime.Parse(newDate, CultureInfo.InvariantCulture);
            // toDate is kept because the refill shows the target week, not the copied one.
            int result = DataContext.TimeRegCopyWeek(CurrentUser.UserID, empId, DateTime.Parse(copyDate, CultureInfo.InvariantCulture), toDate);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
            return FillTimeRegWeekEdit(empId, toDate);
        }

        [RequiresRole("Employee")]
        public void InsertTimeRegWeekEdit(TimeRegWeekEdit timeRegWeekEdit)
        {
            this.DataContext.TimeRegWeekEdits.InsertOnSubmit(timeRegWeekEdit);
        }

        [RequiresRole("Employee")]
        public void UpdateTimeRegWeekEdit(TimeRegWeekEdit currentTimeRegWeekEdit)
        {
            this.DataContext.TimeRegWeekEdits.Attach(currentTimeRegWeekEdit, this.ChangeSet.GetOriginal(currentTimeRegWeekEdit));
        }

        [RequiresRole("Employee")]
        public void DeleteTimeRegWeekEdit(TimeRegWeekEdit timeRegWeekEdit)
        {
            // Attached first, because the client's entity is not tracked by this context.
            this.DataContext.TimeRegWeekEdits.Attach(timeRegWeekEdit);
            this.DataContext.TimeRegWeekEdits.DeleteOnSubmit(timeRegWeekEdit);
        }

        private IQueryable<TimeRegWeekEdit> FillTimeRegWeekEdit(int empId, DateTime startDate)
        {
            return DataContext.TimeRegWeekEditFillTable(CurrentUser.UserID, empId, startDate, CurrentUser.InterfaceLCID, true).ToList().AsQueryable();
        }
    }
}
