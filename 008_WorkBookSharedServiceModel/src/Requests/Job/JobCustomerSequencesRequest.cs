/*
 * GET request for the job sequences open to one customer within one company, returned as a list of
 * JobCustomerSequence.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;
using DTO.Job;

[Api("Gets available job sequences")]
[Route("/job/customer/sequences", "get")]
public class JobCustomerSequencesRequest : IReturn<List<JobCustomerSequence>>
{
    /// <summary>
    /// Both ids are non-nullable ints, so a query value that is left out binds as 0 rather than
    /// null.
    /// </summary>
    [ApiMember(Name = nameof(CompanyId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "The companyId of the requested job sequences.")]
    public int CompanyId { get; set; }

    [ApiMember(Name = nameof(CustomerId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "The customerId of the requested job sequences.")]
    public int CustomerId { get; set; }
}
