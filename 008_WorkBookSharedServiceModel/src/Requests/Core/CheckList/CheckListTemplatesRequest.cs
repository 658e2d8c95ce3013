/*
 * Declares a parameterless request that lists checklist templates, matched on any HTTP method.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    [Api("List Templates CheckLists")]
    [Route("/core/checklist/templates")]
    public class CheckListTemplatesRequest : IReturn<List<DTO.Core.CheckList.CheckList>>
    {
    }
}
