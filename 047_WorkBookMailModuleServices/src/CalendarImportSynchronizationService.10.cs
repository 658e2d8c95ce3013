using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.CustomLifeEvent; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Config; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.Shared.Request; (namespace held by no part)
using WorkBook.Utility;

namespace WorkBook.Mail.Module.Services
{
    /// <summary>
    /// Synchronize external calendar to WorkBook
    /// </summary>
    internal partial class CalendarImportSynchronizationService : WorkBookService
    {
        #region Private and Protected Methods

        /// <summary>
        /// Returns days with booked hours for the given assignments between filterStart and the end
        /// of filterEnd's day, ordered by assignment id. The bound is filterEnd plus one day minus
        /// one second, so 2024-03-10 00:00 becomes 23:59:59 and bookings stamped later that day are
        /// kept.
        /// </summary>
        private async Task<List<CapacityUsed>> GetCalendarData(List<TaskResRaw> taskResources, DateTime filterStart, DateTime filterEnd)
        {            
            // Ordering by ReferenceId keeps each assignment's rows together in the result.
            SqlExpression<CapacityUsed> cond = Db.From<CapacityUsed>().OrderBy(x => x.ReferenceId);
            cond.WBIn(x => x.ReferenceId, taskResources.Select(y => y.Id).ToList());

            /// Check if its with in filter start and end date and has any hours used
            cond.Where(x => x.HoursUsed > 0 && x.DayDate >= filterStart && x.DayDate <= filterEnd.AddDays((double)1).AddSeconds((double)-1));

            return await Db.WBSelectAsync(cond);        
        }

        #endregion
    }
}
