/*
 * Wraps a TestFolderResponse with an id, a success flag and an error message for display.
 */
namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    public class TestFolderResponseDetailedVisualization
    {
        public int Id { get; set; }

        public TestFolderResponse Response { get; set; }

        public bool Success { get; set; }

        public string ErrorMessage { get; set; }
    }
}
