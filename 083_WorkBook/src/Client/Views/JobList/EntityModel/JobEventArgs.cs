/*
 * Plain property bags carrying a job's id, name, close date, customer id and status, and
 * NewJobEventArgs adds a success flag and whether a job was copied or newly created.
 */
using System;

namespace WorkBook.Client.Views.JobList.EntityModel
{
    public class JobEventArgs
    {
        public int JobId { get; set; }
        public string JobName { get; set; }
        public DateTime CloseDate { get; set; }
        public int CustId { get; set; }
        public int JobStatus { get; set; }
    }

    public class NewJobEventArgs : JobEventArgs
    {
        public enum ActionType
        {
            CopyJob,
            CreateNew
        }

        public bool IsSuccess { get; set; }
        public ActionType Action { get; set; }
    }
}
