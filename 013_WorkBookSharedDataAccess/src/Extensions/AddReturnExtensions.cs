using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Inserts a row and hands it back with the key the database gave it (087's subscription item add inserts the item and
    /// its budget type this way). Written from its callers: no part declared it.
    /// </summary>
    public static class AddReturnExtensions
    {
        public static async Task<T> AddReturnAsync<T>(this IDbConnection db, T row)
        {
            var primaryKey = ModelDefinition<T>.Definition.PrimaryKey;
            if (primaryKey != null && primaryKey.AutoIncrement)
            {
                var id = await db.InsertAsync(row, selectIdentity: true);
                primaryKey.SetValue(row, Convert.ChangeType(id, Nullable.GetUnderlyingType(primaryKey.FieldType) ?? primaryKey.FieldType));
            }
            else
            {
                await db.InsertAsync(row);
            }

            return row;
        }
    }
}
