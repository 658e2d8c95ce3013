/*
 * Defines the generic data contract for entities keyed by an int Id. The IIdentifier constraint
 * lets every repository read, add, update, list and remove T by that key, either one at a time or
 * in batches. UpdateOnly can also take a field expression with an optional filter, command hook
 * and cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Repository
{
    public interface IIdentifier
    {
        int Id { get; }
    }

    public interface IRepository<T> where T : IIdentifier
    {
        Task<T> GetById(int id);

        Task<IReadOnlyCollection<T>> GetByIds(IEnumerable<int> ids);

        Task<int> Add(T entity);

        Task Add(List<T> entities);

        Task Remove(T entity);

        Task RemoveById(int id);

        Task RemoveByIds(IEnumerable<int> ids);

        Task Update(T entity);

        Task UpdateAll(IEnumerable<T> entities);

        Task UpdateOnly(Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default);

        Task<IReadOnlyCollection<T>> ListByIds(IEnumerable<int> ids);
    }
}
