/*
 * Gives the price quote setup a LINQ to SQL context over three tables, with the mapping read from
 * the entity classes' attributes. The parameterless constructor reads the connection string named
 * ConnectionString from the application configuration; the other two accept a connection string or
 * an IDbConnection.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
    /// <summary>
    /// The data context of the price quote setup (written from its domain service): customers, job prices and currencies of this namespace.
    /// </summary>
    public class PriceQuoteDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so the attribute mapping is built once and shared by every instance.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// If the configuration has no ConnectionString entry, the indexer returns null and this
        /// constructor throws NullReferenceException.
        /// </summary>
        public PriceQuoteDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public PriceQuoteDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public PriceQuoteDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<Cust> Custs
        {
            get { return this.GetTable<Cust>(); }
        }

        public Table<JobPrice> JobPrices
        {
            get { return this.GetTable<JobPrice>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }
    }
}
