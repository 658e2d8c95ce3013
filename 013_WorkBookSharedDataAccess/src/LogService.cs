using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// Writes generic log entries (<see cref="GenericLogDTO"/>): <see cref="GetGenericLogDTO"/> describes
    /// an item, <see cref="InsertGenericLogAsync"/> stores the entry for a user through the host's
    /// connection factory.
    /// </summary>
    public static class LogService
    {
        /// <summary>The entry for <paramref name="item"/>: its type name, its Id property when it has one, and the item as JSON.</summary>
        public static GenericLogDTO GetGenericLogDTO(object item, LoggerType type, string message)
        {
            var id = item?.GetType().GetProperty("Id")?.GetValue(item);
            return new GenericLogDTO
            {
                LoggerType = (int)type,
                ItemType = item?.GetType().Name,
                ItemId = id is int intId ? intId : null,
                Message = message,
                Data = item?.ToJson(),
            };
        }

        /// <summary>Stores <paramref name="log"/> as written by <paramref name="userId"/>, dated now (UTC).</summary>
        public static async Task InsertGenericLogAsync(int userId, GenericLogDTO log)
        {
            log.ResourceId = userId;
            log.LogDate = DateTime.UtcNow;
            using var db = HostContext.TryResolve<IDbConnectionFactory>().OpenDbConnection();
            await db.InsertAsync(log);
        }
    }
}
