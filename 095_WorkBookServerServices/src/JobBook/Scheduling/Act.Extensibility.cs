/*
 * Declares the hooks the Act entity can call from its constructor and its property setters. A hook
 * given a body in another part of the class runs; a hook without one is removed by the language,
 * together with its call and the evaluation of its arguments.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System;

	/// <summary>
	/// The partial hooks that the entity's members call (the designer's extensibility declarations).
	/// </summary>
	public partial class Act
	{
		/// <summary>
		/// Partial methods are private and return void, so a hook can act only through side effects
		/// or by throwing.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each column has a pair of hooks: the Changing hook receives the incoming value, typed as
		/// the column and nullable where the column is, and the Changed hook takes nothing, so it
		/// must read the property to see the new value.
		/// </summary>
		partial void OnAIDChanging(int value);
		partial void OnAIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnAShortNameChanging(string value);
		partial void OnAShortNameChanged();
		partial void OnPIDChanging(int value);
		partial void OnPIDChanged();
		partial void OnMatSaleChanging(System.Nullable<decimal> value);
		partial void OnMatSaleChanged();
		partial void OnVATChanging(bool value);
		partial void OnVATChanged();
		partial void OnAllowTimeRegChanging(bool value);
		partial void OnAllowTimeRegChanged();
		partial void OnAllowExpRegChanging(bool value);
		partial void OnAllowExpRegChanged();
		partial void OnAllowMatRegChanging(bool value);
		partial void OnAllowMatRegChanged();
		partial void OnSuppTxtRequestedChanging(bool value);
		partial void OnSuppTxtRequestedChanged();
		partial void OnTSaleICChanging(System.Nullable<decimal> value);
		partial void OnTSaleICChanged();
		partial void OnMatSaleICChanging(System.Nullable<decimal> value);
		partial void OnMatSaleICChanged();
		partial void OnActGrpCdChanging(string value);
		partial void OnActGrpCdChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnPostIdChanging(System.Nullable<int> value);
		partial void OnPostIdChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnInvoiceOnAccountEnabledChanging(bool value);
		partial void OnInvoiceOnAccountEnabledChanged();
	}
}
