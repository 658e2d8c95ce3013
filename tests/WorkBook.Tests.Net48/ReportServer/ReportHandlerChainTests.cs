// Guards the report server's handler chain (ReportHandler): the handlers registered for a report id (invoices 388
// and 351, price estimates 348, purchase orders 4, ...) run before the handlers every report gets (language,
// layout, file name, front page, fonts, print log, session notification), and a report with no handlers of its
// own gets only those.
using System;
using System.Linq;
using System.Reflection;
using WorkBook.Report.Server.Handlers;
using Xunit;

namespace WorkBook.Tests.Net48.ReportServer
{
    public class ReportHandlerChainTests
    {
        private static string[] HandlersFor(int reportId)
        {
            var getHandlers = typeof(ReportHandler).GetMethod("GetHandlers", BindingFlags.NonPublic | BindingFlags.Static);
            return ((Type[])getHandlers.Invoke(null, new object[] { reportId })).Select(t => t.Name).ToArray();
        }

        private static readonly string[] EveryReport =
        {
            "DefaultLCIDHandler", "DefaultLayoutIdHandler", "ReportFileNameHandler", "FrontpageHandler",
            "FontHandler", "PrintLogHandler", "SessionNotificationHandler",
        };

        [Fact]
        public void Report_specific_handlers_run_before_the_ones_every_report_gets()
        {
            Assert.Equal(new[] { "PurchaseOrderHandler", "ReportAttachmentsHandler" }.Concat(EveryReport), HandlersFor(4));
            Assert.Equal(new[] { "InvoiceHandler", "ReportAttachmentsHandler" }.Concat(EveryReport), HandlersFor(351));
            Assert.Equal(new[] { "InvoiceHandler" }.Concat(EveryReport), HandlersFor(388));
            Assert.Equal(new[] { "DebtorIntrestHandler" }.Concat(EveryReport), HandlersFor(433));
            Assert.Equal(EveryReport, HandlersFor(1));
        }
    }
}
