/*
 * Turns per-company work-day queries into calendar-based ones. Each batch method first asks a
 * HolidayWeekendInfoProvider for every requested company's weekend type and holiday calendar ID,
 * then hands one tuple per request to IWorkdaysLogic. The single-request methods wrap their
 * arguments in a one-element list and reuse the batch path, so both share the same lookup and
 * error handling. A missing company, reported as EntityNotFoundException, reaches callers as a
 * WorkBookMessageException carrying COMPANY_NOT_FOUND.
 */
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.Logic;

namespace WorkBook.Tasks.Module.Services;

public class CompanyWorkdaysLogic
{
    private readonly IWorkdaysLogic _workdaysLogic;
    private readonly IMessageProvider _messageProvider;
    private readonly HolidayWeekendInfoProvider<Company> _provider; 

    public CompanyWorkdaysLogic(IWorkdaysLogic logic, IHolidayWeekendInfoReader<Company> reader, IMessageProvider messageProvider)
    {
        _workdaysLogic = logic;
        _messageProvider = messageProvider;
        // The provider is built here around the injected reader instead of being injected itself,
        // so each instance of this class owns its own provider.
        _provider = new HolidayWeekendInfoProvider<Company>(reader);
    }

    public async Task<int> CountWorkDaysCompany(int companyId, DateTime startDate, DateTime endDate, bool allowUseOffDay)
    {
        var requests = new List<(int companyId, DateTime startDate, DateTime endDate, bool allowUseOffDay)>
        {
            (companyId, startDate, endDate, allowUseOffDay)
        };

        // Reads element 0, which relies on the batch call returning one result per request in
        // request order.
        return (await CountWorkDaysCompanies(requests))[0];
    }

    public async Task<List<int>> CountWorkDaysCompanies(List<(int companyId, DateTime startDate, DateTime endDate, bool allowUseOffDay)> requests)
    {
        try
        {
            var companyDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.companyId).ToList());
            // Each request looks up its own company ID in the dictionary, so repeated IDs in one
            // batch reuse the same weekend type and calendar ID, and Select keeps the tuples in
            // request order.
            return await _workdaysLogic.CountWorkDays(requests.Select(x => (companyDictionary[x.companyId].type, companyDictionary[x.companyId].calendarId, x.startDate, x.endDate, x.allowUseOffDay)).ToList());
        }
        catch (EntityNotFoundException)
        {
            // This also maps an EntityNotFoundException raised inside the work-day logic, not only
            // one from the lookup; all other exceptions pass through unchanged.
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.COMPANY_NOT_FOUND), MessageEnum.COMPANY_NOT_FOUND);
        }
    }
    
    public async Task<DateTime> GetFirstWorkDateCompany(int companyId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false)
    {
        return (await GetFirstWorkDateCompanies(new() { (companyId, date, workDays, allowUseOffDay, reverse) }))[0]; 
    }
    

    public async Task<List<DateTime>> GetFirstWorkDateCompanies(List<(int companyId, DateTime date, int workDays, bool allowUseOffDay, bool reverse)> requests)
    {
        try
        {
            var companyDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.companyId).ToList());
            // Same lookup as in CountWorkDaysCompanies, but each tuple also carries the work-day
            // offset and the reverse flag through to GetFirstWorkDates.
            return await _workdaysLogic.GetFirstWorkDates(requests.Select(x => (companyDictionary[x.companyId].type, companyDictionary[x.companyId].calendarId, x.date, x.workDays, x.allowUseOffDay, x.reverse)).ToList());
        }
        catch (EntityNotFoundException)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.COMPANY_NOT_FOUND), MessageEnum.COMPANY_NOT_FOUND);
        }
    }
}
