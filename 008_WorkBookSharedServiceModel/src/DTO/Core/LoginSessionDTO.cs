/*
 * Maps two session-tracking tables with OrmLite: LoginSession, whose key column is LoginSessionId,
 * and LoginSessionHistory, which has the same client fields plus a nullable LoginSessionId.
 * Neither class copies rows into the other. They share column names, so a session row's values
 * line up field by field with a history row.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Core
{
  using ServiceStack.DataAnnotations;
  using System;

  [Alias("LoginSession")]
  public class LoginSessionDTO
  {
    [PrimaryKey, AutoIncrement, Alias("LoginSessionId")]
    public int Id { get; set; }
    /// <summary>
    /// Not nullable, unlike in LoginSessionHistory, so an unset value is stored as 0.
    /// </summary>
    public int ResourceId { get; set; }
    public int? UserAccountType { get; set; }
    public DateTime? LoginDate { get; set; }
    public DateTime? LogoutDate { get; set; }
    public DateTime? LastSeen { get; set; }
    public string OSName { get; set; }
    public string OSVersion { get; set; }
    public string OSMachineName { get; set; }
    public string OSUserName { get; set; }
    public string FrontendApplication { get; set; }
    public string BrowserName { get; set; }
    public string BrowserVersion { get; set; }
    public string IPAddress { get; set; }
    public string Hostname { get; set; }
    public int? BuildNo { get; set; }
    public int? BuildPatch { get; set; }
  }

  /// <summary>
  /// No Alias is given, so OrmLite uses the class name LoginSessionHistory as the table name.
  /// </summary>
  public class LoginSessionHistory
  {
    [PrimaryKey, AutoIncrement, Alias("LoginSessionHistoryRowId")]
    public int Id { get; set; }
    public int? LoginSessionId { get; set; }
    public int? ResourceId { get; set; }
    public int? UserAccountType { get; set; }
    public DateTime? LoginDate { get; set; }
    public DateTime? LogoutDate { get; set; }
    public DateTime? LastSeen { get; set; }
    public string OSName { get; set; }
    public string OSVersion { get; set; }
    public string OSMachineName { get; set; }
    public string OSUserName { get; set; }
    public string FrontendApplication { get; set; }
    public string BrowserName { get; set; }
    public string BrowserVersion { get; set; }
    public string IPAddress { get; set; }
    public string Hostname { get; set; }
    /// <summary>
    /// The property is named BuildNumber but stays on the BuildNo column, the same column name
    /// LoginSessionDTO uses.
    /// </summary>
    [Alias("BuildNo")]
    public int? BuildNumber { get; set; }
    public int? BuildPatch { get; set; }
  }
}
