/*
 * Adds a LEFT JOIN from a Company query to the ActivityVAT table, matching on an activity VAT id
 * and a company id and keeping only rows whose manual correction code is 0. The table and column
 * names are quoted once when the class loads. The caller supplies the alias and the column
 * expressions, which are inserted into the SQL text exactly as given.
 */
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[DatabaseTable(false)]
public static class SqlExpressionExtension
{
    private static readonly string quotedActVat = OrmLiteExtensions.GetQuotedTableName<ActivityVAT>();
    private static readonly string quotedActVatId = OrmLiteExtensions.GetQuotedColumnName<ActivityVAT, object>(x => x.Id);
    private static readonly string quotedCompId = OrmLiteExtensions.GetQuotedColumnName<ActivityVAT, object>(x => x.CompanyId);
    private static readonly string quotedManualCorrection = OrmLiteExtensions.GetQuotedColumnName<ActivityVAT, object>(x => x.ManualCorrectionCode);

    public static SqlExpression<Company> LeftJoinToActivityVat(this SqlExpression<Company> ev, string actVatAlias, string actvattablecolumn, string compidtablecolumn)
    {
        // The filter on the manual correction code sits in the ON clause, so companies with no
        // matching row still come back, with null VAT columns, instead of being dropped as a WHERE
        // filter would do.
        ev.CustomJoin(
            $"LEFT JOIN {quotedActVat} {actVatAlias} ON {actvattablecolumn} = {actVatAlias}.{quotedActVatId} " +
            $"AND {compidtablecolumn} = {actVatAlias}.{quotedCompId} " +
            $"AND {actVatAlias}.{quotedManualCorrection} = 0"
        );
        // The same expression instance is returned so that further query calls can be chained onto
        // it.
        return ev;
    }
}
