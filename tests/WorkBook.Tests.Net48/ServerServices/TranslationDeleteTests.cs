// The translation layer (095's TranslationDomainService) run as the RIA server stand-in
// runs a submit: a signed-in user's request to delete a translation is refused with the service's error, before
// anything is written (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Translation;
using WorkBook.Server.Shared;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class TranslationDeleteTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class TranslationOnNamedDatabase : TranslationDomainService
        {
            protected override TranlationDataClassesDataContext CreateDataContext()
                => new TranlationDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void Deleting_a_translation_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new TranslationOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var translation = new Translation { TranslationKey = "Menu.Jobs", Property = "Text", WorkBookLCID = 1030, TranslatedText = "Sager" };
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, translation, null, DomainOperation.Delete) });

                    var error = Record.Exception(() => service.Submit(changes));

                    Assert.Equal("Deleting translations is not supported.", Assert.IsType<WorkBookError>(error).Message);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
