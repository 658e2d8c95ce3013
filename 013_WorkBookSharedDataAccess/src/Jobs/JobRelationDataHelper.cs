using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// SQL pieces over a job's related roles. Written from its one caller, 061's briefing content search, which takes a
    /// job's role to be its market (Job.MarketId) and keeps the jobs on which exactly the asked roles stand.
    /// </summary>
    public static class JobRelationDataHelper
    {
        /// <summary>
        /// A column that counts how many of the roles stand on the job (row of Job): 1 where its MarketId is one of them,
        /// else 0 (0 for no roles). The ids go in as parameters of the query the column is used in.
        /// </summary>
        public static string GenerateMultiRelatedJobRoleIdColumn<T>(SqlExpression<T> query, List<int> roleIds)
        {
            if (roleIds == null || roleIds.Count == 0)
                return "0";

            var ids = string.Join(",", roleIds.Select(x => query.AddParam(x).ParameterName));

            return $"(CASE WHEN \"MarketId\" IN ({ids}) THEN 1 ELSE 0 END)";
        }
    }
}
