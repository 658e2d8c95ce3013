/*
 * Mirrors the company work-day service for employees: a HolidayWeekendInfoProvider resolves each
 * employee ID to a weekend type and holiday calendar ID, and IWorkdaysLogic does the counting or
 * date stepping from those. The single-employee methods build a one-item list and call the batch
 * methods, so every path shares the same lookup and error translation. The difference is in
 * errors: an EntityNotFoundException becomes a WorkBookMessageException with RESOURCE_NOT_FOUND
 * rather than COMPANY_NOT_FOUND.
 */
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.Logic;

namespace WorkBook.Tasks.Module.Services;

public class EmployeeWorkdaysLogic
{
    private readonly IWorkdaysLogic _workdaysLogic;
    private readonly HolidayWeekendInfoProvider<Employee> _provider;
    private readonly IMessageProvider _messageProvider;

    public EmployeeWorkdaysLogic(IWorkdaysLogic logic, IHolidayWeekendInfoReader<Employee> reader, IMessageProvider messageProvider)
    {
        _workdaysLogic = logic;
        // Each instance creates its own provider from the reader passed in; only the reader comes
        // from the container.
        _provider = new HolidayWeekendInfoProvider<Employee>(reader);
        _messageProvider = messageProvider;
    }

    public async Task<int> CountWorkDaysEmployee(int EmployeeId, DateTime startDate, DateTime endDate, bool allowUseOffDay)
    {
        var requests = new List<(int EmployeeId, DateTime startDate, DateTime endDate, bool allowUseOffDay)>
        {
            (EmployeeId, startDate, endDate, allowUseOffDay)
        };

        // Indexing at 0 assumes the batch method yields exactly one count per request, in the same
        // order.
        return (await CountWorkDaysEmployees(requests))[0];
    }

    public async Task<List<int>> CountWorkDaysEmployees(List<(int EmployeeId, DateTime startDate, DateTime endDate, bool allowUseOffDay)> requests)
    {
        try
        {
            var employeeDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.EmployeeId).ToList());
            // Employee IDs may repeat across requests; each is looked up again, and the tuples
            // keep the input order so the returned counts line up with the requests.
            return await _workdaysLogic.CountWorkDays(requests.Select(x => (employeeDictionary[x.EmployeeId].type, employeeDictionary[x.EmployeeId].calendarId, x.startDate, x.endDate, x.allowUseOffDay)).ToList());
        }
        catch (EntityNotFoundException)
        {
            // The message reports a missing resource for any EntityNotFoundException thrown in the
            // try block, whether it comes from the provider or from the work-day logic.
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);
        }
    }
    
    public async Task<DateTime> GetFirstWorkDateEmployee(int EmployeeId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false)
    {
        // The reverse flag defaults to false here and is passed unchanged into the one-element
        // batch.
        return (await GetFirstWorkDateEmployees(new() { (EmployeeId, date, workDays, allowUseOffDay, reverse) }))[0]; 
    }
    

    public async Task<List<DateTime>> GetFirstWorkDateEmployees(List<(int EmployeeId, DateTime date, int workDays, bool allowUseOffDay, bool reverse)> requests)
    {
        try
        {
            var employeeDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.EmployeeId).ToList());
            return await _workdaysLogic.GetFirstWorkDates(requests.Select(x => (employeeDictionary[x.EmployeeId].type, employeeDictionary[x.EmployeeId].calendarId, x.date, x.workDays, x.allowUseOffDay, x.reverse)).ToList());
        }
        catch (EntityNotFoundException)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);
        }
    }
}
