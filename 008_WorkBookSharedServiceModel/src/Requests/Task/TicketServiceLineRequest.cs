/*
 * Request contracts for service lines: the full list, one line by id, and the service line of a
 * given ticket.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/ticket/servicelines", Verbs = "GET", Summary = "Get all service lines")]
    public class ServiceLinesRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Task.ServiceLine>>
    { }

    /// <summary>
    /// One contract serves both GET and DELETE on this path, so a delete is also typed to return a
    /// ServiceLine.
    /// </summary>
    [Route("/ticket/serviceline/{Id}", Verbs = "GET,DELETE", Summary = "Get a distinct service line")]
    public class ServiceLineRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.ServiceLine>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The id of the service line you wish to get the information of.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The response is a nullable int rather than a ServiceLine DTO, and Id here is a ticket id.
    /// </summary>
    [Route("/ticket/{Id}/serviceline/", Verbs = "GET", Summary = "Get the serviceline of the given ticket id")]
    public class TicketServiceLinesRequest : IReturn<int?>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The id of the ticket you wish to view the service line information of.")]
        public int Id { get; set; }
    }
}
