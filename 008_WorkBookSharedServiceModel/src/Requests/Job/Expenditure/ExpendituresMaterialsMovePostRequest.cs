/*
 * POST request that moves material records from one job to another and returns no body; the route
 * has no placeholders, so every value comes from the query or body.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System;
using ServiceStack;

[Route("/job/Expenditure/material/move", Verbs = HttpMethods.Post, Summary = "Move the data form one job to another")]
public class ExpendituresMaterialsMovePostRequest : IReturnVoid
{
    [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so an omitted date binds as DateTime.MinValue rather than null.
    /// </summary>
    [ApiMember(Name = "MoveDate", Description = "The selected date",  IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime MoveDate { get; set; }

    [ApiMember(Name = "MoveToJobId", Description = "The job id the record will be moved to",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int MoveToJobId { get; set; }

    [ApiMember(Name = "Explanation", Description = "The writen comment", IsRequired = false, ParameterType = "query", DataType = "String")]
    public string Explanation { get; set; }

    /// <summary>
    /// A plain bool, so it stays false unless the client sends true.
    /// </summary>
    [ApiMember(Name = "UpdateSalePriceOnTargetJob", Description = "The writen comment", IsRequired = false, ParameterType = "query", DataType = "boolean")]
    public bool UpdateSalePriceOnTargetJob { get; set; }
}
