using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    /// <summary>
    /// Stored Id is the generated RecId; a PUT should leave it unset.
    /// </summary>
    [Route("/job/price/note", Verbs = "PUT", Summary = "insert a new note")]
    public class JobPriceNote
    {
        //The ID of the individual note
        [DataAnnotations.Alias("RecId")]
        [DataAnnotations.PrimaryKey]
        [DataAnnotations.AutoIncrement]
        public int Id { get; set; }
        //The ID of the price quote the note belongs to
        [ForeignKeyInformation(typeof(JobPrice), "Id", "", 0)]
        public int PriceId { get; set; }
        //The number of the note generated upon creation. Used for sorting
        [DataAnnotations.Alias("NoteNum")]
        public int Number { get; set; }
        //The note subject or the text used to find the standardized note inside the note database
        [DataAnnotations.Alias("NoteSubject")]
        public string Subject { get; set; }
        //The content of the note selected to include inside the price quote
        [DataAnnotations.Alias("NoteContent")]
        public string Content { get; set; }
        //Controls whether or not the note displays on the print of the price quote
        [DataAnnotations.Alias("DisplayNote")]
        public bool Display { get; set; }
        //Controls the pagebreak for the note - should it move to another page than the note order indicates. Options will differ based on the language of the system. If the Id doesn't match, no value is shown.
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)enumHeaderId.PageBreak)]
        public int NotePageBreak { get; set; }
        //Used by the web to control the allignment of the note content.
        public int TextAllignment { get; set; }

    }
}
