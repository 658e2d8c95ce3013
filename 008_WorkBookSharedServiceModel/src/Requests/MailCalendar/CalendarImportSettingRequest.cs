/*
 * Declares a GET request DTO with no fields, whose only job is to tie the calendar settings route
 * to its CalendarImportVisualizationSetting response type.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/calendar/setting", HttpMethods.Get, Summary = "Gets the calendar import settings for the current user")]
    public class CalendarImportSettingRequest:IReturn<CalendarImportVisualizationSetting>
    {     }
}
