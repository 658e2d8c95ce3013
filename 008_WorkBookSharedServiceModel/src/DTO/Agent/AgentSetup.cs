/*
 * Maps the AgentSetup table, the definition that an Agent points to through AgentSetupId. Unlike
 * Agent, Id here has no AutoIncrement, so the key must be supplied when a row is inserted. Name is
 * stored as AgentName, and Ready as IsReady, which holds an optional integer rather than a bool.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    [Alias("AgentSetup")]
    public class AgentSetup
    {
        [PrimaryKey]
        [Alias("AgentSetupId")]
        public int Id { get; set; }

        [Alias("AgentName")]
        public string Name { get; set; }

        public string AgentFamily { get; set; }

        public string ProcedureName { get; set; }

        public string Version { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public string HelpFileURL { get; set; }

        public string ClassName { get; set; }

        [Alias("IsReady")]
        public int? Ready { get; set; }

        public string Comment { get; set; }
        public bool AutoInstall { get; set; }
        public string HelpUrl { get; set; }
        public int? MinimumRepeatMinutes { get; set; }
        public bool DisallowMultipleRunningInstances { get; set; }
        public int? AllowMultipleAgents { get; set; }
        public bool Internal { get; set; }
    }
}
