/*
 * GET request for one transferable material line of the move-material grid, identified by Id.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/material/transferable/{Id}", Verbs = HttpMethods.Get, Summary = "gets single line for the move material  datagrid")]
public class ExpendituresMaterialMoveDataRequest : IReturn<JobMaterialMove>
{
    /// <summary>
    /// Taken from {Id} in the route.
    /// </summary>
    [ApiMember(Name = "Id", Description = "the Id of the destinct record",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
