/*
 * Maps the ReceiptFile table, and the same class is the request DTO for two DELETE routes under
 * /files/ExpenseEntry/archive, the second of which fills Id from the path.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    [Alias("ReceiptFile")]
    [Route("/files/ExpenseEntry/archive", Summary = "Puts a file into archive for later use", Verbs = "DELETE")]
    [Route("/files/ExpenseEntry/archive/{Id}", Summary = "Puts a file into archive for later use", Verbs = "DELETE")]
    public class ExpenseEntryReceiptFile
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }
        /// <summary>
        /// UploadDate cannot be null, unlike UploadDate on ReciptFileDTO, so if it is never set it
        /// keeps DateTime.MinValue.
        /// </summary>
        public DateTime UploadDate { get; set; }
    }
}
