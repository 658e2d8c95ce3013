using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Report.Logic.Services
{
    /// <summary>
    /// Reads the values of one enumeration (the wbEnum rows of a header) as a look-up, as 045's report data services
    /// describe their rows' enum values with it (TemplateReportService.EnumLoader). (Declared by no file of the first
    /// commit; written from the report data services 549 and 563.)
    /// </summary>
    public class ReportEnumLoader
    {
        private readonly IDbConnection db;

        public ReportEnumLoader(IDbConnection db)
        {
            this.db = db ?? throw new ArgumentNullException(nameof(db));
        }

        /// <summary>
        /// The rows of the enumeration that <paramref name="header"/> names (its HeaderId), keyed and described as the
        /// caller selects.
        /// </summary>
        public async Task<Dictionary<TKey, string>> LoadEnums<TEnum, TKey>(TEnum header, Func<TEnum, TKey> key, Func<TEnum, string> description)
            where TEnum : wbEnum
        {
            var headerId = header.HeaderId;
            var values = await db.SelectAsync(db.From<TEnum>().Where(x => x.HeaderId == headerId));
            return values.ToDictionary(key, description);
        }
    }
}
