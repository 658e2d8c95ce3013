/*
 * Lets authenticated callers in the Employee role query the import specifications in SortIndex
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider;
using System.IO;
using System.IO.Compression;
using ProtoBuf.Data;
using System.Data;

namespace WorkBook.Server.Services.ImportExport
{
	[RequiresAuthentication]
	[RequiresRoleAttribute("Employee")]
	[EnableClientAccess()]
	public partial class ImportDomainService : WorkBookDomainService<ImportExportDataClassesDataContext>
	{
		public IQueryable<ImportSpecification> GetImports()
		{
			// Rows that share a SortIndex have no defined order among themselves. The query stays
			// composable, so client filters and paging run in SQL.
			return DataContext.ImportSpecifications.OrderBy(x => x.SortIndex);
		}


	}
}
