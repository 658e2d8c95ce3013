// ReSharper disable once CheckNamespace
namespace WorkBook.Core.Module.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.ConstrainedExecution;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.Requests.Core;

    public partial class CurrencyService
    {
        public async Task<List<ISO4127>> Get(
            ISO4127InvalidGridRequest request)
        {
            // Left-joins each ISO4127 entry to the currencies whose IsoCode equals its Id. The
            // Where keeps only rows where no currency matched. For example, with ISO entries A and
            // B and one currency coded A, only B is returned.
            var sqlExpression = this.Db
                .From<ISO4127>()
                .LeftJoin<ISO4127, CurrencyDTO>(
                    (cm, c) =>
                        cm.Id == c.IsoCode)
                .Where<CurrencyDTO>(
                    x =>
                        x.IsoCode == null);

            // The expression is typed on ISO4127, so only ISO4127 columns are mapped into the
            // result.
            return await this.Db.SelectAsync(sqlExpression);
        }
    }
}
