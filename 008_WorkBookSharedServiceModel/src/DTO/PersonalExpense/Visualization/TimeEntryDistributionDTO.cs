/*
 * Holds one row of TimeEntryDistribution stored procedure output: hours grouped by graph type and
 * data type, with a description. Every value is nullable except Id, which is marked AutoIncrement.
 */
namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    [DatabaseStoredProcedureOutput("TimeEntryDistribution")]
    public class TimeEntryDistributionDTO
    {
        [ServiceStack.DataAnnotations.AutoIncrement()]
        public int Id { get; set; }
        public int? GraphTypeId { get; set; }
        public string GraphType { get; set; }
        public int? DataType { get; set; }
        public string Description { get; set; }
        public decimal? Hours { get; set; }
    }
}
