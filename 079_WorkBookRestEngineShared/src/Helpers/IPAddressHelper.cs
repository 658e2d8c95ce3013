using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Shared.Helpers
{
    public static class IPAddressHelper
    {
        public static IPAddress GetIPAddress(IRequest request, bool useXForwardedFor)
        {
            // A missing request yields IPAddress.None rather than throwing.
            return request == null ? IPAddress.None : GetIPAddress(request.Headers, request.UserHostAddress, useXForwardedFor);
        }

        private static IPAddress GetIPAddress(NameValueCollection headers, string userHostAddress, bool useXForwardedFor)
        {
            // X-Forwarded-For is used only when enabled and when it holds at least one parsable
            // address; otherwise the direct peer address is used.
            if (useXForwardedFor && headers["X-Forwarded-For"] != null)
            {
                var ip = GetIPAddressLookup(headers["X-Forwarded-For"]);
                if (ip != IPAddress.None)
                {
                    return ip;
                }
            }

            var validIp = IPAddress.TryParse(userHostAddress, out var ipAddress);
            return validIp ? ipAddress : IPAddress.None;
        }

        public static System.Net.IPAddress GetIPAddressLookup(string ipValue)
        {
            // Only the last parsable entry is used, which is the right-most address in the header: the one the
            // proxy in front of the service added; entries before it come from the caller.
            return GetIPAddressAndPortLookup(ipValue).LastOrDefault()?.Item1 ?? System.Net.IPAddress.None;
        }

        public static List<Tuple<System.Net.IPAddress, string>> GetIPAddressAndPortLookup(string ipValue)
        {
            // Entries that fail to parse are dropped silently, so the list can be empty for a
            // non-null value; only a null input produces the None entry.
            var addresses = new List<Tuple<System.Net.IPAddress, string>>();
            var defaultValue = new Tuple<System.Net.IPAddress, string>(System.Net.IPAddress.None, string.Empty);

            if (ipValue != null)
            {
                // Remove any white space
                ipValue = Regex.Replace(ipValue, @"\s+", "");

                // Get the IP (There can be multiple IPs, ie IPv6, and Azure multiple headers)
                var allIPs = ipValue.Split(',');
                var allIPsCount = 0;

                foreach (var ip in allIPs)
                {
                    allIPsCount++;

                    // Check if the IP contains port information and not want format e1f8:c718:fd24:fd2a:7a6e:c580:8100:871c
                    var splitValues = ip.Split(':');

                    // IPv4 can still contain port e.g. 203.0.113.1:1349
                    if (splitValues.Length <= 2 && IPAddress.TryParse(splitValues.First(), out var parsedIp) && parsedIp.AddressFamily == AddressFamily.InterNetwork)
                    {
                        addresses.Add(new Tuple<System.Net.IPAddress, string>(parsedIp, splitValues.Length > 1 ? splitValues.Last() : string.Empty));
                    }
                    // IPv6 can contain port and other content e.g. [2001:db8:0:0:0:ff00:42:8327%en0]:2604
                    else if ((ip.StartsWith("[") || !IPAddress.TryParse(ip, out _)) && IPAddress.TryParse(string.Join(":", splitValues.Take(splitValues.Length - 1)), out parsedIp) && parsedIp.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        addresses.Add(new Tuple<System.Net.IPAddress, string>(parsedIp, splitValues.Length > 1 ? splitValues.Last() : string.Empty));
                    }
                    // IPv6 without port e.g. e1f8:c718:fd24:fd2a:7a6e:c580:8100:871c
                    else if (IPAddress.TryParse(string.Join(":", splitValues.Take(splitValues.Length)), out parsedIp) && parsedIp.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        addresses.Add(new Tuple<System.Net.IPAddress, string>(parsedIp, string.Empty));
                    }
                }
            }
            else
            {
                addresses.Add(defaultValue);
            }

            return addresses;
        }
    }
}
