using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// The e-mail addresses a company's access requests are sent to. Written from its caller (074's job status triggers,
    /// which mail each address a big data access request); an in-process request only.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CompanyAccessEmailTempRequest : IReturn<List<CompanyAccessEmail>>
    {
        public int CompanyId { get; set; }
    }
}
