// The quick time registration's domain service: the operations of the client's QuickTimeRegDomainContext.
// A task's hours for a day are added as the personal calendar adds them (dbo.TimeRegAddTaskWeek); the user's entry on
// a task and day is read back as its hours and description.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Home.QuickTimeReg
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class QuickTimeRegDomainService : WorkBookDomainService<QuickTimeRegDataClassesDataContext>
    {
        /// <summary>The user's time entry on the task that day: its hours and its description (nothing when there is none).</summary>
        [Invoke]
        public IEnumerable<string> GetASpecificTimeReg(int? taskId, DateTime regDate)
        {
            int userId = CurrentUser.UserID;
            var timeReg = DataContext.TimeRegs.FirstOrDefault(x => x.EmpId == userId && x.TaskId == taskId && x.RegDate == regDate.Date);
            if (timeReg == null)
                return new List<string>();

            return new List<string> { timeReg.RegHrs.HasValue ? timeReg.RegHrs.Value.ToString(CultureInfo.InvariantCulture) : null, timeReg.RegDescr };
        }

        [Invoke]
        public int TimeRegAddTaskWeek(int? userId, int? taskId, DateTime? date, decimal? regHrs, string regDescr)
        {
            int? seqNo = null;
            int retVal = DataContext.TimeRegAddTaskWeek(CurrentUser.UserID, userId, null, taskId, null, date, regHrs, regDescr, ref seqNo, false, false);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return retVal;
        }
    }
}
