/*
 * Serves the job book client with lookup lists for creating a job and with the edits of custom
 * codes. Table queries are returned unexecuted, so filters the client adds compose into the SQL,
 * while results of DataContext methods pass through AsQueryable to fit the same return type.
 * Several calls pass CurrentUser.UserID as their first argument. The Insert, Update and Delete
 * methods only stage changes on the shared DataContext, and nothing is written until the domain
 * service persists the change set.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook
{
	// The job book operations the client's JobBookDomainContext calls that the first piece lacks: the new job's
	// companies, account managers, responsible employees, next job number, name suggestion and the customer's price
	// lists; the job's contacts, products and debtors; the custom codes; the expenditures after an invoice's date.
	public partial class JobBookDomainService
	{
		public IQueryable<Company> GetCompanyListNewJob(int? userId)
		{
			return DataContext.Companies.Where(c => c.IsActive).OrderBy(c => c.CopmpanyName);
		}

		public IQueryable<Ress> GetAccountManager()
		{
			return DataContext.Resses.Where(r => r.RessTypeID == 2 && r.RessAktiv).OrderBy(r => r.RessNavn);
		}

		public IQueryable<Emp> GetEmpResps()
		{
			return DataContext.Emps.Where(e => e.IsActive).OrderBy(e => e.EmpName);
		}

		// The next free number of the customer's job number range in the company (as GetNewJobNumberRangeSP reads it).
		[Invoke]
		public int? GetAvailableJobNumber(int custId, int compId)
		{
			// The three range values start null and are filled through ref by the call; only
			// numberCurrent is returned, so the method yields null when the call leaves it unset.
			int? numberStart = null;
			int? numberEnd = null;
			int? numberCurrent = null;
			int result = DataContext.GetNewJobNumberRange(CurrentUser.UserID, compId, custId, ref numberStart, ref numberEnd, ref numberCurrent);

			// A nonzero status is handed to ThrowExceptionFromErrorID; with zero the current
			// number goes back to the client.
			if (result != 0)
			{
				ThrowExceptionFromErrorID(result);
			}
			return numberCurrent;
		}

		[Invoke]
		public string GetNewJobNameSuggestion(int? companyId, int? customerId, int? jobTypeId, int? projectManagerId)
		{
			return DataContext.GetNewJobNameSuggestion(CurrentUser.UserID, companyId, customerId, jobTypeId, projectManagerId);
		}

		// The price lists the customer has access to, blocked ones left out.
		public IQueryable<Pricelist> GetPricelistsByCustomerId(int customerId)
		{
			// The cast lifts PriceListId to int? so both join keys have the same type; a price
			// list appears once for each access row that names the customer.
			return from p in DataContext.Pricelists
				   join a in DataContext.PricelistCustomerAccesses on (int?)p.PriceListId equals a.PricelistId
				   where a.CustomerId == customerId && !p.IsBlocked
				   orderby p.PriceListName
				   select p;
		}

		public IQueryable<CustomerContact> GetCustomerContact(int jobId)
		{
			// AsQueryable adapts the call's result to the IQueryable return type the query method
			// declares; the same holds for the next two methods.
			return DataContext.GetCustomerContact(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<CustomerProduct> GetCustomerProduct(int jobId)
		{
			return DataContext.GetCustomerProduct(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<Debtor> GetDebtorListCustOfJob(int jobId)
		{
			return DataContext.GetDebtorListCustOfJob(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<CustomCode> GetCustomCode(int referenceType, int referenceId)
		{
			return DataContext.CustomCodes.Where(c => c.ReferenceType == referenceType && c.ReferenceId == referenceId);
		}

		public IQueryable<CustomCodeReference> GetCustomCodeReference(int referenceType, int customCodeTypeId)
		{
			return DataContext.CustomCodeReferences.Where(r => r.ReferenceType == referenceType && r.CustomCodeTypeId == customCodeTypeId);
		}

		public IQueryable<CustomCodeType> GetCustomCodeType(int referenceType)
		{
			// ToList runs the query now and keeps only types some reference of the asked type
			// points to, e.g. with referenceType 3 a type is listed only if a CustomCodeReferences
			// row has its Id and ReferenceType 3.
			List<CustomCodeType> types = (from t in DataContext.CustomCodeTypes
										  where DataContext.CustomCodeReferences.Any(r => r.CustomCodeTypeId == t.Id && r.ReferenceType == referenceType)
										  orderby t.CodeName
										  select t).ToList();
			// Each loaded type is stamped with the requested referenceType before return, so every
			// item of the result carries the value it was asked for.
			types.ForEach(t => t.ReferenceType = referenceType);
			return types.AsQueryable();
		}

		public IQueryable<JobExpendituresAfterInvoiceDateResult> GetJobExpendituresAfterInvoiceDate(int invoiceId)
		{
			return DataContext.JobExpendituresAfterInvoiceDate(CurrentUser.UserID, invoiceId);
		}

		public void InsertCustomCode(CustomCode customCode)
		{
		    this.DataContext.CustomCodes.InsertOnSubmit(customCode);
		}

		public void UpdateCustomCode(CustomCode currentCustomCode)
		{
		    // Attaching with the original from the change set gives LINQ to SQL both the old and
		    // the new member values to compare when it writes the update.
		    this.DataContext.CustomCodes.Attach(currentCustomCode, this.ChangeSet.GetOriginal(currentCustomCode));
		}

		public void DeleteCustomCode(CustomCode customCode)
		{
		    // The entity comes from the client untracked, so it is attached first; DeleteOnSubmit
		    // accepts only entities the DataContext tracks.
		    this.DataContext.CustomCodes.Attach(customCode);
		    this.DataContext.CustomCodes.DeleteOnSubmit(customCode);
		}

		public void InsertCustomCodeReference(CustomCodeReference customCodeReference)
		{
		    this.DataContext.CustomCodeReferences.InsertOnSubmit(customCodeReference);
		}

		public void UpdateCustomCodeReference(CustomCodeReference currentCustomCodeReference)
		{
		    this.DataContext.CustomCodeReferences.Attach(currentCustomCodeReference, this.ChangeSet.GetOriginal(currentCustomCodeReference));
		}

		public void DeleteCustomCodeReference(CustomCodeReference customCodeReference)
		{
		    this.DataContext.CustomCodeReferences.Attach(customCodeReference);
		    this.DataContext.CustomCodeReferences.DeleteOnSubmit(customCodeReference);
		}

		public void InsertCustomCodeType(CustomCodeType customCodeType)
		{
		    this.DataContext.CustomCodeTypes.InsertOnSubmit(customCodeType);
		}

		public void UpdateCustomCodeType(CustomCodeType currentCustomCodeType)
		{
		    this.DataContext.CustomCodeTypes.Attach(currentCustomCodeType, this.ChangeSet.GetOriginal(currentCustomCodeType));
		}

		// The statuses that the jobs stand in, each once.
		[Invoke]
		public IEnumerable<int> GetJobStatusId()
		{
			// Distinct runs in SQL, and ToList fetches the ids before the method returns, so the
			// invoke result is a finished list.
			return DataContext.Jobs.Select(j => j.JobStatusID).Distinct().ToList();
		}
	}
}
