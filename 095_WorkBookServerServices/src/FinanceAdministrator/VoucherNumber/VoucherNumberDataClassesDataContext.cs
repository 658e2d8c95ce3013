// The data context of VoucherNumberDomainService: the companies with their voucher file archives.
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.FinanceAdministrator.VoucherNumber;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [Database(Name = "wbmaster")]
    public partial class VoucherNumberDataClassesDataContext : DataContext
    {
        /// <summary>
        /// The attribute mapping is built once and shared by every instance, so creating a context
        /// per request does not read the entity attributes again.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named "ConnectionString" from the application configuration;
        /// if that entry is missing, reading its ConnectionString throws.
        /// </summary>
        public VoucherNumberDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public VoucherNumberDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public VoucherNumberDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each read returns the table for CompanySimple; queries on it become SQL against dbo.Comp
        /// and run only when enumerated.
        /// </summary>
        public Table<CompanySimple> CompanySimples
        {
            get { return this.GetTable<CompanySimple>(); }
        }
    }
}
