using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    /// <summary>
    /// A line of a logged agent run (AgentLog), read in Seq order by 031's AgentService. Written from that reader; the
    /// table carries the class's name.
    /// </summary>
    public class AgentLogDetail
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int AgentLogId { get; set; }

        public int Seq { get; set; }

        public string Detail { get; set; }
    }
}
