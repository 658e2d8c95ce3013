/*
 * One row of hours for a titled entry within a group; SortIndex is the key, so each sort position
 * identifies one row.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    public class AbsenceStatusVisualization
    {
        [PrimaryKey]
        public int SortIndex { get; set; }
        public string Group { get; set; }
        public string Title { get; set; }
        public decimal Hours { get; set; }
    }
}
