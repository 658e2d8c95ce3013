namespace WorkBook.Client.Views.TimeAndExpense.Entities
{
    /// <summary>
    /// One node of the customer / job tree that the job pickers of time entry build before turning it into menu tree items
    /// (AddJobSidebar, AddJobPopup, JobListChildWindow). Written from its callers (no file of the first commit holds it):
    /// a customer node has ParentID 0 and its customer id as ChildID; a job node has its job id as ChildID, its customer as
    /// ParentID and the job id as text in JobID (the navigate url the search box matches).
    /// </summary>
    public class JobTaskMenu
    {
        public int? ChildID { get; set; }

        public int? ParentID { get; set; }

        public string Header { get; set; }

        public string JobID { get; set; }

        public string Icon { get; set; }
    }
}
