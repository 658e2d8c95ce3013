/*
 * Two GET requests for ticket icons: one lists all icons, the other fetches a single icon by the
 * Id in its route, so Id is present there despite being nullable.
 */
using WorkBook.Shared.ServiceModel.DTO.Task;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/task/ticketicons", "GET")]
    public class TicketIconsRequest : IReturn<List<TicketIcon>>
    {
    }


    [Route("/task/ticketicon/{Id}", "GET")]
    public class TicketIconRequest : IReturn<TicketIcon>
    {
        [ApiMember(Name = "Id", Description = "Ticket Id", IsRequired = true, ParameterType = "path", DataType = "boolean")]
        public int? Id { get; set; }
    }

}
