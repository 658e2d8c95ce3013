/*
 * Groups resource ids into employees and portal users; either list may be null.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    [DatabaseTable(isExisting: false)]
    public class ConversationResourceListing 
    {
        public List<int> Employees { get; set; }
        public List<int> PortalUsers { get; set; }
    }
}
