/*
 * Describes databoards, which are configurable data queries, together with their parameters,
 * per-resource parameter overrides, schedules, run statistics, access rows and alternative views.
 * Most classes double as an OrmLite row and a ServiceStack request body, and the HTTP verb picks
 * the action on a shared path: PUT inserts, POST updates, DELETE deletes, and COPY copies. Child
 * rows point back to a Databoard through DataboardId. Most declare both OrmLite's References,
 * which adds a foreign key when OrmLite creates the table, and the project's
 * ForeignKeyInformation.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Databoards
{
  using ServiceStack;
  using ServiceStack.DataAnnotations;
  using WorkBook.Shared.ServiceModel.Attributes;
  using WorkBook.Shared.ServiceModel.DTO.Resources;

  /// <summary>
  /// Databoards are configurable datalists
  /// </summary>
  [Route("/Databoard", "PUT", Summary = "Inserts a Databoard"), Route("/Databoard", "POST", Summary = "Updates a Databoard"), Route("/Databoard", "DELETE", Summary = "Deletes a Databoard"), Route("/Databoard", "COPY", Summary = "Copies a Databoard")]
  public class Databoard
  {
    /// <summary>
    /// There is no AutoIncrement, so the caller supplies Id on insert. An insert that leaves it
    /// unset writes 0.
    /// </summary>
    [PrimaryKey]
    public int Id { get; set; }

    [StringLength(250)]
    public string Title { get; set; }

    public int SourceType { get; set; }

    [StringLength(250)]
    public string ProcedureName { get; set; }

    [StringLength(255)]
    public string DefaultFileName { get; set; }

    public string SQLCode { get; set; }

    public bool Active { get; set; }

    public bool OutputRaw { get; set; }

    [StringLength(255)]
    public string OutputRawEncoding { get; set; }

    /// <summary>
    /// Returns also a boolean to see if this query is allowed to run on a secondary database
    /// </summary>
    public bool CanUseSecondaryDatabase { get; set; }
  }

  /// <summary>
  /// Parameter DropDown Options
  /// </summary>
  public class DataboardParameterOptionVisualization
  {
    /// <summary>
    /// Id is a string, so option values travel as text whatever their underlying type.
    /// </summary>
    public string Id { get; set; }

    public string Text { get; set; }
  }

  /// <summary>
  /// Configurable query parameters for Databoards
  /// </summary>
  [Route("/Databoard/Parameter/{Id}", "POST", Summary = "Updates a Databoard Parameter"), Route("/Databoard/Parameter/{Id}", "DELETE", Summary = "Deletes a Databoard Parameter"), Route("/Databoard/Parameter", "PUT", Summary = "Inserts a Databoard Parameter")]
  public class DataboardParameter
  {
    [AutoIncrement, PrimaryKey]
    public int Id { get; set; }

    /// <summary>
    /// References makes OrmLite emit a foreign key when it creates the table. In a database built
    /// that way, a parameter cannot point at a missing Databoard.
    /// </summary>
    [References(typeof(Databoard)), ForeignKeyInformation(typeof(Databoard), "Id")]
    public int DataboardId { get; set; }

    public int SortIndex { get; set; }

    [StringLength(128)]
    public string ParameterName { get; set; }

    public int ControlType { get; set; }

    public string ListRowSource { get; set; }

    public string ParameterValue { get; set; }

    /// <summary>
    /// Nullable. It holds another parameter's SortIndex rather than its Id, so changing SortIndex
    /// values can change which parameter this one refers to.
    /// </summary>
    public int? ParentParameterSortIndex { get; set; }
  }

  /// <summary>
  /// Resource Parameter Value overides
  /// </summary>
  [Route("/Databoard/Parameter/{Id}/Value", "POST", Summary = "Updates a parameter value"), Route("/Databoard/Parameter/{Id}/Value", "DELETE", Summary = "Deletes a parameter value"), Route("/Databoard/Parameter/Value", "PUT", Summary = "Inserts a parameter value")]
  public class DataboardParameterResource
  {
    /// <summary>
    /// The {Id} segment in the POST and DELETE routes binds to this property, while PUT sends no id
    /// in the path.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [References(typeof(Resource)), ForeignKeyInformation(typeof(Resource), "Id")]
    public int ResourceId { get; set; }

    [References(typeof(Databoard)), ForeignKeyInformation(typeof(Databoard), "Id")]
    public int DataboardId { get; set; }

    /// <summary>
    /// Points to DataboardParameter.Id, unlike ParentParameterSortIndex, which identifies a
    /// parameter by its position.
    /// </summary>
    [References(typeof(DataboardParameter))]
    public int ParameterId { get; set; }

    public string ParameterValue { get; set; }
  }

  /// <summary>
  /// Schedulers configuration
  /// </summary>
  [Route("/Databoard/Schedule", "PUT", Summary = "Inserts a Databoard Schedule"), Route("/Databoard/Schedule/{Id}", "POST", Summary = "Updates a Databoard Schedule"), Route("/Databoard/Schedule/{Id}", "DELETE", Summary = "Deletes a Databoard Schedule")]
  public class DataboardScheduleVisualization
  {
    /// <summary>
    /// There is no PrimaryKey attribute, so OrmLite treats the property named Id as the key by
    /// convention.
    /// </summary>
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(Databoard), "Id")]
    public int? DataboardId { get; set; }

    /// <summary>
    /// Both this and DataboardId are nullable, so a schedule can name either one.
    /// </summary>
    [ForeignKeyInformation(typeof(DataboardView), "Id")]
    public int? DataboardViewId { get; set; }

    public string Name { get; set; }

    public System.DateTime? NextRunDate { get; set; }

    public int? RepeatLevel { get; set; }

    public int? RepeatInterval { get; set; }

    public bool Active { get; set; }

    public int DestinationType { get; set; }

    public string DestinationPath { get; set; }

    public string DataboardParameters { get; set; }

    public int? OverwriteOption { get; set; }
  }

  /// <summary>
  /// Databoard statistics
  /// </summary>
  [Route("/Databoard/Statistics", "PUT", Summary = "Inserts a Databoard"), Route("/Databoard/Statistics/{Id}", "POST", Summary = "Updates a Databoard"), Route("/Databoard/Statistics/{Id}", "DELETE", Summary = "Deletes a Databoard"), Route("/Databoard/Statistics/{Id}", "COPY", Summary = "Copies a Databoard")]
  public class DataboardStatistics
  {
    [AutoIncrement, PrimaryKey]
    public int Id { get; set; }

    [References(typeof(Databoard)), ForeignKeyInformation(typeof(Databoard), "Id")]
    public int? DataboardId { get; set; }

    /// <summary>
    /// Both DataboardId and DataExportId are nullable, so a statistics row can name either source
    /// or neither.
    /// </summary>
    [References(typeof(ServiceModel.DTO.Export.DataExport)), ForeignKeyInformation(typeof(ServiceModel.DTO.Export.DataExport), "Id")]
    public int? DataExportId { get; set; }

    [StringLength(250)]
    public string DataboardName { get; set; }

    public string DataboardSQL { get; set; }

    public int? SessionId { get; set; }

    public int? CPU { get; set; }

    public long? ElapsedTime { get; set; }

    public int? Reads { get; set; }

    public int? Writes { get; set; }

    public int? LogicalReads { get; set; }

    public int? RowCount { get; set; }

    [References(typeof(Resource)), ForeignKeyInformation(typeof(Resource), "Id")]
    public int ResourceId { get; set; }

    public string Parameters { get; set; }

    public long? TotalTime { get; set; }

    /// <summary>
    /// The column is declared as 4000 characters, so longer exception text does not fit it.
    /// </summary>
    [StringLength(4000)]
    public string Exception { get; set; }

    /// <summary>
    /// Non-nullable, so a row saved without a start time stores DateTime.MinValue.
    /// </summary>
    public System.DateTime StartTime { get; set; }
  }

  /// <summary>
  /// Same shape as DashboardUserVisualization, with no table-mapping attributes.
  /// </summary>
  public class DataboardUserVisualization
  {
    public int Id { get; set; }

    public int ReferenceType { get; set; }
  }

  /// <summary>
  /// Databoard User Access Types like who can see a databoard
  /// </summary>
  [Route("/Databoard/Access", "PUT", Summary = "Inserts a new user access type for a Databoard"), Route("/Databoard/Access", "POST", Summary = "Updates an existing user access type of a Databoard"), Route("/Databoard/Access", "DELETE", Summary = "Deletes an existing user access type of a Databoard")]
  public class DataboardUserAccess
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [References(typeof(Databoard)), ForeignKeyInformation(typeof(Databoard), "Id")]
    public int DataboardId { get; set; }

    public int ReferenceType { get; set; }

    /// <summary>
    /// Required here, unlike DashboardAccess.ReferenceId, so every access row names a specific
    /// reference.
    /// </summary>
    public int ReferenceId { get; set; }

    /// <summary>
    /// On/Off switch
    /// </summary>
    public bool Active { get; set; }
  }

  /// <summary>
  /// Alternative view for databoards
  /// </summary>
  [Route("/Databoard/View/{Id}", "POST", Summary = "Updates a Databoard View"), Route("/Databoard/View/{Id}", "DELETE", Summary = "Deletes a Databoard View"), Route("/Databoard/View", "PUT", Summary = "Inserts a Databoard View")]
  public class DataboardView
  {
    /// <summary>
    /// Set by the caller like Databoard.Id, since there is no AutoIncrement.
    /// </summary>
    [PrimaryKey]
    public int Id { get; set; }

    [References(typeof(Databoard)), ForeignKeyInformation(typeof(Databoard), "Id")]
    public int DataboardId { get; set; }

    [StringLength(255)]
    public string Title { get; set; }

    public int ViewType { get; set; }

    public string Data { get; set; }
  }
}
