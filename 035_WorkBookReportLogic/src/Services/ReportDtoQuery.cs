using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Report.Logic.Services
{
    /// <summary>
    /// The query of a report's row shape, as 045's report data services build it (TemplateReportService.GetDTO):
    /// the rows of the shape's own table or view, rewritten by the report (its order), for one residence (company)
    /// when the report names one. (Declared by no file of the first commit; written from the report data services
    /// 549, 552, 563 and 569.)
    /// </summary>
    public class ReportDtoQuery<T>
    {
        private readonly IDbConnection db;
        private readonly int rows;
        private Func<SqlExpression<T>, SqlExpression<T>> rewriteQuery;

        /// <param name="db">The connection the rows are read through.</param>
        /// <param name="rows">The most rows to read; 0 reads them all.</param>
        public ReportDtoQuery(IDbConnection db, int rows = 0)
        {
            this.db = db ?? throw new ArgumentNullException(nameof(db));
            this.rows = rows;
        }

        /// <summary>
        /// The report's own change of the query (its order); applied when the rows are read.
        /// </summary>
        public ReportDtoQuery<T> SetRewriteQuery(Func<SqlExpression<T>, SqlExpression<T>> rewrite)
        {
            rewriteQuery = rewrite;
            return this;
        }

        /// <summary>
        /// The rows, those of the residence (its ResidenceId column) when one is given.
        /// </summary>
        public async Task<List<T>> GetResourceEntities(int? residenceId = null)
        {
            var query = db.From<T>();
            if (residenceId.HasValue)
                query.Where(db.GetDialectProvider().GetQuotedColumnName(query.ModelDef, "ResidenceId") + " = {0}", residenceId.Value);
            if (rewriteQuery != null)
                query = rewriteQuery(query);
            if (rows > 0)
                query.Limit(rows);
            return await db.SelectAsync(query);
        }
    }
}
