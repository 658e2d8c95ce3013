using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    /// <summary>
    /// This maps to the CallaNoBuyImport table. It is the header row that parsed lines reference
    /// through their import ID.
    /// </summary>
    [Alias("CallaNoBuyImport")]
    [Description("Represents a GaleForceMedia import")]
    public class CallaNoBuyOrderImport
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// The time part is always midnight, so this field supports comparisons by date only.
        /// </summary>
        [Description("The date the import was created. Based on the server location, set to midnight.")]
        public DateTime CreatedDate { get; set; }
        [Description("The date the import was executed in the system. Based on the server location, set to midnight.")]
        public DateTime? ExecutedDate { get; set; }
        [Description("Reflects any error encountered during an unsuccessful import.")]
        public string ExecutionErrors { get; set; }
        /// <summary>
        /// Values 1 to 4 follow the status enum named in the description. Any other value has no
        /// defined meaning.
        /// </summary>
        [Description("Reflects GaleForceMediaImportStatus enum - 1101. The status of the import can be: 1 - Draft, 2 - Imported, 3 - Failed, 4 - Deleted.")]
        public int StatusId { get; set; }
        [Description("The ID of the resource who did the import")]
        public int ImportedByResourceId { get; set; }
        /// <summary>
        /// This stays null until the import is executed, and is set together with ExecutedDate.
        /// </summary>
        [Description("The ID of the resource who executed the import")]
        public int? ExecutedByResourceId { get; set; }
        [Description("The name of the file from which the import was created")]
        public string FileName { get; set; }
        /// <summary>
        /// Whether the import is listed (052's buy order import list reads only active imports).
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// The import statuses (StatusId) as the description numbers them: New is the draft status 1.
        /// </summary>
        public enum Status
        {
            New = 1,
            Imported = 2,
            Failed = 3,
            Deleted = 4
        }
    }
}
