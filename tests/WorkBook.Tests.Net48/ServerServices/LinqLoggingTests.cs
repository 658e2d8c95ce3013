// The LINQ to SQL log writer (095's DebugTextWriter, shared by the data contexts of the application server): a write
// whose look-up of the current user fails hands the process-wide lock back, so later writes on other threads go on.
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using WorkBook.Server.Services.LinqLogging;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class LinqLoggingTests
    {
        // A signed-in identity whose name cannot be read, so the look-up of the current user fails.
        private sealed class UnreadableIdentity : IIdentity
        {
            public string AuthenticationType => "Forms";
            public bool IsAuthenticated => true;
            public string Name => throw new InvalidOperationException("The user is not readable.");
        }

        [Fact]
        public void A_write_whose_user_look_up_fails_does_not_block_later_writes()
        {
            var writer = new DebugTextWriter();
            InRequest(() =>
            {
                HttpContext.Current.User = new GenericPrincipal(new UnreadableIdentity(), new[] { "Employee" });
                Assert.IsType<InvalidOperationException>(Record.Exception(() => writer.Write("SELECT 1")));
            });

            // A later write on another thread (no request there: its text is dropped) gets the lock.
            var later = new Thread(() => writer.Write("SELECT 2")) { IsBackground = true };
            later.Start();
            Assert.True(later.Join(TimeSpan.FromSeconds(10)), "The later write is still waiting for the lock.");
        }
    }
}
