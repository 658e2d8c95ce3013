using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// A member of a team: a row of dbo.SysTeamData with its resource's name and type, as the team setup lists it; the
    /// members and keys the client proxy in 083 shows. UpdateJobs is no column: set on an added or removed member, it asks
    /// for the team's active jobs to be updated after the change.
    /// </summary>
    public class TeamMember
    {
        [Key]
        public int TeamId { get; set; }

        [Key]
        public int ResourceId { get; set; }

        public string Name { get; set; }

        public string ResourceType { get; set; }

        public bool UpdateJobs { get; set; }
    }

    /// <summary>
    /// A resource that can be added to a team (an active employee who is not a member of it), as the team setup lists it;
    /// the members and keys the client proxy in 083 shows.
    /// </summary>
    public class AvailableResource
    {
        [Key]
        public int TeamId { get; set; }

        [Key]
        public int ResourceId { get; set; }

        public string Name { get; set; }

        public string ResourceType { get; set; }
    }
}

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using System.Data.Linq.Mapping;

    /// <summary>A team's picture: the 64-pixel image column of dbo.SysTeam (008's ResourceTeam.Image64), which the team upload writes.</summary>
    [Table(Name="dbo.SysTeam")]
    public class TeamImage
    {
        [Column(Name="TeamID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TeamId { get; set; }
        [Column(Name="Image64", DbType="Image", UpdateCheck=UpdateCheck.Never)]
        public byte[] Image64 { get; set; }
    }
}
