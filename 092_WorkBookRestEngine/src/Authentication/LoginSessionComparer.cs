using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Two visualized login sessions are the same when they are the same session row (SessionService's histories drop repeats
/// by it). Written from its caller; no file of the first commit declares it.
/// </summary>
public class LoginSessionComparer : IEqualityComparer<LoginSessionVisualizationHistory>
{
    public bool Equals(LoginSessionVisualizationHistory x, LoginSessionVisualizationHistory y)
    {
        if (ReferenceEquals(x, y)) return true;
        if (x == null || y == null) return false;
        return x.Id == y.Id;
    }

    public int GetHashCode(LoginSessionVisualizationHistory obj) => obj.Id.GetHashCode();
}

/// <summary>
/// One country of the embedded countries.json (EmbeddedData): its name as the GeoIP database gives it and its position,
/// which SessionService's logins per country put on the map. Written from its caller.
/// </summary>
public class CountriesJSON
{
    public string name { get; set; }
    public decimal latitude { get; set; }
    public decimal longitude { get; set; }
}
