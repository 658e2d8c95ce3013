/*
 * Reads tags and their references. The set of in-use tag ids is taken from the distinct TagId
 * values in the reference table. The unused-id and in-use-tag lookups both start from that set and
 * then combine it with other ids in memory.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Shared.CompanyEmployee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.DataAccess.Tags
{
    public class TagQuerier : ITagQuerier
    {
        private IDbConnector _dbConnector;

        public TagQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<bool> Exists(int tagId)
        {
            return await _dbConnector.Db.ExistsAsync<TagDTO>(t => t.Id == tagId);
        }

        public async Task<TagRefDTO> GetTagByIdAndReference(int tagId, int? referenceId, int? referenceType)
        {
            // Yields null when no reference matches.
            return await _dbConnector.Db.SingleAsync<TagRefDTO>(x => x.TagId == tagId && x.ReferenceId == referenceId && x.ReferenceType == referenceType);
        }

        public async Task<TagDTO?> GetTagByName(string tagName)
        {
            return await _dbConnector.Db.SingleAsync<TagDTO>(x => x.TagName == tagName);
        }

        public async Task<IEnumerable<int>> GetAllTagIdsInUse()
        {
            // A tag counts as in use when at least one reference row names it.
            var sqlExpr = _dbConnector.Db.From<TagRefDTO>().Select(x => x.TagId);

            return await _dbConnector.Db.ColumnDistinctAsync<int>(sqlExpr);
        }

        public async Task<IEnumerable<int>> GetAllUnusedTagIds()
        {
            // All tag ids are loaded and the in-use ids are removed in memory. For example, tags
            // {1, 2, 3} with references to {2} give {1, 3}.
            var inUse = await GetAllTagIdsInUse();
            var sqlExpr = _dbConnector.Db.From<TagDTO>().Select(x => x.Id);

            // Every tag id that appears in no tag reference.
            return (await _dbConnector.Db.ColumnAsync<int>(sqlExpr)).Except(inUse);
        }

        public async Task<IEnumerable<TagDTO>> GetTagsByIds(IEnumerable<int> tagIds)
        {
            return await _dbConnector.Db.SelectByIdsAsync<TagDTO>(tagIds);
        }

        public async Task<IEnumerable<TagDTO>> GetTagsInUse(IEnumerable<int>? tagIds)
        {
            var tags = await GetAllTagIdsInUse();

            // A null or empty filter returns every in-use tag. Otherwise only the overlap is
            // returned: in use {1, 2, 3} filtered by {2, 9} gives {2}.
            if (tagIds != null && tagIds.Any())
            {
                tags = tags.Intersect(tagIds);
            }

            return await GetTagsByIds(tags);
        }

    }
}
