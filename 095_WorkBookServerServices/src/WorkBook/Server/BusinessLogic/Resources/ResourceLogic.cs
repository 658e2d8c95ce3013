using System;
using System.Linq;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Selvovo;

namespace WorkBook.Server.BusinessLogic.Resources
{
    /// <summary>
    /// Reads resources (dbo.Ress) for the blog logic: a resource by its id, on the signed-in user's connection as the
    /// data handlers beside it open theirs.
    /// </summary>
    internal class ResourceLogic : IDisposable
    {
        private readonly ResourceProfileDataClassesDataContext dataContext = WorkBookDomainService<ResourceProfileDataClassesDataContext>.CreateDataContext<ResourceProfileDataClassesDataContext>(true);

        /// <summary>The resource with the id, or null when there is none.</summary>
        public Services.Selvovo.Ress GetResourceByID(int resourceID)
        {
            return dataContext.Resses.SingleOrDefault(r => r.RessID == resourceID);
        }

        public void Dispose()
        {
            dataContext.Dispose();
        }
    }
}
