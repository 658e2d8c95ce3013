using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A task's journal note (the client's TaskJournalNoteView; JobNoteId is the dbo.JobNote row that UpdateTaskJournal edits).
    /// </summary>
    [Table(Name = "dbo.TaskJournalNoteView")]
    public class TaskJournalNoteView
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int JobNoteId { get; set; }

        [Column]
        public string NoteContext { get; set; }

        [Column]
        public DateTime? NoteDate { get; set; }

        [Column]
        public int? NoteResId { get; set; }

        [Column]
        public string NoteResName { get; set; }

        [Column]
        public string NoteSubject { get; set; }

        [Column]
        public int? TaskId { get; set; }
    }
}
