/*
 * Checks how HardwareInfo compares machines, how a key stands in for the hardware, and that random
 * times of day are whole minutes before 23:55.
 */
using System;
using WorkBook.License.Shared;
using Xunit;

namespace WorkBook.Tests.License
{
    public class HardwareAndDatabaseIdentityTests
    {
        [Fact]
        public void Machines_differ_by_motherboard_and_by_processor_or_mac_lists_of_equal_length_in_order()
        {
            var a = new HardwareInfo { MotherboardSerial = "MB1", ProcessorIds = new[] { "P1", "P2" }, MACAddresses = new[] { "M1" } };

            // The same motherboard and the same lists in the same order compare equal.
            Assert.True(a.Equals(new HardwareInfo { MotherboardSerial = "MB1", ProcessorIds = new[] { "P1", "P2" }, MACAddresses = new[] { "M1" } }));
            Assert.False(a.Equals(new HardwareInfo { MotherboardSerial = "MB2", ProcessorIds = new[] { "P1", "P2" }, MACAddresses = new[] { "M1" } }));
            // Only the processor order differs, yet the machines differ, so lists of equal length
            // are compared position by position.
            Assert.False(a.Equals(new HardwareInfo { MotherboardSerial = "MB1", ProcessorIds = new[] { "P2", "P1" }, MACAddresses = new[] { "M1" } }));
            // A list of another length is not compared (an adapter added or removed).
            Assert.True(a.Equals(new HardwareInfo { MotherboardSerial = "MB1", ProcessorIds = new[] { "P1", "P2" }, MACAddresses = new[] { "M1", "M2" } }));
        }

        [Fact]
        public void With_an_azure_key_the_key_stands_for_the_machine()
        {
            // The key given becomes the motherboard serial and no processor list is filled in.
            var info = HardwareInfo.GetHardwareInfo("azure-key");

            Assert.Equal("azure-key", info.MotherboardSerial);
            Assert.Null(info.ProcessorIds);
        }

        [Fact]
        public void Random_time_of_day_is_whole_minutes_before_23_55()
        {
            // Each of 200 draws is checked separately against the range and for whole minutes.
            for (int i = 0; i < 200; i++)
            {
                var t = RandomTimeOfDayGenerator.Instance.GetRandomTimeOfDay();
                // The inclusive upper bound of 23:54:00 together with zero seconds means every
                // result is a whole minute before 23:55.
                Assert.InRange(t, TimeSpan.Zero, new TimeSpan(23, 54, 0));
                Assert.Equal(0, t.Seconds);
            }
        }
    }
}
