/*
 * Declares a POST contract that sets a new password on one calendar import setting, chosen by Id,
 * and returns that setting in visualization form.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/calendar/setting/password", Verbs = "POST", Summary = "A post call to update calendar import settings password")]
    public class CalendarImportUpdatePassword : IReturn<CalendarImportVisualizationSetting>
    {
        /// <summary>
        /// Id selects the setting. It is not part of the route path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of CalendarImportSetting you like to update password for", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "Password", Description = "Password you like to update CalendarImportSetting to", IsRequired = true)]
        public string Password { get; set; }
    }
}
