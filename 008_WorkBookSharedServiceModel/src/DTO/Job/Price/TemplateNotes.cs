/*
 * Stores a reusable note template in the wbStdDescriptions table, named by the class-level Alias,
 * and serves as the request for PUT /job/price/notes/template. Each template has a text type taken
 * from wbEnum under the TXTType header, a headline, a description, an optional sort index and an
 * optional employee id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    [Route("/job/price/notes/template", Verbs = "PUT", Summary = "Save a new note template")]
    [DataAnnotations.Alias("wbStdDescriptions")]
    public class TemplateNotes
    {
        [DataAnnotations.PrimaryKey]
        [DataAnnotations.AutoIncrement]
        [DataAnnotations.Alias("ID")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)enumHeaderId.TXTType)]
        [DataAnnotations.Alias("TxtTypeID")]
        public int TextType { get; set; }
        [DataAnnotations.Alias("TxtHeadline")]
        public string Headline { get; set; }
        [DataAnnotations.Alias("TxtDescription")]
        public string Description { get; set; }
        public int? SortIndex { get; set; }
        [ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        [DataAnnotations.Alias("EmpId")]
        public int? EmployeeId { get; set; }
    }
}
