/*
 * Adds to SubscriptionDataClassesDataContext five table accessors and a wrapper for the
 * dbo.ResCreateNewContact procedure. SubscriptionDomainService queries these tables for its
 * invoice dialog, contact lists and enum texts, and calls the wrapper from its own
 * ResCreateNewContact. The procedure's output parameter brings back the id of the new contact
 * resource.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	// The tables and the contact procedure of the subscriptions' operations that the client's SubscriptionDomainContext
	// calls and the data context lacked.
	public partial class SubscriptionDataClassesDataContext
	{
		public System.Data.Linq.Table<CompText> CompTexts
		{
			get
			{
				// GetTable hands back the context's tracked table for the type; queries on it run
				// only when enumerated.
				return this.GetTable<CompText>();
			}
		}

		public System.Data.Linq.Table<SubsCust2> SubsCust2s
		{
			get
			{
				return this.GetTable<SubsCust2>();
			}
		}

		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		/// <summary>
		/// Used by GetwbEnumLang to join a customer's delivery method to its translated text.
		/// </summary>
		public System.Data.Linq.Table<wbEnumLang2> wbEnumLang2s
		{
			get
			{
				return this.GetTable<wbEnumLang2>();
			}
		}

		public System.Data.Linq.Table<Ress1> Ress1s
		{
			get
			{
				return this.GetTable<Ress1>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewContact")]
		public int ResCreateNewContact([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentResId", DbType="Int")] System.Nullable<int> parentResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactName", DbType="NVarChar(255)")] string contactName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResourceId", DbType="Int")] ref System.Nullable<int> newResourceId)
		{
			// Runs the procedure immediately, outside pending changes; newResourceId's current
			// value goes in and the procedure may overwrite it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, parentResId, contactName, newResourceId);
			// Index 3 is the fourth parameter, newResourceId, counting from zero in the method's
			// parameter list; the procedure's output replaces the caller's value.
			newResourceId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			// The procedure's RETURN code; the domain service treats any nonzero value as an error
			// id.
			return ((int)(result.ReturnValue));
		}
	}
}
