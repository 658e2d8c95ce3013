/*
 * Pairs a task id, marked as the entity key, with the text to display for it.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System.ComponentModel.DataAnnotations;

    using WorkBook.License;

    public class tasksDDN
    {

        public override string ToString()
        {
            // Returns empty rather than null when no text is set.
            if (this.shownText != null)
            {
                return this.shownText.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        [Key]
        public int TaskId { get; set; }

        public string shownText { get; set; }
    }

}
