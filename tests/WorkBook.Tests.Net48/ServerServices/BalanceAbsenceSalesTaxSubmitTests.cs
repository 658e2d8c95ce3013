// The submits that the client's built contexts make and 095 could not take, run as the RIA server stand-in runs a
// submit: the change set goes through the service's insert/update methods, and what LINQ to SQL would write is read
// from the data context's pending changes in place of saving them (no database is opened).
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Server.Services.FinanceAdministrator.SalesTax;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using WorkBook.Server.Services.TimeAndExpense;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using ArpAccount = WorkBook.Server.Services.FinanceAdministrator.Creditor.ArpAccount;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test attaches the row a submit should change and runs the change set through the
    /// service. It then reads the outcome from the captured change set, the context's tracked
    /// members or its mapping.
    /// </summary>
    public class BalanceAbsenceSalesTaxSubmitTests
    {
        /// <summary>
        /// Only names a catalogue for the contexts below, whose changes are captured instead of
        /// saved.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorContext : CreditorDataClassesDataContext
        {
            public CreditorContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// CreateDataContext returns the exposed context so the test can attach rows to it before
        /// the submit. PersistChangeSet keeps the pending changes in Pending instead of submitting
        /// them, and returns true so the submit counts as succeeded.
        /// </summary>
        private sealed class CreditorSetupOnNamedDatabase : CreditorSetupDomainService
        {
            public readonly CreditorDataClassesDataContext Context = new CreditorContext();
            /// <summary>
            /// Stays null until a submit reaches PersistChangeSet.
            /// </summary>
            public System.Data.Linq.ChangeSet Pending;
            protected override CreditorDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class AbsenceContext : AbsenceDataClassesDataContext
        {
            public AbsenceContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Built like the creditor service above: an exposed context, and pending changes captured
        /// rather than saved.
        /// </summary>
        private sealed class AbsenceOnNamedDatabase : AbsenceDomainService
        {
            public readonly AbsenceDataClassesDataContext Context = new AbsenceContext();
            public System.Data.Linq.ChangeSet Pending;
            protected override AbsenceDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SalesTaxContext : SalesTaxDataClassesDataContext
        {
            public SalesTaxContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Same pattern as the other two services, for the sales tax context.
        /// </summary>
        private sealed class SalesTaxOnNamedDatabase : SalesTaxDomainService
        {
            public readonly SalesTaxDataClassesDataContext Context = new SalesTaxContext();
            public System.Data.Linq.ChangeSet Pending;
            protected override SalesTaxDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        [Fact]
        public void A_balance_row_renamed_by_the_sidebar_renames_its_account()
        {
            InRequest(() =>
            {
                using (var service = new CreditorSetupOnNamedDatabase())
                {
                    var account = new ArpAccount { ArpAccId = 7, ArpAccName = "Old name", ArpAccNo = "1001" };
                    // Attaching adds the account to the context as unchanged. Anything the service
                    // then sets on it is tracked as an update of only the changed members.
                    service.Context.ArpAccounts.Attach(account);

                    // The current row differs from the original in its name and also carries an
                    // email. The account number is the same in both, so ArpAccNo is not expected
                    // among the modified members.
                    Submit(service, new ChangeSetEntry(1, new ArpBalanceAccount { ArpAccId = 7, ArpAccName = "New name", ArpAccNo = "1001", Email = "ap@example.org" },
                        new ArpBalanceAccount { ArpAccId = 7, ArpAccName = "Old name", ArpAccNo = "1001" }, DomainOperation.Update));

                    // Same instance: the service changed the attached account rather than a new
                    // copy, and that change is the only update.
                    Assert.Same(account, Assert.Single(service.Pending.Updates));
                    // Sorted so the comparison does not depend on the order in which LINQ to SQL
                    // lists the members.
                    Assert.Equal(new[] { "ArpAccName", "Email" }, service.Context.ArpAccounts.GetModifiedMembers(account).Select(m => m.Member.Name).OrderBy(n => n).ToArray());
                    Assert.Equal("New name", account.ArpAccName);
                }
            });
        }

        [Fact]
        public void An_edited_absence_registration_takes_its_text()
        {
            InRequest(() =>
            {
                using (var service = new AbsenceOnNamedDatabase())
                {
                    var registration = new RessFerie { RecId = 31, Ferienavn = "Holiday" };
                    // Attached with the old text so that the edit below shows up as an update of
                    // this registration.
                    service.Context.RessFeries.Attach(registration);

                    // The test expects the result's AbsenceComment to land in Ferienavn of the
                    // attached row.
                    Submit(service, new ChangeSetEntry(1, new GetAbsenceListRegistrationsResult { RecId = 31, AbsenceComment = "Summer holiday" },
                        new GetAbsenceListRegistrationsResult { RecId = 31, AbsenceComment = "Holiday" }, DomainOperation.Update));

                    Assert.Same(registration, Assert.Single(service.Pending.Updates));
                    Assert.Equal("Summer holiday", registration.Ferienavn);
                }
            });
        }

        [Fact]
        public void A_sales_tax_line_added_in_the_dialog_is_inserted_without_its_working_amounts()
        {
            InRequest(() =>
            {
                using (var service = new SalesTaxOnNamedDatabase())
                {
                    // Besides the mapped TaxAmount, the line carries taxamount and tmpamt, which
                    // the test expects the mapping to leave out.
                    var line = new SalesTaxLine { RecordId = 1, TaxCode = "VAT25", TaxAmount = 25m, taxamount = 24.5m, tmpamt = 100m };
                    Submit(service, new ChangeSetEntry(1, line, null, DomainOperation.Insert));

                    Assert.Same(line, Assert.Single(service.Pending.Inserts));
                    // The mapping's persistent members are the columns an INSERT of the line would
                    // write. Contains compares names exactly, so TaxAmount is found while
                    // taxamount, which differs only in case, is not.
                    var columns = service.Context.Mapping.GetMetaType(typeof(SalesTaxLine)).PersistentDataMembers.Select(m => m.MappedName).ToList();
                    Assert.Contains("TaxAmount", columns);
                    Assert.DoesNotContain("taxamount", columns);
                    Assert.DoesNotContain("tmpamt", columns);
                    Assert.DoesNotContain("tmpdeductableamount", columns);
                }
            });
        }
    }
}
