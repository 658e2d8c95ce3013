/*
 * Carries one employee time statistic: a graph type, a type id, a description and its hours, none
 * of them nullable.
 */
using System.Dynamic;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    public class TimeEntryEmployeeStatisticsVisualization 
    {
        public int GraphType { get; set; }       
        public int TypeId { get; set; }       
        public string Description { get; set; }       
        public decimal Hours { get; set; }
    }
}
