using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Xml.Serialization;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Stores hardware identification info, to uniquely identify a machine on a network.
    /// Currently identifies the motherboard serial number, the processor IDs, and all
    /// "physcial" network adapters, but ignores "Virtual", "CISCO", "VPN", and "Gateway" adapters.
    /// </summary>
    [Serializable()]
    public sealed class HardwareInfo : IEquatable<HardwareInfo>
    {
        /// <summary>
        /// The motherboard serial number. Note that this may be null or an empty string.
        /// </summary>
        [XmlAttribute()]
        public string MotherboardSerial { get; set; }

        /// <summary>
        /// The array of processor IDs for any CPUs on the motherboard. May be an empty array.
        /// </summary>
        [XmlArrayItem("ProcessorId")]
        public string[] ProcessorIds { get; set; }

        /// <summary>
        /// The array of network adpater MAC addresses. May be an empty array.
        /// </summary>
        [XmlArrayItem(ElementName = "MAC")]
        public string[] MACAddresses { get; set; }

        /// <summary>
        /// Checks equality of this instances motherboard, processors, and MAC addresses
        /// with another instance.
        /// </summary>
        /// <param name="other">HardwareInfo intance to compare to.</param>
        /// <returns></returns>
        public bool Equals(HardwareInfo other)
        {
            // Only the motherboard serial is compared unconditionally; when either array is null
            // or the lengths differ, that array is skipped and the instances can still compare
            // equal.
            if (MotherboardSerial != other.MotherboardSerial)
            {
                return false;
            }
            // other.ProcessorIds must be non-null whenever ProcessorIds is non-null, or this
            // throws.
            if (ProcessorIds != null && ProcessorIds.Length == other.ProcessorIds.Length)
            {
                // Order matters: the same IDs returned in a different order compare unequal.
                for (int i = 0; i < ProcessorIds.Length; i++)
                {
                    if (ProcessorIds[i] != other.ProcessorIds[i])
                    {
                        return false;
                    }
                }
            }
            if (MACAddresses != null && MACAddresses.Length == other.MACAddresses.Length)
            {
                for (int i = 0; i < MACAddresses.Length; i++)
                {
                    if (MACAddresses[i] != other.MACAddresses[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Static method to gather the hardware ifnromation for the given machine. Uses management calls
        /// against the local machine, or an optionally specified machine.
        /// </summary>
        /// <param name="azureKey">Azure unique key; when set it is used as the motherboard serial.</param>
        /// <param name="computer">Machine to gather information from.</param>
        /// <returns>New instance of HardwareInfo gathered for the specified machine.</returns>
        public static HardwareInfo GetHardwareInfo(string azureKey, string computer = ".")
        {
            HardwareInfo result = new HardwareInfo();
            
            // With an Azure key no management queries run, and ProcessorIds and MACAddresses stay
            // null rather than empty.
            if(!string.IsNullOrEmpty(azureKey))
            {
                result.MotherboardSerial = azureKey;
                return result;
            }

            using (ManagementObjectSearcher baseBoardSearcher = GetObjectSearcher("SELECT SerialNumber from Win32_BaseBoard", computer))
            {
                // If several baseboards are reported, only the last serial is kept.
                foreach (var obj in baseBoardSearcher.Get())
                {
                    result.MotherboardSerial = (string)obj["SerialNumber"];
                }
            }

            using (ManagementObjectSearcher cpuSearcher = GetObjectSearcher("SELECT ProcessorId from Win32_Processor", computer))
            {
                List<string> processors = new List<string>();
                foreach (var obj in cpuSearcher.Get())
                {
                    processors.Add((string)obj["ProcessorId"]);
                }
                result.ProcessorIds = processors.ToArray();
            }

            // AdapterTypeId 0 and 9 restrict the query to the Ethernet and wireless adapter types;
            // adapters without a MAC are excluded in the query itself.
            using(ManagementObjectSearcher nicSearcher = GetObjectSearcher("SELECT MACAddress, Description FROM Win32_NetworkAdapter WHERE (AdapterTypeId = 0 OR AdapterTypeId = 9) AND PhysicalAdapter = True AND MACAddress IS NOT NULL", computer))
            {
                List<string> macs = new List<string>();
                foreach (var obj in nicSearcher.Get())
                {
                    var description = (string)obj["Description"];
                    // A null Description would throw here. The match is a case-insensitive
                    // substring, so "Hyper-V Virtual Ethernet" is dropped.
                    if (!(new string[] { "Virtual", "CISCO", "VPN", "Gateway" }).Any(str => description.IndexOf(str, StringComparison.InvariantCultureIgnoreCase) > -1))
                    {
                        macs.Add((string)obj["MACAddress"]);
                    }
                }
                result.MACAddresses = macs.ToArray();
            }

            return result;
        }

        /// <summary>
        /// The default "." targets the local machine; any other name builds a remote path such as
        /// \\host\root\CIMV2.
        /// </summary>
        private static ManagementObjectSearcher GetObjectSearcher(string query, string machine = ".")
        {
            return new ManagementObjectSearcher(@"\\" + machine + @"\root\CIMV2", query);
        }
    }
 }
