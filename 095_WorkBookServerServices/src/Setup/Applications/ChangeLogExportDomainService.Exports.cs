/*
 * Domain service operations that list every ChangeLogFileExport row unfiltered and queue new ones
 * for insert, for authenticated callers in the Employee role.
 */
namespace WorkBook.Server.Services.Setup.Applications {
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.IO.Compression;
using ServiceStack.Text;
using WorkBook.StorageProvider.Base;
using WorkBook.Server.Shared;

    // Implements application logic using the ChangeLogExportDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication()]
    public partial class ChangeLogExportDomainService : WorkBookDomainService<ChangeLogExportDataClassesDataContext> {

        public IQueryable<ChangeLogFileExport> GetAllExports() {
            // Returns the whole table as a query; callers compose filters and paging on it before
            // it runs.
            return  this.DataContext.ChangeLogFileExports;
        }

        public void InsertChangeLogFileExport(ChangeLogFileExport entity) {
            // Only queued; the row is written when the context's changes are submitted.
            this.DataContext.ChangeLogFileExports.InsertOnSubmit(entity);
        }

    }
}
