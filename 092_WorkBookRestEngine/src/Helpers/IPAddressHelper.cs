using ServiceStack.Web;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace WorkBook.RestEngine.Helpers
{
public static class IPAddressHelper
{
/// <summary>
/// Returns the IP address of the current user who is calling the REST Engine. The <see cref="useXForwardedFor"/>
/// should be set to false if the client address and port + user agent should be used as the unique identifier.
/// </summary>
/// <param name="request">Requesting service</param>
/// <param name="useXForwardedFor">Use the X-Forwarded-For header</param>
/// <returns></returns>
public static IPAddress GetIPAddress(IRequest request, bool useXForwardedFor)
{
if (request != null)
{
return GetIPAddress(request.Headers, request.UserHostAddress, useXForwardedFor);
}
// Return empty
return IPAddress.None;
}

/// <summary>
/// Returns the IP address of the current user who is calling the REST Engine. The <see cref="useXForwardedFor"/>
/// should be set to false if the client address and port + user agent should be used as the unique identifier.
/// </summary>
/// <param name="headers">Request headers</param>
/// <param name="userHostAddress">Address of the requesting host</param>
/// <param name="useXForwardedFor">Use the X-Forwarded-For header</param>
/// <returns></returns>
private static IPAddress GetIPAddress(NameValueCollection headers, string userHostAddress, bool useXForwardedFor)
{
// Apply adjustments to Xforwarded for and header ip
if (useXForwardedFor && headers["X-Forwarded-For"] != null)
{
// Only the last parsable entry of the forwarded chain (the one the proxy in front added) is used; if
// none parses, the host address is the fallback.
var xForwarded = GetIPAddressLookup(headers["X-Forwarded-For"]);
if(xForwarded != IPAddress.None)
{
return xForwarded;
}
}

if (IPAddress.TryParse(userHostAddress, out IPAddress ipAddress))
{
return ipAddress;
}

// Return empty
return IPAddress.None;
}

/// <summary>
/// Parses an IP address string and returns valid IPv4, IPv6 and IPv4-mapped-to-IPv6 representations.
/// </summary>
/// <param name="ipValue">Source IP Address as Text</param>
/// <returns>Valid IPAddress</returns>
public static IPAddress GetIPAddressLookup(string ipValue)
{
return GetIPAddressAndPortLookup(ipValue).LastOrDefault()?.Item1 ?? IPAddress.None;
}

/// <summary>
/// Parses an IP address:port string and returns valid IPv4, IPv6 and IPv4-mapped-to-IPv6 representations.
/// </summary>
/// <param name="ipValue">Source IP Address:Port as Text</param>
/// <returns>Valid IPAddress</returns>
public static List<Tuple<IPAddress, string>> GetIPAddressAndPortLookup(string ipValue)
{
var values = new List<Tuple<IPAddress, string>>();
var defaultValue = Tuple.Create(IPAddress.None, string.Empty);

if (ipValue != null)
{
ipValue = Regex.Replace(ipValue, @"\s+", "");
int segment = 0;
foreach (var ipAddress in ipValue.Split(','))
{
// Important for Azure!
segment++;
string[] ipSegments = ipAddress.Split(":".First());
// Ipv4
if (IPAddress.TryParse(ipSegments.First(), out IPAddress ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
{
values.Add(Tuple.Create(ip, ipSegments.Length > 1 ? ipSegments.Last() : string.Empty));
}
// Ipv6 with port
else if ((ipAddress.Contains("]:") || !IPAddress.TryParse(ipAddress, out ip)) && IPAddress.TryParse(string.Join(":", ipSegments.Take(ipSegments.Length - 1)), out ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
{
values.Add(Tuple.Create(ip, ipSegments.Length > 1 ? ipSegments.Last() : string.Empty));
}
// Ipv6
else if (IPAddress.TryParse(string.Join(":", ipSegments.Take(ipSegments.Length)), out ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
{
values.Add(Tuple.Create(ip, string.Empty));
}

}
}
else
{
values.Add(defaultValue);
}
return values;
}
}
}
