/*
 * Gives two views of a job's team. JobTeamList reads the JobTeamList source, with resource type,
 * name, initials and role, keyed by job and resource. JobTeamListVisualization carries the same
 * fields plus an active flag.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("JobTeamList")]
    public class JobTeamList
    {
        [Alias("JobID")]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        /// <summary>
        /// Id is the resource's id, not a row id; together with JobId it identifies one team
        /// member.
        /// </summary>
        [Alias("ResourceId")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("ResourceTypeId")]
        public short TypeId { get; set; }

        [Alias("ResTypeDescr")]
        public string TypeDescription { get; set; }

        [Alias("ResourceName")]
        public string Name { get; set; }

        [Alias("ResourceInitial")]
        public string Initials { get; set; }

        [Alias("ResoureRoleId")]
        public int? RoleId { get; set; }
    }

    public class JobTeamListVisualization
    {
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        [Alias("ResourceId")]
        [PrimaryKey]
        public int Id { get; set; }

        public int TypeId { get; set; }

        public string TypeDescription { get; set; }

        public string Name { get; set; }

        public string Initials { get; set; }

        /// <summary>
        /// Unlike in JobTeamList, TypeId here is an int and RoleId is not nullable, so this shape
        /// cannot hold a null role.
        /// </summary>
        public int RoleId { get; set; }

        public bool Active { get; set; }
    }
}
