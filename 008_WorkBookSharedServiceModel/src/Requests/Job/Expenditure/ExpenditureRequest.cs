/*
 * Declares the GET request classes for a job's hour-expenditure visualizations, one class per
 * view. ServiceStack matches each route and verb to its class and fills JobId from the {JobId}
 * path segment. The optional date bounds are bound from same-named query parameters. IReturn<T>
 * fixes the type a typed client deserializes the response into, so changing it changes what
 * callers receive. The classes share no state and every one except the department request names
 * its bounds FromDate and EndDate.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
  /// <summary>
  /// Route plus verb select this class; the response is the unaggregated list of expenditure
  /// records rather than a total.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/all", "GET", Summary = "All records")]
  public class ExpenditureRequest : IReturn<List<ExpenditureAllDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    /// <summary>
    /// Nullable, so a request without a FromDate query parameter leaves this null instead of
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? FromDate { get; set; }

    /// <summary>
    /// Paired with FromDate, but both are independent nullables, so a caller may send either bound
    /// alone.
    /// </summary>
    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Same inputs as the all-records request; only the path and the response type
  /// ExpenditureSumActivityDTO differ.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/activity", "GET", Summary = "Total on activity")]
  public class ExpenditureSumActivityRequest : IReturn<List<ExpenditureSumActivityDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Per-company totals, bound from the same JobId path segment and optional date range as the
  /// other views.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/company", "GET", Summary = "Total per company")]
  public class ExpenditureCompanySumRequest : IReturn<List<ExpenditureCompanySumDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Totals split by month and employee; the path differs from the plain employee view only by its
  /// trailing /month segment.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/employee/month", "GET", Summary = "Total by month and employee")]
  public class ExpenditureEmployeeMonthSumRequest : IReturn<List<ExpenditureEmployeeMonthSumDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Employee share view; its path sits beside the /employee and /employee/month routes and is told
  /// apart by the final segment.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/employee/share", "GET", Summary = "Employee share")]
  public class ExpenditureEmployeeShareRequest : IReturn<List<ExpenditureEmployeeShareDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Plain per-employee totals, the shortest of the three /employee routes.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/employee", "GET", Summary = "Total on employee")]
  public class ExpenditureEmployeeSumRequest : IReturn<List<ExpenditureEmployeeSumDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Totals by month, without the per-employee split of the /employee/month route.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/month", "GET", Summary = "Total by month")]
  public class ExpenditureMonthSumRequest : IReturn<List<ExpenditureMonthSumDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Returns price quote and expenditure totals side by side per activity, as the route summary
  /// states.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/price", "GET", Summary = "Price quote and expenditures total by activity")]
  public class ExpenditurePriceAndExpenseOnActivitySumRequest : IReturn<List<ExpenditurePriceAndExpenseOnActivitySumDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Task totals per employee, distinct from the /tasklist route further down.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/task", "GET", Summary = "Task total per employee")]
  public class ExpenditureTaskSumRequest : IReturn<List<ExpenditureTaskSumDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Department totals: here the date bounds are named From and End, so clients must send those
  /// query names instead of the FromDate/EndDate used by every sibling request.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/department", "GET", Summary = "Total on department")]
  public class ExpendituresHoursDepartmentSumRequest : IReturn<List<ExpendituresHoursDepartmentSum>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    /// <summary>
    /// Bound from a query parameter literally named From; a FromDate parameter sent to this route
    /// does not reach it.
    /// </summary>
    public DateTime? From { get; set; }

    /// <summary>
    /// Counterpart of From, bound from a query parameter named End.
    /// </summary>
    public DateTime? End { get; set; }
  }

  /// <summary>
  /// Task list view, a separate route from /task and with a separate response type.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/tasklist", "GET", Summary = "Task list")]
  public class ExpenditureTaskListRequest : IReturn<List<ExpenditureTaskListDTO>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Lists the client-reporting view settings for a job, still accepting the same optional date
  /// bounds as the data views.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/settings", "GET", Summary = "View settings for client reporting")]
  public class ExpenditureEditSettingsVisualizationRequest : IReturn<List<ExpenditureEditSettingsVisualization>>
  {
    /// <summary>
    /// The jobId
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }

  /// <summary>
  /// Single-setting lookup: both {JobId} and {Id} come from the path, and unlike every other class
  /// here it returns one object instead of a list.
  /// </summary>
  [Route("/job/{JobId}/Expenditure/Hours/visualization/setting/{Id}", "GET", Summary = "View a single setting for client reporting")]
  public class ExpenditureEditSettingVisualizationRequest : IReturn<ExpenditureEditSettingsVisualization>
  {
    /// <summary>
    /// The recordId
    /// </summary>
    [ApiMember(Name = "Id", Description = "the selected recordId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// JobId is declared after Id, which does not matter because ServiceStack binds path variables
    /// by name.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int JobId { get; set; }

    public DateTime? FromDate { get; set; }

    public DateTime? EndDate { get; set; }
  }
}
