/*
 * Maps the dashboard tables for OrmLite, and several classes also serve as ServiceStack request
 * bodies through their Route attributes. A Dashboard holds widgets stored as DashboardDetail rows.
 * Each widget can carry parameter definitions, and each parameter can have one
 * DashboardParameterData row with its stored value. Widget, WidgetGroup and WidgetGroupReference
 * form a separate catalogue of widgets and groups, which the Visualization subclasses extend with
 * display and access fields.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Dashboards
{
  using ServiceStack;
  using ServiceStack.DataAnnotations;
  using System.Collections.Generic;
  using WorkBook.Shared.ServiceModel.Attributes;
  using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
  using WorkBook.Shared.ServiceModel.DTO.Resources;

  /// <summary>
  /// One class answers both PUT and POST on /Dashboard, so insert and update share a single request
  /// shape.
  /// </summary>
  [Alias("Dashboard"), Route("/Dashboard", "PUT,POST", Summary = "Update and Insert dashboards")]
  public class Dashboard
  {
    [PrimaryKey, AutoIncrement, Alias("DashBoardId")]
    public int Id { get; set; }

    public string Title { get; set; }

    public string Comment { get; set; }

    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? ResourceId { get; set; }

    /// <summary>
    /// Points at another Dashboard through the ParentDashboardId column. Because it is nullable, a
    /// dashboard can have no parent.
    /// </summary>
    [ForeignKeyInformation(typeof(Dashboard), "Id"), Alias("ParentDashboardId")]
    public int? ParentId { get; set; }

    public int Version { get; set; }

    public bool AllowOverlap { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    public string Color { get; set; }

    public string Image { get; set; }

    public bool Enabled { get; set; }

    public int? Flags { get; set; }

    public int? DisplayMode { get; set; }

    [Description("Valid values are can be found with DashboardType")]
    public int Type { get; set; }
  }

  /// <summary>
  /// Two routes bind to this class, one for ordinary dashboards and one for the user's whiteboard,
  /// and both use the same body shape.
  /// </summary>
  [Alias("DashboardDetail"), Route("/Dashboard/widget", "PUT,POST", Summary = "Update and Insert dashboard Widgets"), Route("/Dashboard/whiteboard/widget", "PUT,POST", Summary = "Update and Insert dashboard Widgets to the users whiteboard")]
  public class DashboardWidget
  {
    [PrimaryKey, AutoIncrement, Alias("DashboardDetailId")]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? ResourceId { get; set; }

    /// <summary>
    /// Stored in the column named DashboadId. The property and column names differ, so the alias
    /// has to keep matching the database column.
    /// </summary>
    [ForeignKeyInformation(typeof(Dashboard), "Id"), Alias("DashboadId")]
    public int DashboardId { get; set; }

    public int DashboardWidgetId { get; set; }

    public int? CoordinateX { get; set; }

    public int? CoordinateY { get; set; }

    public int? CoordinateWidth { get; set; }

    public int? CoordinateHeight { get; set; }

    public bool Maximized { get; set; }

    public int? SortIndex { get; set; }

    /// <summary>
    /// Not a column. OrmLite's reference support matches child rows whose DashboardWidgetId equals
    /// this widget's Id, and the list stays null unless references are loaded.
    /// </summary>
    [Reference]
    public List<DashboardWidgetParameter> DashboardWidgetParameters { get; set; }
  }

  /// <summary>
  /// Grants a dashboard to whatever ReferenceType and ReferenceId name. ReferenceId is nullable, so
  /// a row can name a type without a specific id.
  /// </summary>
  [Route("/Dashboard/access", "PUT", Summary = "Insert a new Dashboard Access"), Alias("DashboardAccess")]
  public class DashboardAccess
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(Dashboard), "Id")]
    public int DashboardId { get; set; }

    public int ReferenceType { get; set; }

    public int? ReferenceId { get; set; }

    public bool Active { get; set; }
  }

  [Alias("DashboardWidgetParameter"), Route("/Dashboard/widget/parameter", "POST")]
  public class DashboardWidgetParameter
  {
    [PrimaryKey, AutoIncrement, Alias("DashboardWidgetParameterId")]
    public int Id { get; set; }

    public int DashboardWidgetId { get; set; }

    public string Label { get; set; }

    [Alias("ParmIndex")]
    public int? ParamaterIndex { get; set; }

    public string DefaultValue { get; set; }

    public bool? Automatic { get; set; }

    public string DataType { get; set; }

    public string Setting { get; set; }

    /// <summary>
    /// A single child row, loaded by reference through
    /// DashboardParameterData.DashboardWidgetParameterId. It is null when references are not
    /// loaded.
    /// </summary>
    [Reference]
    public DashboardParameterData DashboardParameterData { get; set; }

    /// <summary>
    /// MemberwiseClone copies every field, Id included. The copy therefore shares the same
    /// DashboardParameterData instance, and setting Value through the copy changes it on the
    /// original too.
    /// </summary>
    public DashboardWidgetParameter ShallowCopy()
    {
      return (DashboardWidgetParameter)this.MemberwiseClone();
    }
  }

  [Alias("DashboardParameterData")]
  public class DashboardParameterData
  {
    [PrimaryKey, AutoIncrement, Alias("DashboardParameterDataId")]
    public int Id { get; set; }

    /// <summary>
    /// Keys the stored Value to one placed widget as well as to its parameter definition, so the
    /// same parameter can hold a different value on each widget.
    /// </summary>
    [ForeignKeyInformation(typeof(DashboardWidget), "Id")]
    public int DashboardDetailId { get; set; }

    [ForeignKeyInformation(typeof(DashboardWidgetParameter), "Id")]
    public int DashboardWidgetParameterId { get; set; }

    public string Value { get; set; }
  }

  [Alias("DashboardFile")]
  public class DashboardFile
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public System.DateTime UploadDate { get; set; }

    public int ReferenceId { get; set; }

    public int ReferenceType { get; set; }
  }

  [Alias("DashboardFolder")]
  public class DashboardFolder
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public string Name { get; set; }
  }

  [Alias("Widget")]
  public class Widget
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int ElementId { get; set; }

    public bool Hidden { get; set; }
  }

  [Alias("WidgetGroup")]
  public class WidgetGroup
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public string Name { get; set; }

    public string Icon { get; set; }

    public int? SortIndex { get; set; }
  }

  /// <summary>
  /// Join rows linking a widget to a group. Each pairing is its own row, so one widget can appear
  /// in several groups.
  /// </summary>
  [Alias("WidgetGroupReference")]
  public class WidgetGroupReference
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(Widget), "Id")]
    public int WidgetId { get; set; }

    [ForeignKeyInformation(typeof(WidgetGroup), "Id")]
    public int WidgetGroupId { get; set; }
  }

  /// <summary>
  /// Widgets has no Reference attribute, so OrmLite does not fill it from WidgetGroupReference, and
  /// whoever builds this object must populate it.
  /// </summary>
  public class WidgetGroupVisualization : WidgetGroup
  {
    public List<WidgetVisualization> Widgets { get; set; }

    /// <summary>Translated names by language; not a column (084 DashboardService sets it).</summary>
    [Ignore]
    public Dictionary<int, string> LanguageTranslations { get; set; }
  }

  /// <summary>
  /// Adds display, access and icon fields to a catalogue widget. The three per-account-type access
  /// integers sit beside a single Access value, and nothing in this class combines them.
  /// </summary>
  public class WidgetVisualization : Widget
  {
    public int BasicUserAccess { get; set; }

    public int PortalUserAccess { get; set; }

    public int AdvancedUserAccess { get; set; }

    public int Access { get; set; }

    public int ReleaseState { get; set; }

    public string ElementName { get; set; }

    public string DisplayName { get; set; }

    [ForeignKeyInformation(typeof(WidgetGroup), "Id")]
    public int WidgetGroupId { get; set; }

    public string Description { get; set; }

    public string Icon { get; set; }

    public string ApplicationStructureIcon { get; set; }

    public string ApplicationElementsIcon { get; set; }

    public string ApplicationStructureTooltip { get; set; }

    public string ApplicationElementsTooltip { get; set; }

    [ForeignKeyInformation(typeof(ApplicationStructure), "Id")]
    public int ApplicationStructureId { get; set; }

    /// <summary>Translated names by language; not a column (084 DashboardService sets it).</summary>
    [Ignore]
    public Dictionary<int, string> LanguageTranslations { get; set; }
  }
}
