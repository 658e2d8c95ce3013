/*
 * A plain data holder for one to-do list row, with no column mappings or change events, so nothing
 * here tracks edits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.TodoTask
{
    /// <summary>A task of the user's to-do list as the client's TodoListTask entity holds it (key: TaskId).</summary>
    public class TodoListTask
    {
        public decimal? Booking { get; set; }
        public string Customer { get; set; }
        public DateTime? Deadline { get; set; }
        public int JobId { get; set; }
        public string JobName { get; set; }
        public string PriorityIcon { get; set; }
        public int Sort { get; set; }
        public DateTime? StartDate { get; set; }
        public string Status { get; set; }
        public string Task { get; set; }
        /// <summary>
        /// TaskId alone is the key, so two rows with the same TaskId but a different TaskResId
        /// share one identity.
        /// </summary>
        [Key]
        public int TaskId { get; set; }
        public int TaskNo { get; set; }
        public int TaskResId { get; set; }
        public decimal? Used { get; set; }
    }
}
