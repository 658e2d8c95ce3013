/*
 * Declares the PATCH contract for calendar import settings, answered with the updated setting in
 * its visualization form.
 */
using ServiceStack;
using ServiceStack.Model;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/calendar/setting", Verbs = "PATCH", Summary = "A patch call to update calendar import settings")]
    public class CalendarImportPatchRequest : IReturn<CalendarImportVisualizationSetting>
    {
        /// <summary>
        /// Settings and their new values travel as string pairs, so this contract does no type
        /// checking on them.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "The patch object for the update", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
