/*
 * DELETE request that removes the material records whose ids are listed; it returns no body.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;

[Route("/job/Expenditure/materials", Verbs = HttpMethods.Delete, Summary = "delete all items in af list")]
public class ExpendituresMaterialMultiDeleteRequest : IReturnVoid
{
    public List<int> MaterialIds { get; set; }
}
