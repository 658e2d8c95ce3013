using WorkBook.RestEngine;

namespace WorkBook.Core.Module.Services
{
    // The existence querier that ActivityService.CompanyActivityPatches.cs's company activity patch checks an expense justification template
    // with; field and constructor as ActivityService.cs (left out) declares them.
    public partial class ActivityService : WorkBookService
    {
        private readonly WorkBook.Shared.DataAccess.DoesItExists.IDoesItExistsQuerier _doesItExistsQuerier;

        public ActivityService() => _doesItExistsQuerier = new WorkBook.Shared.DataAccess.DoesItExists.DoesItExistsQuerier(_dbConnector);
    }
}
