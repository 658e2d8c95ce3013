/*
 * Defines whereabout types and the employee entries that use them. WhereAbout is both a
 * ServiceStack request posted or put to /settings/whereabout, which returns a WhereAbout, and a
 * row keyed by an auto-increment Id. EmployeeWhereabout records an employee's time span in one
 * type through WhereType, which references WhereAbout.Id. The remaining classes are read shapes,
 * such as the current whereabout per employee and dates with missing tracked hours.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts
{
  [AliasAttribute("ResourceWhereAbouts")]
  public class ResourceWhereAboutsDTO
  {
    /// <summary>
    /// Id and ResourceId are both marked as keys, so the pair identifies a row.
    /// </summary>
    [PrimaryKey]
    public int Id { get; set; }

    [PrimaryKey]
    [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
    public int ResourceId { get; set; }

    public string Title { get; set; }

    public string Color { get; set; }
  }

  [OpenApiExport]
  [ServiceStack.Api("Inserts, updates a Whereabout type")]
  [Route("/settings/whereabout", "POST, PUT")]
  public class WhereAbout : IReturn<WhereAbout>
  {
    [PrimaryKey]
    [AutoIncrement]
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the Whereabout type.")]
    public int Id { get; set; }

    /// <summary>
    /// Stored in a column named CompId, while the API and the code use the name CompanyId.
    /// </summary>
    [AliasAttribute("CompId")]
    [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the Company the Whereabout type is linked to.")]
    [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
    public int CompanyId { get; set; }

    [ApiMember(Name = "Title", DataType = "string", IsRequired = false, Description = "A title.")]
    public string Title { get; set; }

    [ApiMember(Name = "Color", DataType = "string", IsRequired = false, Description = "Whereabout type color.")]
    public string Color { get; set; }

    [ApiMember(Name = "Active", DataType = "boolean", IsRequired = false, Description = "Whether the Whereabout type should be active or not.")]
    public bool Active { get; set; }

    [ApiMember(Name = "RecordHoursRequired", DataType = "boolean", IsRequired = false, Description = "Whether Record Hours should be required or not.")]
    public bool RecordHoursRequired { get; set; }

    [ApiMember(Name = "TimeTrackingCalculations", DataType = "boolean", IsRequired = false, Description = "Whether Time Tracking Calculations should be enabled or not.")]
    public bool TimeTrackingCalculations { get; set; }

    [ApiMember(Name = "TimeInterval", DataType = "integer", IsRequired = false, Description = "Time interval value.")]
    public int TimeInterval { get; set; }

    [ApiMember(Name = "IncludeInTimeTrackingCalculations", DataType = "boolean", IsRequired = false, Description = "Whether this Whereabout time should be included in Time Tracking Calculations or not.")]
    public bool IncludeInTimeTrackingCalculations { get; set; }

    [ApiMember(Name = "Order", DataType = "integer", IsRequired = false, Description = "Order.")]
    public int Order { get; set; }
  }

  /// <summary>
  /// The string arguments to UpdateResourceAndDate match the LastUpdateResourceId and
  /// LastUpdateDate properties at the end of this class. Renaming either property means changing
  /// these strings too.
  /// </summary>
  [OpenApiExport]
  [AliasAttribute("EmployeeWhereAbout")]
  [UpdateResourceAndDate("LastUpdateResourceId", "LastUpdateDate")]
  public class EmployeeWhereabout
  {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(Employee), "Id")]
    public int EmployeeId { get; set; }

    /// <summary>
    /// From and To map to the FromDate and ToDate columns. TzOffset is nullable, so an entry may
    /// carry no offset.
    /// </summary>
    [AliasAttribute("FromDate")]
    public DateTime From { get; set; }

    [AliasAttribute("ToDate")]
    public DateTime To { get; set; }

    public int? TzOffset { get; set; }

    /// <summary>
    /// Maps to the WhereTypeId column and holds a WhereAbout Id, not its Title.
    /// </summary>
    [AliasAttribute("WhereTypeId")]
    [ForeignKeyInformation(typeof(WhereAbout), "Id")]
    public int WhereType { get; set; }

    public string Comment { get; set; }

    public bool AllDay { get; set; }

    public DateTime? LastUpdateDate { get; set; }

    [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
    public int? LastUpdateResourceId { get; set; }
  }

  [OpenApiExport]
  public class EmployeeWhereaboutVisualization : EmployeeWhereabout
  {
    /// <summary>
    /// Adds computed figures to a stored entry. HoursLogged is a double, while the missing-hours
    /// class uses decimal, so combining the two needs a conversion.
    /// </summary>
    public bool IsTrackedAgainstTime { get; set; }
    public double HoursLogged { get; set; }
  }

  /// <summary>
  /// Groups dates with hours for one employee and company. The list is not initialized and starts
  /// as null.
  /// </summary>
  public class EmployeeWhereaboutMissingTimeTrackingVisualization
  {
    public int EmployeeId { get; set; }
    public int CompanyId { get; set; }
    public List<EmployeeWhereaboutMissingDateAndHoursVisualization> MissingDateAndHours { get; set; }
  }

  public class EmployeeWhereaboutMissingDateAndHoursVisualization
  {
    public DateTime Date { get; set; }
    public decimal Hours { get; set; }
  }

  public class EmployeeCurrentWhereabout
  {
    /// <summary>
    /// Holds the employee's id: it maps to the EmployeeId column and references Employee.Id.
    /// </summary>
    [AliasAttribute("EmployeeId")]
    [PrimaryKey]
    [ForeignKeyInformation(typeof(Employee), "Id")]
    public int Id { get; set; }

    /// <summary>
    /// Reads the FromDate column, the same column EmployeeWhereabout.From uses.
    /// </summary>
    [AliasAttribute("FromDate")]
    public DateTime Date { get; set; }

    [AliasAttribute("WhereTypeId")]
    [ForeignKeyInformation(typeof(WhereAbout), "Id")]
    public int WhereType { get; set; }
    [AliasAttribute("AccessabilityTypeId")]
    public int AccessabilityType { get; set; }
  }
  /// <summary>
  /// Flat read shape in which leave dates and times are kept in separate nullable DateTime and
  /// TimeSpan fields.
  /// </summary>
  public class WhereaboutVisualization
  {
    public int Id { get; set; }
    public int Type { get; set; }
    public int Status { get; set; }
    public int? AbsenceCode { get; set; }
    public string Absence { get; set; }
    public string Comment { get; set; }
    public string Color { get; set; }
    public bool Online { get; set; }
    public DateTime? LeaveStartDate { get; set; }
    public DateTime? LeaveEndDate { get; set; }
    public TimeSpan? LeaveStartTime { get; set; }
    public TimeSpan? LeaveEndTime { get; set; }
  }
}
