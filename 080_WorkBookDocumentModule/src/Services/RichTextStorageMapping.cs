/*
 * Maps two ServiceStack database tables for rich text storage: one row per logged action on a
 * stored item, and one row per file name lock held by a session. Alias gives a table or column
 * name that differs from the class or property name.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Document.Module.Services {
    // RichTextStorageProvider DTOs

    [Alias("RichTextStorageLog")]
    class RichTextStorageLogDTO {
        /// <summary>
        /// The database assigns this key on insert; it is stored in the RecordId column.
        /// </summary>
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }
        public int RichTextStorageId { get; set; }
        public DateTime Timestamp { get; set; }
        [Alias("RessId")]
        public int ResourceId { get; set; }
        public int LogActionId { get; set; }
        public string Format { get; set; }
        public string SubjectText { get; set; }
    }

    [Alias("RichTextLock")]
    class RichTextLockDTO {
        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        public int StorageProviderId { get; set; }
        [Alias("FileName")]
        public string FileName { get; set; }
        public int SessionId { get; set; }
        public DateTime LockTime { get; set; }
    }

}
