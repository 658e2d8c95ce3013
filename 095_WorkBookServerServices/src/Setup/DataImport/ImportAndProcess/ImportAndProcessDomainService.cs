using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// The import-and-process screen (the client's ImportAndProcessDomainContext): the ad hoc import procedures (stored
    /// procedures named AdHocImport..., the prefix 036's AdHocImportService lists) with their parameters and types, read
    /// from SQL Server's catalog views.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ImportAndProcessDomainService : WorkBookDomainService<ImportAndProcessDataClassesDataContext>
    {
        private const string ImportProcedurePrefix = "AdHocImport";

        public IQueryable<DatabaseObject> GetImportStoredProcedures()
        {
            var options = new DataLoadOptions();
            options.LoadWith<DatabaseObject>(o => o.DatabaseObjectParameters);
            options.LoadWith<DatabaseObjectParameter>(p => p.DatabaseObjectType);
            this.DataContext.LoadOptions = options;
            return this.DataContext.DatabaseObjects
                .Where(o => o.type == "P" && o.name.StartsWith(ImportProcedurePrefix))
                .OrderBy(o => o.name);
        }

        public IQueryable<DatabaseObjectType> GetDatabaseTypes()
        {
            return this.DataContext.DatabaseObjectTypes;
        }

        public IQueryable<DatabaseObjectParameter> GetParametersForStoredProcedure(string procedureName)
        {
            return from p in this.DataContext.DatabaseObjectParameters
                   join o in this.DataContext.DatabaseObjects on p.object_id equals o.object_id
                   where o.type == "P" && o.name == procedureName
                   orderby p.parameter_id
                   select p;
        }
    }
}
