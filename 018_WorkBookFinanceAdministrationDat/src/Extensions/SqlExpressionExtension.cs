/*
 * Adds a hand-written LEFT JOIN from an OrmLite query over Company to the ActivityVAT table. The
 * table and column names are quoted once and reused in every join, so callers only supply the
 * alias and the left-hand columns.
 */
using ServiceStack.OrmLite;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.FinanceAdministration.DataAccess.Extensions;

public static class SqlExpressionExtension
{
	/// <summary>
	/// These are computed once, when the class is first used, and shared by every call.
	/// </summary>
	private static readonly string quotedActVat = OrmLiteExtensions.GetQuotedTableName<ActivityVAT>();
	private static readonly string quotedActVatId = OrmLiteExtensions.GetQuotedColumnName<ActivityVAT, object>(x => x.Id);
	private static readonly string quotedCompId = OrmLiteExtensions.GetQuotedColumnName<ActivityVAT, object>(x => x.CompanyId);
	private static readonly string quotedManualCorrection = OrmLiteExtensions.GetQuotedColumnName<ActivityVAT, object>(x => x.ManualCorrectionCode);

	// Adds a LEFT JOIN with ActivityVAT that filters out manual rows
	public static SqlExpression<Company> LeftJoinToActivityVat(this SqlExpression<Company> ev,
		string actVatAlias, string actvattablecolumn, string compidtablecolumn)
	{
		// The alias and both column arguments are inlined into the SQL text exactly as given, so
		// they must already be qualified and quoted. ManualCorrectionCode = 0 sits in the ON
		// clause rather than a WHERE. Company rows with no non-manual match are therefore kept,
		// with their ActivityVAT columns null.
		ev.CustomJoin($"LEFT JOIN {quotedActVat} {actVatAlias} ON {actvattablecolumn} = {actVatAlias}.{quotedActVatId} AND {compidtablecolumn} = {actVatAlias}.{quotedCompId} AND {actVatAlias}.{quotedManualCorrection} = 0");

		return ev;
	}
}
