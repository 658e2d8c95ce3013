/*
 * Checks that SisenseModule, installed on a ModuleTestHost, ties the database connection used by
 * the authenticator to the request scope. The test hooks the OrmLite factory's OnDispose callback,
 * resolves ISisenseAuthenticator inside a Funq request scope, and expects the callback to fire
 * only once that scope ends.
 */
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Sisense.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.Sisense
{
    /// <summary>071's plugin registrations, on a <see cref="ModuleTestHost"/>.</summary>
    [Collection(ModuleHostCollection.Name)]
    public class SisenseModuleTests
    {
        [Fact]
        public void The_connection_the_authenticator_opens_for_a_request_is_disposed_when_the_request_ends()
        {
            using var host = new ModuleTestHost(new SisenseModule("https://dashboard.example", "key"));
            var disposed = false;
            ((OrmLiteConnectionFactory)host.Container.Resolve<IDbConnectionFactory>()).OnDispose = _ => disposed = true;

            // Leaving this using block ends the request scope, and that is the point where
            // disposed must turn true.
            using (Funq.Container.BeginRequestScope())
            {
                Assert.NotNull(host.Container.Resolve<ISisenseAuthenticator>());
                Assert.False(disposed);
            }

            Assert.True(disposed);
        }
    }
}
