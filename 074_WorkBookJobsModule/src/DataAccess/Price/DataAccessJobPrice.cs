using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Jobs.Module.DataAccess.Price;

/// <summary>
/// Price quote writes that JobPriceActivityService hands a connection string (written from its call: no file of the
/// tree holds this class). Each opens its own connection on that string.
/// </summary>
public static class DataAccessJobPrice
{
    /// <summary>
    /// Deletes the price quote lines that lineQuery selects, and first the resource rows of those lines that
    /// resourceLineQuery selects (resource rows point at their line).
    /// </summary>
    public static async Task RemoveNullActivitiesFromJobPrice(string connectionString, SqlExpression<JobPriceActivity> lineQuery, SqlExpression<JobPriceActivityResources> resourceLineQuery)
    {
        using var db = await ConnectionStringMethods.GetDatabaseConnectionFactory(connectionString).OpenDbConnectionAsync();

        var resourceIds = await db.ColumnAsync<int>(resourceLineQuery.Select(x => x.Id));
        if (resourceIds.Count > 0)
        {
            await db.DeleteByIdsAsync<JobPriceActivityResources>(resourceIds);
        }

        await db.DeleteAsync(lineQuery);
    }
}
