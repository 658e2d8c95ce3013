/*
 * PATCH request that sends the changed fields of a move-material row as string pairs and returns
 * the updated JobMaterialMove.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/material/transferables", Verbs = HttpMethods.Patch, Summary = "patch data for the move material datagrid")]
public class ExpendituresMaterialsMovePatchRequest : IReturn<JobMaterialMove>
{
    public Dictionary<string, string> Patch { get; set; }
}
