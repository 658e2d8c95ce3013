using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    /// <summary>
    /// One logged run of an agent, as 031's AgentService reads the log (by agent and run time, both ends inclusive).
    /// Written from that reader; the table carries the class's name.
    /// </summary>
    public class AgentLog
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int AgentId { get; set; }

        public DateTime LogDateUtc { get; set; }
    }
}
