/*
 * Declares ServiceStack request DTOs for reading login session history and the data behind login
 * visualizations, each bound to a GET route under /authentication/session with a typed return.
 * Filters are nullable dates, nullable numbers or lists that start empty, so a caller may leave
 * any of them out. Only the single history Id and IPAddresses are marked required.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication.Requests;

/// <summary>
/// Id is bound from the {Id} segment of the route path.
/// </summary>
[Route("/authentication/session/history/{Id}", "GET", Summary = "Get a single login session history")]
public class LoginSessionHistoryRequest : IReturn<LoginSessionHistory>
{
	[ApiMember(Name = "Id", Description = "Login session history for a given id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
	public int Id { get; set; }
}

/// <summary>
/// Every filter is optional, and the list properties start as empty lists rather than null.
/// </summary>
[Route("/authentication/session/visualization/histories", "GET", Summary = "Get a list of login session histories")]
public class LoginSessionVisualizationHistoriesRequest : IReturn<List<LoginSessionVisualizationHistory>>
{
	/// <summary>
	/// Several ids can be given to cover more than one resource in one call.
	/// </summary>
	[ApiMember(Name = "ResourceId", Description = "ResourceId to retrieve login session history", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
	public List<int> ResourceIds { get; set; } = new List<int>();

	/// <summary>
	/// Both dates are nullable, so either end of the range may be omitted.
	/// </summary>
	[ApiMember(Name = "FromDate", Description = "Start date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? FromDate { get; set; }

	[ApiMember(Name = "EndDate", Description = "End date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? EndDate { get; set; }

	[ApiMember(Name = "ClientNames", Description = "Clients (frontend application or browser) of the login", IsRequired = false, DataType = "array")]
	public List<string> ClientNames { get; set; } = new List<string>();

	[ApiMember(Name = "Countries", Description = "Countries the login came from", IsRequired = false, DataType = "array")]
	public List<string> Countries { get; set; } = new List<string>();
}

/// <summary>
/// Returns the same type as the previous request, but for one resource whose id comes from the
/// route path.
/// </summary>
[Route("/authentication/session/visualization/resource/{Id}/histories", "GET", Summary = "Get a list of login session histories")]
public class LoginSessionVisualizationResourceHistoriesRequest : IReturn<List<LoginSessionVisualizationHistory>>
{
	[ApiMember(Name = "Id", Description = "ResourceId to retrieve login session history", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
	public int Id { get; set; }
}

/// <summary>
/// Returns the same visualization type as LoginFailedSuccessVisualizationRequest, but filters by
/// login names and countries instead of taking an interval.
/// </summary>
[Route("/authentication/session/visualization/failedlogins", "GET", Summary = "Get a list of failed logins")]
public class FailedLoginsVisualizationRequest : IReturn<List<LoginFailedSuccessVisualization>>
{
	[ApiMember(Name = "StartDate", Description = "Start date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? StartDate { get; set; }

	[ApiMember(Name = "EndDate", Description = "End date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? EndDate { get; set; }

	[ApiMember(Name = "LoginNames", Description = "Login names of the failed logins", IsRequired = false, DataType = "array")]
	public List<string> LoginNames { get; set; } = new List<string>();

	[ApiMember(Name = "Countries", Description = "Countries the failed login came from", IsRequired = false, DataType = "array")]
	public List<string> Countries { get; set; } = new List<string>();
}

[Route("/authentication/session/visualization/loginfailsuccess", "GET", Summary = "Get a list of failed and successful logins")]
public class LoginFailedSuccessVisualizationRequest : IReturn<List<LoginFailedSuccessVisualization>>
{
	[ApiMember(Name = "StartDate", Description = "Start date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? StartDate { get; set; }

	[ApiMember(Name = "EndDate", Description = "End date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? EndDate { get; set; }

	/// <summary>
	/// Nullable; the description gives hours as the value used when no interval is sent.
	/// </summary>
	[ApiMember(Name = "Interval", Description = "What intervals the data should be split into. Defaults to hours. See enum 1057", IsRequired = false, DataType = "integer", Format = "int32")]
	public int? Interval { get; set; }
}

/// <summary>
/// Takes only a date range, with both ends optional.
/// </summary>
[Route("/authentication/session/visualization/countrylogins", "GET", Summary = "Get a list of logins per country")]
public class LoginsPerCountryRequest : IReturn<List<LoginsPerCountryVisualization>>
{
	[ApiMember(Name = "StartDate", Description = "Start date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? StartDate { get; set; }

	[ApiMember(Name = "EndDate", Description = "End date of the login", IsRequired = false, DataType = "string", Format = "date")]
	public DateTime? EndDate { get; set; }
}

/// <summary>
/// Takes a set of IP address strings and returns a string-to-string dictionary.
/// </summary>
[Route("/authentication/session/visualization/countriesfromips", "GET", Summary = "Get a list of countries from a list of IP Addresses")]
public class CountriesFromIPAddressesRequest : IReturn<Dictionary<string, string>>
{
	/// <summary>
	/// Because this is a HashSet, repeated addresses collapse to one entry. Unlike the lists above,
	/// it has no initializer and starts as null.
	/// </summary>
	[ApiMember(Name = "IPAddresses", Description = "A list of ipaddresses", IsRequired = true, DataType = "array")]
	public HashSet<string> IPAddresses { get; set; }
}
