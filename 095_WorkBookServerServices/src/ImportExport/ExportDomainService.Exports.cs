/*
 * Lets authenticated callers in the Employee role query the export specifications; the table is
 * returned as is, with no filter or ordering.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.ImportExport
{
	using System;
	using System.IO;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
    using System.Data.SqlClient;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Web.Security;
    using System.IO.Compression;
    using System.Xml.Xsl;
    using WorkBook.Utility;
    using WorkBook.StorageProvider;
    using WorkBook.StorageProvider.Base;

	// Implements application logic using the ImportExportDataClassesDataContext context.
	[RequiresAuthentication]
	[EnableClientAccess()]
    [RequiresRole("Employee")]
    public partial class ExportDomainService : WorkBookDomainService<ImportExportDataClassesDataContext>
    {
        public IQueryable<ExportSpecification> GetExports()
        {
            // Returning the table itself keeps the query composable, so filters, sorting and
            // paging the client adds are translated to SQL.
            return this.DataContext.ExportSpecifications;
        }


	}
}
#pragma warning restore 1591
