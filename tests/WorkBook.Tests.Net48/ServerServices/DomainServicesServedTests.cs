// The application server's domain services (095) reached as the client reaches them: the client's generated domain
// contexts (083) call through their WebDomainClient the binary endpoints of the site that the IIS stand-in serves.
extern alias client;

using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Threading;
using client::WorkBook.Server.Services.Authentication;
using client::WorkBook.Server.Services.TaskControl;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    // Runs with the report export page's served site, after the parallel tests (beside no other served site).
    [Collection(ReportExportPageServedCollection.Name)]
    public class DomainServicesServedTests : IClassFixture<ServedSite>
    {
        private readonly ServedSite site;

        public DomainServicesServedTests(ServedSite site) => this.site = site;

        private Uri Service(string name) => new Uri(new Uri(site.Address), name + ".svc");

        /// <summary>Starts an operation with a callback that takes its error, and waits for it.</summary>
        internal static T Await<T>(Func<Action<T>, T> start) where T : OperationBase
        {
            var done = new ManualResetEventSlim();
            var operation = start(op =>
            {
                if (op.HasError)
                    op.MarkErrorAsHandled();
                done.Set();
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "no answer");
            return operation;
        }

        [Fact]
        public void The_server_version_context_gets_the_services_answer()
        {
            var context = new ServerVersionContext(Service("WorkBook-Server-Services-Authentication-ServerVersionService"));

            var operation = Await<InvokeOperation<string>>(done => context.ConvertTextBytesToUTF8String(Encoding.ASCII.GetBytes("WorkBook 2026"), done, null));

            Assert.Null(operation.Error);
            Assert.Equal("WorkBook 2026", operation.Value);
        }

        [Fact]
        public void The_upload_steps_conversion_takes_and_returns_bytes()
        {
            var context = new ServerVersionContext(Service("WorkBook-Server-Services-Authentication-ServerVersionService"));
            var text = new byte[] { 0xEF, 0xBB, 0xBF }.Concat(Encoding.UTF8.GetBytes("København")).ToArray();

            var operation = Await<InvokeOperation<byte[]>>(done => context.ConvertTextBytesToUTF8(text, done, null));

            Assert.Null(operation.Error);
            // Read as UTF-8 (its BOM), the text keeps the BOM as U+FEFF, so its UTF-8 bytes are the bytes sent.
            Assert.Equal(Encoding.UTF8.GetBytes("\uFEFFKøbenhavn"), operation.Value);
        }

        [Fact]
        public void A_query_of_a_service_for_signed_in_users_comes_back_unauthorized()
        {
            var context = new TaskControlDomainContext(Service("WorkBook-Server-Services-TaskControl-TaskControlDomainService"));

            var operation = Await<LoadOperation<EmpListBasic>>(done => context.Load(context.GetEmpListBasicsQuery(), LoadBehavior.RefreshCurrent, done, null));

            var error = Assert.IsType<DomainOperationException>(operation.Error);
            Assert.Equal(OperationErrorStatus.Unauthorized, error.Status);
            Assert.Equal("Access to operation 'GetEmpListBasics' was denied.", error.Message);
        }

        [Fact]
        public void A_submitted_change_reaches_the_services_update_method()
        {
            var context = new TaskControlDomainContext(Service("WorkBook-Server-Services-TaskControl-TaskControlDomainService"));
            var resource = new TaskRe { TaskResId = 7, Hrs = 2 };
            context.EntityContainer.GetEntitySet<TaskRe>().Attach(resource);
            resource.Hrs = 3.5m;

            var operation = Await<SubmitOperation>(done => context.SubmitChanges(done, null));

            var error = Assert.IsType<DomainOperationException>(operation.Error);
            Assert.Equal(OperationErrorStatus.Unauthorized, error.Status);
            Assert.Equal("Access to operation 'UpdateTaskRe' was denied.", error.Message);
        }
    }
}
