using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.DataAccess.Resources.ResourcePicture
{
    /// <summary>
    /// Writes picture fields for a resource, either by updating an existing row or by inserting one
    /// first when none exists yet.
    /// </summary>
    public class ResourcePictureUpdater : IResourcePictureUpdater
    {
        private readonly IDbConnector _dbConnector;

        public ResourcePictureUpdater(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
        }

        public async Task<int> UpdateResourcePicture(Dictionary<string, object> updateFields, int resourceId)
        {
            // Returns the number of rows changed, so zero means no picture row exists yet for this
            // resource and the caller can fall back to the insert path.
            return await _dbConnector.Db.UpdateOnlyAsync<ResourcePictureDTO>(updateFields, p => p.ResourceId == resourceId);
        }

        public async Task<bool> TryInsertResourcePicture(Dictionary<string, object> updateFields, int resourceId, DateTime lastUpdated)
        {
            try
            {
                // The insert and the update run in one transaction, so a failed update never
                // leaves a row holding only the id and timestamp.
                await _dbConnector.CreateTransactionAsync(async () =>
                {
                    // Only the key and timestamp are inserted here; the remaining fields are
                    // applied by the update below from the same dictionary.
                    await _dbConnector.Db.InsertOnlyAsync(new ResourcePictureDTO() { ResourceId = resourceId, LastUpdated = lastUpdated }, x => new
                    {
                        x.ResourceId,
                        x.LastUpdated
                    });

                    await _dbConnector.Db.UpdateOnlyAsync<ResourcePictureDTO>(updateFields, p => p.ResourceId == resourceId);
                });

                // False is returned only for error 2627; every other exception propagates.
                return true;
            }
            catch (SqlException e) when (e.Number == 2627)
            {
                // Primary key violation
                // This occurs if two parallel requests try to update a resource picture, is expected to occur seldom in practice
                // This implies that someone else did the same operation in parallel as this one, so we can continue
                return false;
            }
        }
    }
}
