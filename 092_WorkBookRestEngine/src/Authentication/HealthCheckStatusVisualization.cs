/*
 * Plain data shapes with no behaviour: two-factor setup details, a health-check report and a
 * failed-login record. Only the failed-login record carries OrmLite table attributes, so it can be
 * stored as a row whose Id the database assigns on insert.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Authentication;

public class TwoFactorSetupData
{
    public string Key { get; set; }
    public string URL { get; set; }
}

public class HealthCheckStatusVisualization
{
    public string Status { get; set; }
    public string DatabaseConnection { get; set; }
    /// <summary>
    /// Nullable, so a report can leave the count unset.
    /// </summary>
    public int? StartUpErrorsCount { get; set; }
    public List<ResponseStatus> StartUpErrors { get; set; }
}

public class LoginFailedVisualization
{
    [AutoIncrement]
    [PrimaryKey]
    public int Id { get; set; }
    public string Username { get; set; }
    /// <summary>
    /// Nullable, so a failed-login record can be stored without a resource id.
    /// </summary>
    public int? ResourceId { get; set; }
    public DateTime Date { get; set; }
    public string OSName { get; set; }
    public string OSVersion { get; set; }
    public string OSMachineName { get; set; }
    public string OSUserName { get; set; }
    public string BrowserName { get; set; }
    public string BrowserVersion { get; set; }
    public string IPAddress { get; set; }
    public string Hostname { get; set; }
    public string Country { get; set; }
}
