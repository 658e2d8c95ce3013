/*
 * Declares the partial-method hooks of TaskRe: OnCreated, then a Changing and a Changed hook for
 * each column, named after it. A partial method with no implementing declaration is removed by the
 * compiler together with every call to it, including the evaluation of its arguments, so these
 * declarations cost nothing until some other part of TaskRe implements them.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System;

	/// <summary>
	/// The partial hooks that the entity's members call (the designer's extensibility declarations).
	/// </summary>
	public partial class TaskRe
	{
		/// <summary>
		/// OnCreated takes no arguments. Partial methods are implicitly private and return void, so
		/// an implementation cannot return a value.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the incoming value typed like its column. An implementing
		/// declaration must match this signature exactly, or it does not bind to the declaration.
		/// </summary>
		partial void OnTaskResIdChanging(int value);
		partial void OnTaskResIdChanged();
		partial void OnTaskIdChanging(int value);
		partial void OnTaskIdChanged();
		partial void OnResIdChanging(System.Nullable<int> value);
		partial void OnResIdChanged();
		partial void OnAIdChanging(System.Nullable<int> value);
		partial void OnAIdChanged();
		/// <summary>
		/// The types differ from column to column: OnHrsChanging takes decimal, while the Hrs
		/// columns below take decimal?, so an implementation for those must handle null.
		/// </summary>
		partial void OnHrsChanging(decimal value);
		partial void OnHrsChanged();
		partial void OnHrsNotBookedChanging(System.Nullable<decimal> value);
		partial void OnHrsNotBookedChanged();
		partial void OnHrsRemChanging(System.Nullable<decimal> value);
		partial void OnHrsRemChanged();
		partial void OnHrsTimeRegChanging(System.Nullable<decimal> value);
		partial void OnHrsTimeRegChanged();
		partial void OnHrsEstRemChanging(System.Nullable<decimal> value);
		partial void OnHrsEstRemChanged();
		partial void OnCostChanging(System.Nullable<decimal> value);
		partial void OnCostChanged();
		partial void OnSaleChanging(System.Nullable<decimal> value);
		partial void OnSaleChanged();
		/// <summary>
		/// The Changed hooks take no value. An implementation reads the new state from the entity's
		/// own members.
		/// </summary>
		partial void OnDoneChanging(bool value);
		partial void OnDoneChanged();
		partial void OnDoneDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDoneDateChanged();
		partial void OnSchedLockChanging(bool value);
		partial void OnSchedLockChanged();
		partial void OnDropCapacityCalcChanging(bool value);
		partial void OnDropCapacityCalcChanged();
		partial void OnExeTrgParmChanging(System.Nullable<int> value);
		partial void OnExeTrgParmChanged();
		partial void OnIsUpdatedChanging(bool value);
		partial void OnIsUpdatedChanged();
		/// <summary>
		/// String hooks get a reference that may be null, since string columns have no Nullable
		/// wrapper.
		/// </summary>
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnReadDateChanging(System.Nullable<System.DateTime> value);
		partial void OnReadDateChanged();
		partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateDateChanged();
		partial void OnCreateIdChanging(System.Nullable<int> value);
		partial void OnCreateIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateIdChanging(System.Nullable<int> value);
		partial void OnUpdateIdChanged();
		partial void OnMseUIDChanging(string value);
		partial void OnMseUIDChanged();
		partial void OnOriginChanging(string value);
		partial void OnOriginChanged();
		partial void OnMseURLChanging(string value);
		partial void OnMseURLChanged();
		partial void OnPlanParmChanging(System.Nullable<int> value);
		partial void OnPlanParmChanged();
		partial void OnMsExchSyncExchKeyChanging(string value);
		partial void OnMsExchSyncExchKeyChanged();
		/// <summary>
		/// The last pair covers a nullable DateTime column, so this Changing hook can receive null.
		/// </summary>
		partial void OnMsExchSyncLastModChanging(System.Nullable<System.DateTime> value);
		partial void OnMsExchSyncLastModChanged();
	}
}
