/*
 * Declares two asynchronous operations for report 263: building its title, and loading its rows
 * for a scope, a scope id and an inventory date.
 */
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.Util; (namespace held by no part)

namespace WorkBook.Report.Logic
{
    public interface IReport263DataLogic
    {
        Task<string> GetReportTitle(int scope, int scopeId, DateTime inventoryDate, int lCID);
        Task<List<Report263DTO>> GetReport263Data(int scope, int scopeId, bool showOldEmployee, DateTime inventoryDate, bool danishHolidayActPeriodUse);
    }
}
