/*
 * Declares the data calls behind a holiday and flex report. They look up resource ids for a scope,
 * then read holiday rows and flex amounts as of an inventory date. Holiday lookups are keyed by
 * employee and department or by employee alone. Title, scope name and date text are also provided.
 */
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Report.DataAccess;

public interface IReport263DataDbContext
{
    string GetScopeSubName(int scope, int scopeId);
    string GetTextDateFormat(DateTime inventoryDate, int lCID);
    string GetReportTitle(int lCID);
    Task<List<int>> GetResourceIds(int resourceTypeId, int scope, int scopeId, bool hideInactive);
    List<Report263DTO> GetHolidayVisualizationDetails(List<int> resourceIds, DateTime inventoryDate);
    Dictionary<int, IGrouping<int, (int, decimal FlexRegistrationTimeAmount, decimal FlexReduction)>> GetFlexData(List<int> resourceIds, DateTime inventoryDate);
    Dictionary<(int, int), (decimal, decimal)> GetEmployeeHolidaysDHALookup(List<(int? EmployeeId, int DepartmentId)> data, DateTime inventoryDate);
    Dictionary<int, (decimal, decimal)> GetEmployeeHolidaysPeriodLookup(List<(int? EmployeeId, DateTime FromDate, DateTime ToDate)> data, DateTime inventoryDate);
}
