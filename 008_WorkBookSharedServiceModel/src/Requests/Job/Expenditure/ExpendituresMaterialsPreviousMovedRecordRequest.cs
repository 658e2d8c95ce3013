/*
 * POST request on the transferables route that sets whether previously moved material records of a
 * job are shown; it returns no body.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

[Route("/job/{JobId}/Expenditure/material/transferables", Verbs = HttpMethods.Post, Summary = "Shows previous moved material records from the job")]
public class ExpendituresMaterialsPreviousMovedRecordRequest : IReturnVoid
{
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }

    /// <summary>
    /// A plain bool, so leaving it out binds false.
    /// </summary>
    [ApiMember(Name = "ShowPreviousMovedRecords", Description = "show or hide previous moved record", IsRequired = true, ParameterType = "query", DataType = "boolean")]
    public bool ShowPreviousMovedRecords { get; set; }
}
