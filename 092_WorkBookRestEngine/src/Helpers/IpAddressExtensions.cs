using System;
using System.Net;

namespace WorkBook.RestEngine.Helpers
{
    public static class IpAddressExtensions
    {
        //Private IP Addresses
        //An Internet Protocol version 4 (IPv4) address is a 32-bit number that uniquely identifies an interface on a host. An IPv4 address is written in dotted-decimal notation, for example, 192.168.1.254. IP version 4 has four address spaces that are not used for host addressing, but are instead reserved for private networks by RFC 1918. The following table lists these address spaces.
        //Range
        //10.0.0.0 – 10.255.255.255
        //172.16.0.0 – 172.31.255.255
        //192.168.0.0 – 192.168.255.255

        //Private IP Ranges
        //IP version 6 uses a 128-bit addressing scheme. Although IPv6 is designed to replace the IPv4 addressing scheme, IPv4 will coexist with IPv6 for the foreseeable future. This interim period is being managed by using several different types of addresses.The following table lists the types of IPv6 addresses.
        //AddressSummary
        //Unspecified addressesThe address consists entirely of zeros (0:0:0:0:0:0:0:0).
        //Loopback addressThe address consists of all zeros except for the last bit, which is set to 1 (0:0:0:0:0:0:0:1).This loopback address is the IPv6 equivalent to the IPv4 address of 127.0.0.1.
        //Link-local addressesFirst 10 bits are 1111 1110 10.The IPv6 equivalent to Automatic Private IP Addressing (APIPA), which is used when IP address settings are not explicitly configured and Dynamic Host Configuration Protocol(DHCP) is unavailable.APIPA is enabled by default, but you should disable APIPA on servers or hosts that must use statically configured IP addresses.Address autoconfiguration will also stop when a DHCP server is not found.
        //Unique local addressesFirst 7 bits are 1111 110(fc00::/7).The IPv6 equivalent to IPv4 private addresses. Unique local addresses are not an aggregatable global unicast address type, and they will only have local routability.
        //Teredo addressesThe 32-bit IPv4 address of a Teredo server encapsulated in an IPv6 header using UDP. For more information, see Tunneling.

        //Private IPv6 Address Ranges
        //This section lists the private address ranges for IPv6, and includes addresses reserved for special purposes.
        //Range
        //fc00::/7
        //fe80::/10
        //100::/64
        //10.0.0.0/96
        //::ffff:10.0.0.0/104
        //192.168.0.0/112
        //::ffff:192.168.0.0/112
        //172.16.0.0/108
        //::ffff:172.16.0.0/108

        private static readonly IPAddress emptyintranetMask = IPAddress.Parse("0.0.0.0");

        private static readonly IPAddress ipv4intranetRange1 = IPAddress.Parse("10.0.0.0");
        private static readonly IPAddress ipv4intranetMask1 = IPAddress.Parse("255.0.0.0");
        private static readonly IPAddress ipv4intranetRange2 = IPAddress.Parse("172.16.0.0");
        private static readonly IPAddress ipv4intranetMask2 = IPAddress.Parse("255.240.0.0");
        private static readonly IPAddress ipv4intranetRange3 = IPAddress.Parse("192.168.0.0");
        private static readonly IPAddress ipv4intranetMask3 = IPAddress.Parse("255.255.0.0");

        private static readonly IPAddress ipv6intranetRange1 = IPAddress.Parse("fc00::");
        private static readonly IPAddress ipv6intranetMask1 = IPAddress.Parse("fe00::");
        private static readonly IPAddress ipv6intranetRange2 = IPAddress.Parse("fe80::");
        private static readonly IPAddress ipv6intranetMask2 = IPAddress.Parse("ffc0::");
        private static readonly IPAddress ipv6intranetRange3 = IPAddress.Parse("100::");
        private static readonly IPAddress ipv6intranetMask3 = IPAddress.Parse("ffff:ffff:ffff:ffff::");
        private static readonly IPAddress ipv6intranetRange4 = IPAddress.Parse("10.0.0.0").MapToIPv6();
        private static readonly IPAddress ipv6intranetMask4 = IPAddress.Parse("ffff:ffff:ffff:ffff:ffff:ffff:ff00:0000");
        private static readonly IPAddress ipv6intranetRange5 = IPAddress.Parse("192.168.0.0").MapToIPv6();
        private static readonly IPAddress ipv6intranetMask5 = IPAddress.Parse("ffff:ffff:ffff:ffff:ffff:ffff:ffff:0000");
        private static readonly IPAddress ipv6intranetRange6 = IPAddress.Parse("172.16.0.0").MapToIPv6();
        private static readonly IPAddress ipv6intranetMask6 = IPAddress.Parse("ffff:ffff:ffff:ffff:ffff:ffff:fff0:0000");

        /// <summary>
        /// Both addresses must be the same family. For example, an IPv4 address with an IPv6 mask
        /// throws rather than comparing unequal byte arrays.
        /// </summary>
        private static void CheckIPVersion(IPAddress ipAddress, IPAddress mask, out byte[] addressBytes, out byte[] maskBytes)
        {
            if (mask == null)
            {
                throw new ArgumentException();
            }

            addressBytes = ipAddress.GetAddressBytes();
            maskBytes = mask.GetAddressBytes();

            if (addressBytes.Length != maskBytes.Length)
            {
                throw new ArgumentException("The address and mask don't use the same IP standard");
            }
        }

        private static IPAddress And(this IPAddress ipAddress, IPAddress mask)
        {
            byte[] addressBytes;
            byte[] maskBytes;
            CheckIPVersion(ipAddress, mask, out addressBytes, out maskBytes);

            var networkBytes = new byte[addressBytes.Length];

            for (var i = 0; i < addressBytes.Length; i++)
            {
                networkBytes[i] = (byte)(addressBytes[i] & maskBytes[i]);
            }

            return new IPAddress(networkBytes);
        }

        public static bool IsOnIntranet(this IPAddress ipAddress)
        {
            // Only the IPv4 wildcard is caught here; the IPv6 unspecified address "::" goes
            // through the range checks.
            if (emptyintranetMask.Equals(ipAddress))
            {
                return false;
            }

            var result = IPAddress.IsLoopback(ipAddress);
            if (!result)
            {
                if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    result = result || (ipv6intranetRange1.Equals(ipAddress.And(ipv6intranetMask1)));
                    result = result || (ipv6intranetRange2.Equals(ipAddress.And(ipv6intranetMask2)));
                    result = result || (ipv6intranetRange3.Equals(ipAddress.And(ipv6intranetMask3)));
                    result = result || (ipv6intranetRange4.Equals(ipAddress.And(ipv6intranetMask4)));
                    result = result || (ipv6intranetRange5.Equals(ipAddress.And(ipv6intranetMask5)));
                    result = result || (ipv6intranetRange6.Equals(ipAddress.And(ipv6intranetMask6)));
                }
                else
                {
                    result = result || (ipv4intranetRange1.Equals(ipAddress.And(ipv4intranetMask1)));
                    result = result || (ipv4intranetRange2.Equals(ipAddress.And(ipv4intranetMask2)));
                    result = result || (ipv4intranetRange3.Equals(ipAddress.And(ipv4intranetMask3)));
                }
            }

            return result;
        }
    }
}
