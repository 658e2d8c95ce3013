/*
 * Links one Report, by its Id, to an optional element id and an optional structure id, in a row
 * whose key the database assigns on insert.
 */
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    public class ApplicationReport
    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Report), "Id")]
        public int ReportId { get; set; }
        public int? ElementId { get; set; }
        public int? StructureId { get; set; }
    }
}
