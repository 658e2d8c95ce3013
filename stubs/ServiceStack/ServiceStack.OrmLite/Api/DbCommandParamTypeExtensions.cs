// Stand-in for ServiceStack.OrmLite's AddParam as some callers name its type argument (no registry serves ServiceStack):
// sp.AddParam("Name", direction: ParameterDirection.Output, type: DbType.String) on the command that SqlProc returns
// (parts 074 and 087 call it so; other callers name the same argument dbType:).
using System.Data;

namespace ServiceStack.OrmLite
{
    public static class DbCommandParamTypeExtensions
    {
        /// <summary>Adds a parameter of the given direction and database type (and value, if any) to the command.</summary>
        public static IDbDataParameter AddParam(this IDbCommand dbCmd, string name, ParameterDirection direction, DbType type, object value = null)
            => dbCmd.AddParam(name, value, direction, dbType: type);
    }
}
