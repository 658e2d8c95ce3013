/*
 * Fills placeholders in SQL text templates with quoted table and column names taken from approval
 * item, approver and time entry mappings through OrmLite helpers. The AddIf methods return a
 * fragment unchanged only when the optional expression exists and otherwise return an empty
 * string, so optional clauses drop out of a template. The Replace methods chain string.Replace for
 * each placeholder; matching is case-sensitive, and placeholders that are not listed are left in
 * the text. Optional columns such as ReferenceType, ApprovalStatus and Blocked become empty
 * strings when absent, which pairs with the AddIf methods.
 */
using System;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.RestEngine.Extensions.Approve;

static class StringExtensions {
	public static string AddIfReferenceType<TApprover >(this string value, ApproverBase <TApprover > approver) where TApprover: ApproverBase <TApprover >, new() {
		// For example, a fragment such as " AND r = 1" becomes "" when the approver has no
		// reference type expression.
		if ( approver.ItemIdAndReferenceTypeExpr.ReferenceTypeExpr == null ) {
			return string.Empty;
		} else {
			return value;
		}
	}

	public static string AddIfApprovalStatus<TItem >(this string value, ApprovalItemBase <TItem > item) where TItem: ApprovalItemBase <TItem >, new() {
		if ( item.ApprovalStatusExpr == null ) {
			return string.Empty;
		} else {
			return value;
		}
	}

	public static string AddIfBlocked <TItem >(this string value, ApprovalItemBase <TItem > item) where TItem: ApprovalItemBase <TItem >, new() {
		if ( item.BlockedExpr == null ) {
			return string.Empty;
		} else {
			return value;
		}
	}

	public static string ReplaceApprover <TApprover >(this string command, ApproverBase <TApprover > approver) where TApprover: ApproverBase <TApprover >, new() {
		// Each placeholder includes its braces, so "{ApproveResourceId}" is not touched by the
		// "{ResourceId}" replacement.
		return command
			.Replace ("{approvertable}", TableName <TApprover > ())
			.Replace ("{AddedByResourceId}", ColumnName (approver.AddedByResourceIdExpr))
			.Replace ("{Approved}", ColumnName (approver.ApprovedExpr))
			.Replace ("{ApproveDate}", ColumnName (approver.ApproveDateExpr))
			.Replace ("{ApproveResourceId}", ColumnName (approver.ApproveResourceIdExpr))
			.Replace ("{ApproverId}", ColumnName (approver.IdExpr))
			.Replace ("{Deleted}", ColumnName (approver.DeletedExpr))
			.Replace ("{ItemId}", ColumnName (approver.ItemIdAndReferenceTypeExpr.ItemIdExpr))
			.Replace ("{ReferenceType}", approver.ItemIdAndReferenceTypeExpr.ReferenceTypeExpr == null ? string.Empty : ColumnName (approver.ItemIdAndReferenceTypeExpr.ReferenceTypeExpr))
			.Replace ("{Priority}", ColumnName (approver.PriorityExpr))
			.Replace ("{RejectComment}", ColumnName (approver.RejectCommentExpr))
			.Replace ("{RejectDate}", ColumnName (approver.RejectDateExpr))
			.Replace ("{RejectResourceId}", ColumnName (approver.RejectResourceIdExpr))
			.Replace ("{ResourceId}", ColumnName (approver.ResourceIdExpr))
			.Replace ("{RoleId}", ColumnName (approver.RoleIdExpr))
			.Replace ("{SubstituteOriginalResourceId}", ColumnName (approver.SubstituteOriginalResourceIdExpr))
			.Replace ("{SubstituteOriginalRoleId}", ColumnName (approver.SubstituteOriginalRoleIdExpr))
			.Replace ("{UpdateDate}", ColumnName (approver.UpdateDateExpr))
			.Replace ("{UpdateResourceId}", ColumnName (approver.UpdateResourceIdExpr));
	}

	public static string ReplaceTimeEntry (this string command) {
		return command
			.Replace ("{TimeReg}", TableName <TimeRegDTO > ())
			.Replace ("{TimeRegId}", OrmLiteExtensions.GetQuotedColumnName <TimeRegDTO > (x => x.Id, true))
			.Replace ("{TimeRegEmpId}", OrmLiteExtensions.GetQuotedColumnName <TimeRegDTO > (x => x.ResourceId, true));
	}

	public static string ReplaceItem <TItem >(this string command, ApprovalItemBase <TItem > item) where TItem: ApprovalItemBase <TItem >, new() {
		return command
			.Replace ("{table}", TableName <TItem > ())
			.Replace ("{ApprovalStatus}", item.ApprovalStatusExpr == null ? string.Empty : ColumnName (item.ApprovalStatusExpr))
			.Replace ("{Blocked}", item.BlockedExpr == null ? string.Empty : ColumnName (item.BlockedExpr))
			.Replace ("{Id}", ColumnName (item.IdExpr));
	}

	/// <summary>
	/// Returns the quoted table name of the mapped type, for example for the {table} and
	/// {approvertable} placeholders.
	/// </summary>
	static string TableName < T >() => OrmLiteExtensions.GetQuotedTableName <T >();

	static string ColumnName<T, TProperty > (System.Linq.Expressions.Expression <Func <T, TProperty >> expression)
		=> OrmLiteExtensions.GetQuotedColumnName (expression, false);
}
