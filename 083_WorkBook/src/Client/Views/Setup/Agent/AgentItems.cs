/*
 * A named node whose childList holds nested nodes of the same type.
 */
using System.Collections.Generic;

namespace WorkBook.Client.Views.Setup.Agent
{
    public class AgentItems
    {
        public string Name { get; set; }

        public List<AgentItems> childList = new List<AgentItems>();
    }
}
