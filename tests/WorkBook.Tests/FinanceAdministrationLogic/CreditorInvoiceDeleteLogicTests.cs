/*
 * Builds CreditorInvoiceDeleteLogic by hand on a DbConnector over a host's recording connection.
 * It uses mocked messages, session and inbound-invoice logic, and null for the dependencies this
 * path does not reach, then deletes invoices 7 and 8 as user 5. Nothing answers the visibility
 * check, so the batch must fail with the user deletion message and issue no DELETE or UPDATE.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using ServiceStack.Data;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;
using WorkBook.FinanceAdministration.Module;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FinanceAdministration;

// CreditorInvoiceDeleteLogic (086): a batch of creditor invoices is deleted only when the user may see every one of them.
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDeleteLogicTests
{
    [Fact]
    public async Task A_batch_with_an_invoice_the_user_may_not_see_is_refused_before_anything_is_deleted()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();
        var messages = new Mock<IMessageProvider>();
        var sessions = new Mock<IUserSessionProvider>();
        sessions.Setup(s => s.UserSession).Returns(new WorkBookUserSession { UserId = 5 });
        var pagero = new Mock<IPageroInboundInvoiceDataLogic>();
        var logic = new CreditorInvoiceDeleteLogic(new DbConnector(() => db, () => db, null, null), messages.Object, sessions.Object,
            null!, null!, null!, pagero.Object, null!, NullLogger<CreditorInvoiceDeleteLogic>.Instance, null!);

        var result = await logic.Delete(new[] { 7, 8 });

        Assert.True(result.IsError);
        Assert.Equal((int)MessageEnum.CommonCreditorInvoicesInvoicesDeletionFailedForUser, result.MessageExceptionId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") || c.CommandText.StartsWith("UPDATE"));
        // Times.Never shows that the refusal comes before the inbound-invoice logic is asked about
        // production integration mode.
        pagero.Verify(p => p.AnyInvoiceHasProductionIntegrationMode(It.IsAny<System.Collections.Generic.List<int>>()), Times.Never);
    }
}
