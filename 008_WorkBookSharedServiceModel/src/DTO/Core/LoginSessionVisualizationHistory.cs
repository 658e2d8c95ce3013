/*
 * Carries one login session for display and has no OrmLite attributes. It holds a subset of
 * LoginSessionHistory's fields, keeping the name BuildNumber for the build. It adds Country, which
 * neither session table has.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Core
{
  using System;

  public class LoginSessionVisualizationHistory
  {
    public int Id { get; set; }

    public DateTime? LoginDate { get; set; }

    public DateTime? LogoutDate { get; set; }

    public DateTime? LastSeen { get; set; }

    public int ResourceId { get; set; }

    public string OSName { get; set; }

    public string OSVersion { get; set; }

    public string OSMachineName { get; set; }

    public string OSUserName { get; set; }

    public string FrontendApplication { get; set; }

    public string BrowserName { get; set; }

    public string BrowserVersion { get; set; }

    public int? BuildNumber { get; set; }

    public string IPAddress { get; set; }

    public string Country { get; set; }
  }
}
