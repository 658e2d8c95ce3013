/*
 * Describes a GET that lists inter-company settlements, narrowed by optional query values; the
 * typed client gets back a List of JobInterCompanySettlement.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;
using DTO.Job;

[Route("/core/job/inter/settlements", Verbs = HttpMethods.Get,
    Summary = "Returns a list of inter-company settlements")]
public class InterCompanySettlementsRequest : IReturn<List<JobInterCompanySettlement>>
{
    /// <summary>
    /// The Id filters are nullable, so a query value that is left out stays null rather than 0, and
    /// the service can tell "no filter" apart from an Id of zero.
    /// </summary>
    [ApiMember(Name = nameof(OwnerCompanyId), ParameterType = "query", DataType = "integer", Format = "int32",
        IsRequired = false, Description = "Id for the owner company")]
    public int? OwnerCompanyId { get; set; }

    [ApiMember(Name = nameof(VendorCompanyId), ParameterType = "query", DataType = "integer", Format = "int32",
        IsRequired = false, Description = "Id for the vendor company")]
    public int? VendorCompanyId { get; set; }

    /// <summary>
    /// A nullable bool is null when the value is absent, which is different from an explicit false.
    /// </summary>
    [ApiMember(Name = nameof(ShowBookedVouchers), ParameterType = "query", DataType = "boolean",
        IsRequired = false, Description = "Show booked vouchers")]
    public bool? ShowBookedVouchers { get; set; }
}
