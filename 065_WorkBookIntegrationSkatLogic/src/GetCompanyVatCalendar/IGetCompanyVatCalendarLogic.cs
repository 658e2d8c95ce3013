/*
 * Declares the fetching of a company's VAT calendar for a date range on behalf of a user.
 */
using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response;

namespace WorkBook.Integration.Skat.Logic.GetCompanyVatCalendar
{
    public interface IGetCompanyVatCalendarLogic
    {
        Task<SkatResponse<SkatGetCompanyCalendarResponse>> GetCalendar(string seNumber, DateTime from, DateTime to, int userId);
    }
}
