/*
 * Records one resource's membership of a team in SysTeamData, with an auto-increment RecId
 * alongside the TeamID and RessID columns, which are also marked [PrimaryKey].
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;

[Alias("SysTeamData")]
public class ResourceTeamMember
{
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("TeamID")]
    [ForeignKeyInformation(typeof(ResourceTeam), "Id")]
    [PrimaryKey]
    public int TeamId { get; set; }

    [Alias("RessID")]
    [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
    [PrimaryKey]
    public int ResourceId { get; set; }
}
