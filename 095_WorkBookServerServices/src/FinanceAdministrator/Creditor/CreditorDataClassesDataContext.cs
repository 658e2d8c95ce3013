/*
 * Extends the creditor context with table properties and two composable functions. Each property
 * returns GetTable for its mapped type, so queries on it run against that type's table. The
 * functions build queries with CreateMethodCallQuery from their own Function and Parameter
 * attributes, and those queries run in SQL when enumerated.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	// The tables and functions of the creditor setup's operations that the client's CreditorSetupDomainContext calls and
	// the designer lacked (customers of a debtor, electronic invoice formats, jobs ready for invoicing, pay mode codes).
	public partial class CreditorDataClassesDataContext
	{
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		/// <summary>
		/// The entity type comes from the Selvovo namespace, and its own mapping attributes decide
		/// which table is read.
		/// </summary>
		public System.Data.Linq.Table<WorkBook.Server.Services.Selvovo.CustDebtor> CustDebtors
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.Selvovo.CustDebtor>();
			}
		}

		public System.Data.Linq.Table<ElectronicInvoice_List> ElectronicInvoice_Lists
		{
			get
			{
				return this.GetTable<ElectronicInvoice_List>();
			}
		}

		public System.Data.Linq.Table<JobsReadyForInvoicingWithNoFinalInvoice> JobsReadyForInvoicingWithNoFinalInvoices
		{
			get
			{
				return this.GetTable<JobsReadyForInvoicingWithNoFinalInvoice>();
			}
		}

		public System.Data.Linq.Table<PayModeCrCode> PayModeCrCodes
		{
			get
			{
				return this.GetTable<PayModeCrCode>();
			}
		}

		public System.Data.Linq.Table<PayModeCrPurpose> PayModeCrPurposes
		{
			get
			{
				return this.GetTable<PayModeCrPurpose>();
			}
		}

		/// <summary>
		/// Arguments bind in order to ArpPayId and CompanyId, and a null is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPaymentLines", IsComposable=true)]
		public IQueryable<PaymentLine> GetPaymentLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			return this.CreateMethodCallQuery<PaymentLine>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), arpPayId, companyId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRecordsNotIncluded", IsComposable=true)]
		public IQueryable<RecordsNotIncluded> GetRecordsNotIncluded([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			// Takes only ArpPayId; GetCurrentMethod must stay this method so its attributes are
			// found.
			return this.CreateMethodCallQuery<RecordsNotIncluded>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), arpPayId);
		}
	}
}
