/*
 * Describes one configured agent as a database row through ServiceStack OrmLite attributes. Id
 * maps to the AgentId column and is generated by the database on insert, while AgentSetupId ties
 * the row to an AgentSetup definition. AgentVisualization inherits every agent column and adds an
 * AgentFamily string.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    public class Agent
    {
        [Alias("AgentId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string AgentName { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 182)]
        public int EmailNoticeType { get; set; }

        public string EmailNoticeTo { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public bool TestMode { get; set; }

        public string TestEmail { get; set; }

        // ID refernce to the Agent setup
        [ForeignKeyInformation(typeof(AgentSetup))]
        public int AgentSetupId { get; set; }

        public int? ApplyToCompany { get; set; }

        public string CheckValue { get; set; }
    }

    /// <summary>
    /// Adds AgentFamily, a field that AgentSetup also carries, on top of the inherited agent
    /// columns.
    /// </summary>
    public class AgentVisualization : Agent
    {
        public string AgentFamily { get; set; }
    }
}
