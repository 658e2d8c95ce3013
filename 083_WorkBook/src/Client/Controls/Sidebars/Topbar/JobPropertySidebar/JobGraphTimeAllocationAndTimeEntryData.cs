/*
 * Holds one resource's name, initials, allocated time and entered time for a job graph.
 */
namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public class JobGraphTimeAllocationAndTimeEntryData
    {
        public string ResourceName { get; set; }

        public string ResourceInitials { get; set; }

        public decimal TimeAllocated { get; set; }

        public decimal TimeEntry { get; set; }
    }
}
