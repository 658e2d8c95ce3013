/*
 * Carries one team for display against an employee, with flags for standard and member.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

public class EmployeeTeamJoinVisualization
{
    public int Id { get; set; }
    public string TeamName { get; set; }
    public bool Standard { get; set; }
    public bool Member { get; set; }
}
