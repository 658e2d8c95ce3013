namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Successful and failed logins counted in one time slot (SessionService's login statistics).
/// </summary>
public class LoginFailedSuccessVisualization
{
    public DateTime Date { get; set; }
    public int Success { get; set; }
    public int Failed { get; set; }
}

/// <summary>
/// Successful and failed logins from one country, with the country's position for a map.
/// </summary>
public class LoginsPerCountryVisualization
{
    public string Country { get; set; }
    public decimal Latitude { get; set; }
    public decimal Longitude { get; set; }
    public int Success { get; set; }
    public int Failed { get; set; }
}
