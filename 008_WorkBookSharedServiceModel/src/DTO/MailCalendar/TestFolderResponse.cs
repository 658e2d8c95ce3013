/*
 * Carries a message and a mail count for a folder test, and
 * TestFolderResponseDetailedVisualization wraps it.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [DatabaseTable(false)]
    public class TestFolderResponse
    {
        public string Message { get; set; }

        public int MailCount { get; set; }
    }
}
