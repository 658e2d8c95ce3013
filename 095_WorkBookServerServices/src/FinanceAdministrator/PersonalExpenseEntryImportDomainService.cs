/*
 * Exposes expense-entry imports to clients as a domain service over a LINQ to SQL data context.
 * Query methods return imports, their detail lines, history AIDs, credit cards, acts, employee
 * pick lists, creditor accounts and merchant codes. The update and delete methods attach client
 * entities to the context so the framework's submit can write them. Invoke methods pass the
 * current user's ID and the given keys to data-context calls, then send error results to
 * ThrowExceptionFromErrorID. Some queries fill display properties on each row before returning.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Linq;
// using System.Linq.Dynamic; (namespace held by no part)
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
// using WorkBook.Server.Common; (namespace held by no part)
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Every operation needs an authenticated caller in the Employee role.
    /// </summary>
    [EnableClientAccess()]
		[RequiresRole("Employee")]
		[RequiresAuthentication]
    public class PersonalExpenseEntryImportDomainService : WorkBookDomainService<PersonalExpenseEntryImportDataClassesDataContext>
    {
        public IQueryable<ExpenseEntryImport> GetExpenseEntryImport()
{

// Detail lines, and each detail's Currency, load in the same query as their import, so clients
// receive them without further requests; LINQ to SQL only accepts LoadOptions before the context
// has run a query.
var loadOptions = new System.Data.Linq.DataLoadOptions();
loadOptions.LoadWith<ExpenseEntryImport>(p => p.ExpenseEntryImportDtls);

loadOptions.LoadWith<ExpenseEntryImportDtl>(p => p.Currency);

DataContext.LoadOptions = loadOptions;
	        var result =
	            from item in DataContext.ExpenseEntryImports
	            orderby item.FileName ascending 
	            select item;
	        return result;
}
public IQueryable<ExpenseEntryImportDtl> GetExpenseEntryImportDtl()
{
var result =   DataContext.ExpenseEntryImportDtls;

// Enumerating runs the query at once and fills CurrencyName, EmployeeName and Act on every row,
// with separate lookups for each row.
foreach(var item in result)
{
    if(item.CurrencyId!=null)
    {
    var currency = DataContext.ImportCurrencies.Where(c=>c.CurrencyID==item.CurrencyId).FirstOrDefault();
    // A CurrencyId with no matching currency gives an empty name instead of null.
    item.CurrencyName= currency==null? string.Empty : currency.CurrencyName;
    }
    if(item.EmpId!=null)
    {
    // The employee is looked up by RessID; with no match the name is an empty string, otherwise
    // RessNavn.
    item.EmployeeName= ((DataContext.EmployeeDatas.Where(e=>e.RessID==item.EmpId).FirstOrDefault()==null? string.Empty : DataContext.EmployeeDatas.Where(e=>e.RessID==item.EmpId).FirstOrDefault().RessNavn ));
    }
    // Act is set even when AID matches nothing, leaving it null.
    item.Act =DataContext.Acts.Where(a=>a.AID==item.AID).FirstOrDefault();
}
return result;
}
public IQueryable<ExpenseEntryImportHistoryAID> GetExpenseEntryImportHistoryAID()
{
// Rows are sorted by AID, and each row's Act is filled in the loop below.
var result = DataContext.ExpenseEntryImportHistoryAIDs.OrderBy(item=>item.AID);
foreach(var item in result)
{
      
     item.Act =DataContext.Acts.Where(a=>a.AID==item.AID).FirstOrDefault();
}
return result;
}
public IQueryable<EmpCreditCard> GetMappedCards()
{

	        // A card counts as mapped when it has an employee, or when its number is "0" even
	        // without one.
	        var result =
	            from p in DataContext.EmpCreditCards
	              where p.EmpId != default(int?) || p.CardNumber == "0"
	              select p;
	        return result;
}
public IQueryable<EmpCreditCard> GetNonMappedCards()
{

	        // Cards with no employee whose number is neither null nor "0"; a card with no employee
	        // and a null number appears in neither this list nor the mapped list.
	        var result =
	            from p in DataContext.EmpCreditCards
	              where (p.EmpId == default(int?) && p.CardNumber != null) && (p.CardNumber != "0")
	              select p;
	        return result;
}
public void InsertCreditCard(EmpCreditCard element)
{
	            	          DataContext.EmpCreditCards.InsertOnSubmit(element);
}

public void UpdateCreditCard(EmpCreditCard element)

{
	             	           // Attaching with the original from the change set lets LINQ to SQL
	             	           // compare values and update the changed columns.
	             	           DataContext.EmpCreditCards.Attach(element, this.ChangeSet.GetOriginal(element)); 
}

public void DeleteCreditCard(EmpCreditCard element)

{
	             	           // The client's entity is not tracked by this context, so it must be
	             	           // attached before DeleteOnSubmit.
	             	           DataContext.EmpCreditCards.Attach(element);
	             	           DataContext.EmpCreditCards.DeleteOnSubmit(element);
}
public IQueryable<Act> GetAct()
{
	        var result = DataContext.Acts
	            .Where(c => c.IsActive == true).OrderBy(a => a.AID);
	        return result;
}
public IQueryable<PickList> GetEmployeeData()
{
	        // Pick list of every EmployeeData row, keyed by RessID and showing RessNavn.
	        var result =
	            from item in DataContext.EmployeeDatas
	            select new PickList
	            {
	                Value = item.RessID,
	                Description = item.RessNavn
	            };
	        return result;
}
public IQueryable<PickList> GetEmployee()
{
	        // Only active EmpPxes rows, keyed by EmpId.
	        var result =  from item in DataContext.EmpPxes
                          where item.IsActive == true
	            select new PickList
	            {
	                Value = item.EmpId,
	                Description = item.EmpName
	            };
	        return result;
}
[Invoke()]
public int DeleteExpenseEntryImportData(int? importId)
{
// count never changes, so the method returns 0 on success; only a positive result goes to
// ThrowExceptionFromErrorID, and zero or negative counts as success.
int? count = 0;
int result=DataContext.ExpenseEntryImportDelete(CurrentUser.UserID,importId);
if (result > 0)
            {
                this.ThrowExceptionFromErrorID(result);
             }
 return count.Value;

}
[Invoke()]
public int ExpenseEntryImportTransferData(int? importId)
{
// Same pattern as the delete: returns 0 and treats only a positive result as an error.
int? count = 0;
int result=DataContext.ExpenseEntryImportTransfer(CurrentUser.UserID,importId);
if (result > 0)
            {
                this.ThrowExceptionFromErrorID(result);
             }
 return count.Value;

}


[Invoke()]
public int ExpenseEntryImportReMapEmployees(int expenseEntryImportId)
{
  int result=0;
  // The result is returned as is, with no error check.
  result= DataContext.ExpenseEntryImportReMapEmployees(CurrentUser.UserID,expenseEntryImportId);	   	
  return result;
}


public void UpdateExpenseEntryImportHistoryAID(ExpenseEntryImportHistoryAID instant)

{
	             	           DataContext.ExpenseEntryImportHistoryAIDs.Attach(instant, this.ChangeSet.GetOriginal(instant)); 
}

public void UpdateExpenseEntryImportDtl(ExpenseEntryImportDtl instant)

{
	             	           DataContext.ExpenseEntryImportDtls.Attach(instant, this.ChangeSet.GetOriginal(instant)); 
}

public void UpdateExpenseEntryImport(ExpenseEntryImport instant)

{
	             	           DataContext.ExpenseEntryImports.Attach(instant, this.ChangeSet.GetOriginal(instant)); 
}

public void DeleteExpenseEntryImport(ExpenseEntryImport instant)

{
	             	           DataContext.ExpenseEntryImports.Attach(instant);
	             	           DataContext.ExpenseEntryImports.DeleteOnSubmit(instant);
}

        public IQueryable<EmpCreditCard> GetCards()
        {
            return DataContext.EmpCreditCards;
        }

        public IQueryable<EmpArpAccountView> GetEmpArpAccountView()
        {
            return DataContext.EmpArpAccountViews;
        }

        public IQueryable<ExpenseEntryType> GetExpenseEntryType()
        {
            return DataContext.ExpenseEntryTypes.Where(t => t.IsActive).OrderBy(t => t.Title);
        }

        /// <summary>
        /// The creditor accounts that employees are mapped to (dbo.EmpArpAccountView).
        /// </summary>
        public IQueryable<PersonalExpenseArpAccount> GetMappedCreditorAccounts()
        {
            // Only accounts whose ArpAccId appears in EmpArpAccountViews, sorted by ArpAccNo.
            return DataContext.PersonalExpenseArpAccounts.Where(a => DataContext.EmpArpAccountViews.Any(e => e.ArpAccId == a.ArpAccId)).OrderBy(a => a.ArpAccNo);
        }

        public IQueryable<MerchantCategoryCodeView> GetMerchantCategoryCodeView()
        {
            return DataContext.MerchantCategoryCodeViews.OrderBy(m => m.MCC);
        }

        [Invoke]
        public void ExpenseEntryChangeParking(IEnumerable<int> expensedtl, bool parked, string message)
        {
            // Each detail ID gets its own call, in order; unlike the import-level methods, any
            // nonzero result, negative included, goes to ThrowExceptionFromErrorID.
            foreach (var importDetailId in expensedtl)
            {
                int result = DataContext.ExpenseEntryImportCreditCardParking(CurrentUser.UserID, importDetailId, parked, message);
                if (result != 0)
                    this.ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void ExpenseEntryImportDtlTransferData(int? importId, IEnumerable<int> importdtlid)
        {
            // One transfer call is made per detail ID under the same import; any nonzero result is
            // handled as an error.
            foreach (var importDetailId in importdtlid)
            {
                int result = DataContext.ExpenseEntryImportTransferDetail(CurrentUser.UserID, importId, importDetailId);
                if (result != 0)
                    this.ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void ExpenseEntryImportReject(int id, string text, bool cancel)
        {
            // Any nonzero result from the reject call is handled as an error.
            int result = DataContext.ExpenseEntryImportReject(CurrentUser.UserID, id, text, cancel);
            if (result != 0)
                this.ThrowExceptionFromErrorID(result);
        }

        [Invoke]
        public void ExpenseEntryRescan(int expense, int expensedtl)
        {
            int result = DataContext.ExpenseEntryRescan(CurrentUser.UserID, expense, expensedtl);
            if (result != 0)
                this.ThrowExceptionFromErrorID(result);
        }
    }
}
