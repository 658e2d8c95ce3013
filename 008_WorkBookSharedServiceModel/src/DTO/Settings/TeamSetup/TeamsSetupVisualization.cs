/*
 * Gathers the team memberships of one resource, with its optional company, department and user
 * type ids, for display; it carries no table alias and reuses ResourceTeamMember rows.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;

public class TeamsSetupVisualization
{
    [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
    public int ResourceId { get; set; }
    [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
    public int? CompanyId { get; set; }
    [ForeignKeyInformation(typeof(Department), "Id")]
    public int? DepartmentId { get; set; }
    public int? UserTypeId { get; set; }
    /// <summary>
    /// Holds ResourceTeamMember rows and stays null until something assigns a list.
    /// </summary>
    public List<ResourceTeamMember> Data { get; set; }
}
