/*
 * Contract for moving account, production, project and sales manager references on dimension job
 * defaults from one resource id to another.
 */
namespace WorkBook.Resources.DataAccess;

public interface IDimensionJobDefaultDbContext
{
    Task UpdateDimensionJobAccountManagers(int fromResourceId, int toResourceId);
    Task UpdateDimensionProductionManagers(int fromResourceId, int toResourceId);
    Task UpdateDimensionProjectManagers(int fromResourceId, int toResourceId);
    Task UpdateDimensionSalesManagers(int fromResourceId, int toResourceId);
}
