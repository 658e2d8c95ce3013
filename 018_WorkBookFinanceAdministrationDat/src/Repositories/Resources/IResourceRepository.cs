/*
 * Extends the generic resource repository with a check for whether any resource has the given
 * initials.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Resources;

public interface IResourceRepository : IRepository<ResourceModel>
{
    Task<bool> ExistByInitials(string initials);
}
