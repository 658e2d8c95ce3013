// Guards the application server's licence check: the licence manager belongs to a request (its host name picks
// the tenant, its database holds the key), so outside a request Global.License hands out no licence at all.
using System;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class LicenceTests
    {
        [Fact]
        public void No_licence_is_handed_out_outside_a_request()
        {
            Assert.Throws<InvalidOperationException>(() => WorkBook.Server.Global.License);
        }
    }
}
