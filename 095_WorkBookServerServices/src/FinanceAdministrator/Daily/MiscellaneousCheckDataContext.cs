/*
 * Gives LINQ to SQL access to the miscellaneous cheque data. Each Table property hands out the
 * table of one mapped entity type, and every constructor passes the same attribute-based mapping
 * source, which reads the classes' Table and Column attributes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// LINQ to SQL context of MiscellaneousCheckDomainService (the client's MiscellaneousCheckDomainContext), written from
    /// the service: the miscellaneous cheques, the payment cheques, ledger and creditor/debtor accounts, the countries with
    /// their states and counties, and the companies' pay-mode settings it lists.
    /// </summary>
    [Database(Name = "wbmaster")]
    public class MiscellaneousCheckDataContext : DataContext
    {
        /// <summary>
        /// Static, so the attribute mapping is built once and shared by every context instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string entry named ConnectionString from the application's
        /// configuration.
        /// </summary>
        public MiscellaneousCheckDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public MiscellaneousCheckDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public MiscellaneousCheckDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns this context's table for the type, and a query against it runs only
        /// when it is enumerated.
        /// </summary>
        public Table<ArpMiscCheque> ArpMiscCheques
        {
            get { return this.GetTable<ArpMiscCheque>(); }
        }

        public Table<ArpPayCheque> ArpPayCheques
        {
            get { return this.GetTable<ArpPayCheque>(); }
        }

        public Table<FinAccount> FinAccounts
        {
            get { return this.GetTable<FinAccount>(); }
        }

        public Table<Account> Accounts
        {
            get { return this.GetTable<Account>(); }
        }

        public Table<Country> Countries
        {
            get { return this.GetTable<Country>(); }
        }

        public Table<CountryState> CountryStates
        {
            get { return this.GetTable<CountryState>(); }
        }

        public Table<CountryCounty> CountryCounties
        {
            get { return this.GetTable<CountryCounty>(); }
        }

        public Table<PayModeCrComp> PayModeCrComps
        {
            get { return this.GetTable<PayModeCrComp>(); }
        }
    }
}
