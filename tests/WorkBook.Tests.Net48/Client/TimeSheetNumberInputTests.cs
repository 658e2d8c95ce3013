// What the time sheet (PersonalEntry/Time) takes as a job number in its add-job box (GUI.IsNumber, called on the typed
// text): a whole number, with spaces around it; a decimal or other text is not a job number.
extern alias client;

using client::WorkBook.Client.Common.Utilities;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class TimeSheetNumberInputTests
    {
        [Fact]
        public void A_whole_number_is_a_job_number_and_other_text_is_not()
        {
            Assert.True(" 1042 ".IsNumber());
            Assert.False("12.5".IsNumber());
            Assert.False("Job 7".IsNumber());
        }
    }
}
