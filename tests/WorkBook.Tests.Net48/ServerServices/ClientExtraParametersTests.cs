// Operations of 095 whose proxies send a parameter the server did not take: each is taken from the RIA server stand-in's
// description, invoked with the arguments bound by the proxy's parameter names, and its procedure call read on a
// recording connection; with them, the general ledger's new journal copied from its type's template.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.Selvovo;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The services here run on a recording connection, and the tests read the stored procedure
    /// calls and parameter values it received instead of rendering queries.
    /// </summary>
    public class ClientExtraParametersTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class GeneralLedgerContext : GeneralLedgerDataClassesDataContext
        {
            /// <summary>
            /// Taking the connection rather than a connection string lets the test pass its
            /// recording connection, so every command the context issues lands on it.
            /// </summary>
            public GeneralLedgerContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class GeneralLedgerService : GeneralLedgerDomainService
        {
            private readonly GeneralLedgerDataClassesDataContext context;
            /// <summary>
            /// The context is made once here and returned by every CreateDataContext call, so all
            /// commands share the test's connection.
            /// </summary>
            public GeneralLedgerService(IDbConnection connection) { context = new GeneralLedgerContext(connection); }
            protected override GeneralLedgerDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class BasicDataContext : BasicDataDataClassesDataContext
        {
            public BasicDataContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class BasicDataService : BasicDataDomainService
        {
            private readonly BasicDataDataClassesDataContext context;
            public BasicDataService(IDbConnection connection) { context = new BasicDataContext(connection); }
            protected override BasicDataDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void Copying_a_journal_reversed_passes_the_journal_type_to_the_procedure()
        {
            InRequest(() =>
            {
                var connection = new RecordingConnection();
                using (var service = new GeneralLedgerService(connection))
                {
                    // journalType is the parameter the server side gained; the call passes it by
                    // name beside the others.
                    Invoke(service, "CopyReverseJournal", new Dictionary<string, object>
                    {
                        { "compId", 3 }, { "selectedJournalNo", 41 }, { "voucherNumber", "V-9" }, { "turnAmount", 1 },
                        { "postdate", new DateTime(2026, 12, 1) }, { "journalType", 2 },
                    });
                }

                // Exactly one command must reach the connection; a second call or none fails here.
                var call = Assert.Single(connection.Commands);
                // @UID takes @p0, so the parameters follow in call order: compId is @p1,
                // selectedJournalNo @p2, and journalType comes last as @p7, after the OUTPUT
                // journal number at @p6.
                Assert.Contains("[dbo].[FinJournalCopyTurnNewJournal] @UID = @p0, @CompId = @p1, @OldJournNo = @p2, @VouchNo = @p3, @PostDate = @p4, @TurnAmount = @p5, @NewJournNo = @p6 OUTPUT, @JournalType = @p7", call.CommandText);
                // selectedJournalNo 41 arrives as OldJournNo.
                Assert.Equal(41, Parameter(call, "@p2"));
                Assert.Equal(2, Parameter(call, "@p7"));
            });
        }

        [Fact]
        public void A_debtor_made_from_a_customer_gets_the_vat_and_tax_code_chosen_in_the_dialog()
        {
            InRequest(() =>
            {
                var connection = new RecordingConnection();
                using (var service = new BasicDataService(connection))
                {
                    Invoke(service, "CreateDebtorFromCustomer", new Dictionary<string, object>
                    {
                        { "customerID", 12 }, { "companyID", 3 }, { "arpAccGrpID", 5 }, { "arpVatId", 7 }, { "taxCodeId", 8 },
                    });
                }

                var call = Assert.Single(connection.Commands);
                // The OUTPUT account id sits at @p4 between the group and the VAT id, so arpVatId
                // 7 lands on @p5 and taxCodeId 8 on @p6.
                Assert.Contains("[dbo].[ArpCreateFromCust] @UID = @p0, @CustId = @p1, @CompId = @p2, @ArpAccGrpID = @p3, @ArpAccId = @p4 OUTPUT, @ARPVatId = @p5, @ARPArTaxId = @p6", call.CommandText);
                Assert.Equal(12, Parameter(call, "@p1"));
                Assert.Equal(7, Parameter(call, "@p5"));
                Assert.Equal(8, Parameter(call, "@p6"));
            });
        }

        [Fact]
        public void A_new_journal_copied_from_its_types_template_gets_the_voucher_number_and_date_and_its_number_is_read()
        {
            // The queue is drained only by FinCreateJournal commands, in order; a fourth such read
            // would make Dequeue throw InvalidOperationException.
            var answers = new Queue<object>(new object[] { 4711, false, 0 });   // JournNo, HasTemplate, then the return value
            var connection = new RecordingConnection();
            object journalNo = null;
            AsUser("fin56ledger", 57, 1030, () =>
            {
                using (var service = new GeneralLedgerService(connection))
                {
                    // Set before the invoke so it answers every recorded command; any command
                    // without FinCreateJournal in its text, such as the template call, gets 0.
                    connection.Returns = c => c.CommandText.Contains("FinCreateJournal") ? answers.Dequeue() : 0;
                    // Held outside the lambda so the assertions after AsUser returns can read the
                    // invoke's result.
                    journalNo = Invoke(service, "CreateFinancialJournal", new Dictionary<string, object>
                    {
                        { "companyId", 3 }, { "journalHdrId", 12 }, { "useTemplate", true }, { "newVouchNo", "V-900" }, { "newPostDate", new DateTime(2027, 2, 1) }
                    });
                }
            });

            // The invoke's result is the first queued answer, the journal number 4711 read back
            // from FinCreateJournal.
            Assert.Equal(4711, journalNo);
            // Two commands in order: the journal is created first, then the template is applied to
            // it.
            Assert.Equal(2, connection.Commands.Count);
            Assert.Contains("[dbo].[FinCreateJournal]", connection.Commands[0].CommandText);
            // journalHdrId 12 is bound at @p2 of the create call.
            Assert.Equal(12, Parameter(connection.Commands[0], "@p2"));
            var template = connection.Commands[1];
            Assert.Contains("[dbo].[FinJournalApplyTemplate]", template.CommandText);
            // The values are checked regardless of their positions, so only their presence in the
            // template call is tested.
            var values = template.Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value).ToList();
            // The cast makes Assert.Contains compare objects, matching the boxed 4711 that came
            // back from the first call and is passed on to the template.
            Assert.Contains((object)4711, values);
            Assert.Contains("V-900", values);
            Assert.Contains(new DateTime(2027, 2, 1), values);
        }
    }
}
