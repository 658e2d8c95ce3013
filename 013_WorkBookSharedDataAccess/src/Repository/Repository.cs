/*
 * Generic create, read, update and delete operations over OrmLite for entities with an integer Id
 * from IIdentifier. Every call takes its connection from the injected IDbConnector at the time of
 * the call. GetByIds and ListByIds build the Id selector at runtime and filter with the WBIn
 * extension.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using System.Data;
using System.Linq.Expressions;
using System.Threading;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Shared.DataAccess.Repository
{
    public class Repository<T> : IRepository<T> where T : IIdentifier
    {
        /// <summary>
        /// Reads DbConnector.Db on each access rather than keeping a connection.
        /// </summary>
        protected IDbConnection Db => DbConnector.Db;
        private IDbConnector DbConnector { get; }

        public Repository(IDbConnector dbConnector)
        {
            DbConnector = dbConnector;
        }

        public async Task<T> GetById(int id)
        {
            return await DbConnector.Db.SingleByIdAsync<T>(id);
        }

        public async Task<IReadOnlyCollection<T>> GetByIds(IEnumerable<int> ids)
        {
            return await ListByIds(ids);
        }

        public async Task<int> Add(T entity)
        {
            // selectIdentity is true, so OrmLite returns the new identity as a long, which is
            // narrowed to int.
            return (int)await DbConnector.Db.InsertAsync(entity, true);
        }

        /// <summary>
        /// The list is bulk inserted, and no ids are returned.
        /// </summary>
        public async Task Add(List<T> entities)
        {
            await DbConnector.Db.BulkInsertAsync(entities);
        }

        public async Task Remove(T entity)
        {
            await DbConnector.Db.DeleteAsync(entity);
        }

        public async Task RemoveById(int id)
        {
            await DbConnector.Db.DeleteByIdAsync<T>(id);
        }

        public async Task RemoveByIds(IEnumerable<int> ids)
        {
            await DbConnector.Db.DeleteByIdsAsync<T>(ids);
        }

        public async Task Update(T entity)
        {
            await DbConnector.Db.UpdateAsync(entity);
        }

        public async Task UpdateAll(IEnumerable<T> entities)
        {
            await DbConnector.Db.UpdateAllAsync(entities);
        }

        public async Task UpdateOnly(Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null,
            CancellationToken token = default)
        {
            await DbConnector.Db.UpdateOnlyAsync(updateFields, where, commandFilter, token);
        }

        /// <summary>
        /// Builds x =&gt; (int?)((IIdentifier)x).Id at runtime, because WBIn takes a selector typed
        /// as int?.
        /// </summary>
        public async Task<IReadOnlyCollection<T>> ListByIds(IEnumerable<int> ids)
        {
            // q => q.WBIn<T, int?>(q => ((IIdentifier)q).Id, ids)
            var parameter = Expression.Parameter(typeof(T), "x");

            // Casts the parameter to IIdentifier and reads Id through its getter method, then
            // widens the result to int?.
            var body = Expression.Convert(
                Expression.Property(
                    Expression.Convert(parameter, typeof(IIdentifier)),
                    typeof(IIdentifier).GetMethod("get_Id")),
                typeof(int?));

            var idSelector = Expression.Lambda<Func<T, int?>>(body, parameter);

            // The selector and ids go to WBIn, which builds the Id filter for the SELECT.
            var query = Db.From<T>().WBIn<T>(idSelector, ids);

            return await DbConnector.Db.SelectAsync(query);
        }
    }
}
