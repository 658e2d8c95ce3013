namespace WorkBook.Resources.Logic;

/// <summary>
/// Each update only changes tracked rows; the caller must save afterwards to persist the
/// reassignment.
/// </summary>
public interface IDimensionJobDefaultLogic
{
    /// <summary>
    /// Does not save
    /// Updates default account managers for all dimensions which uses the resource in the updated table
    /// </summary>
    Task<bool> DimensionJobAccountManagersUpdate(int fromResourceId, int toResourceId);

    /// <summary>
    /// Does not save
    /// Updates default production managers for all dimensions which uses the resource in the updated table
    /// </summary>
    Task<bool> DimensionProductionManagersUpdate(int fromResourceId, int toResourceId);

    /// <summary>
    /// Does not save
    /// Updates default project managers for all dimensions which uses the resource in the updated table
    /// </summary>
    Task<bool> DimensionProjectManagersUpdate(int fromResourceId, int toResourceId);

    /// <summary>
    /// Does not save
    /// Updates default sales managers for all dimensions which uses the resource in the updated table
    /// </summary>
    Task<bool> DimensionSalesManagersUpdate(int fromResourceId, int toResourceId);
}
