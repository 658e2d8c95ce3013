/*
 * Exposes finance entry-setup tables to authenticated clients in the Employee role through a
 * domain service over EntryConfigurationDataContext. Query methods filter and order rows from the
 * data context. Update methods attach client-edited entities with their originals, so the changes
 * are written when the change set is submitted. Creating and removing posting specifications and
 * expense entry types goes through stored-procedure calls that return an error code, and any
 * nonzero code is passed to ThrowExceptionFromErrorID. Deleting a posting specification first
 * checks two tables for references, then queues its account rows for deletion along with it.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.Setup.Finance
{
    [RequiresAuthentication]
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    public class EntryConfigurationDomainService:
        WorkBookDomainService<EntryConfigurationDataContext>
    {
        /// <summary>
        /// Error IDs passed to ThrowExceptionFromErrorID when a posting specification being deleted
        /// is still referenced by a customer type (62633) or by a job (63175).
        /// </summary>
        private const int ERRORCODECUSTOMERTYPE = 62633;
        private const int ERRORCODEJOB = 63175;
        /// <summary>
        /// Setting code passed to FinBasicAddSetting to select the kind of setting the procedure
        /// creates.
        /// </summary>
        private const string SERVICECODE = "PostSpec";

        #region FinancePostSpecification
        public IOrderedQueryable<FinancePostSpecification> GetFinancePostSpecificationByCompany(int companyId)
        {
            // Limits rows to one company and sorts them by title; the query is returned
            // unexecuted, so the client can still add filters or paging.
            return this.DataContext.FinancePostSpecifications.Where(f=> f.CompId == companyId).OrderBy(f=>f.Title);
        }
        public void UpdateFinancePostSpecification(FinancePostSpecification updatedItem)
        {
            // Attaching the entity together with its original from the change set lets the data
            // context compare the two copies and update only the changed columns on submit.
            this.DataContext.FinancePostSpecifications.Attach(updatedItem,this.ChangeSet.GetOriginal(updatedItem));
        }

        public void DeleteFinancePostSpecification(FinancePostSpecification deletedItem)
        {
            // A customer type blocks the delete whether the specification is its billable or its
            // non-billable one.
            var t = this.DataContext.CompanyCustomerTypes.FirstOrDefault(c => c.BillableSpecId == deletedItem.PostSpecId || c.NonBillableSpecId == deletedItem.PostSpecId);
            if (t != null)
            {
                ThrowExceptionFromErrorID(ERRORCODECUSTOMERTYPE);
            }
            var j = this.DataContext.PostSpecificationJobs.Where(p => p.PostSpecId == deletedItem.PostSpecId).FirstOrDefault<PostSpecificationJob>();
            if (j != null)
            {
                ThrowExceptionFromErrorID(ERRORCODEJOB);
            }
            // The account rows are not fetched here; DeleteAllOnSubmit enumerates the deferred
            // query.
            var a = this.DataContext.FinancePostSpecificationAccounts.Where(f => f.PostSpecId == deletedItem.PostSpecId).AsEnumerable();
            // The entity arrives from the client, so it must be attached before it can be marked
            // for deletion.
            this.DataContext.FinancePostSpecifications.Attach(deletedItem);
            // The child account rows are queued together with the specification, so both are
            // removed in the same submit.
            this.DataContext.FinancePostSpecificationAccounts.DeleteAllOnSubmit(a);
            this.DataContext.FinancePostSpecifications.DeleteOnSubmit(deletedItem);
        }
        [Invoke]
        public int? AddNewPostSpecificationEntry(int companyId,string entryName)
        {
            int? postSpecId=null;
            // The procedure fills postSpecId through the ref argument and returns 0 on success;
            // any other return value is treated as an error ID.
            int err = DataContext.FinBasicAddSetting(CurrentUser.UserID, companyId, SERVICECODE, null, entryName, ref postSpecId);
            if (err != 0)
            {
                ThrowExceptionFromErrorID(err);
            }
            // The return type is nullable, so the client receives null if the procedure left the
            // ID unset.
            return postSpecId;
        }
        #endregion
        #region CompanyCustomerType
        public IOrderedQueryable<CompanyCustomerType> GetCompanyCustomerTypeByCompany(int companyId)
        {
            // The inner join with the CustomerType enum names drops any customer type whose
            // CustTypeId has no enum entry; only the customer type rows are projected back,
            // ordered by CustTypeId.
            return this.DataContext.CompanyCustomerTypes
                .Join(this.DataContext.EnumNameTable(Convert.ToInt32(CustomerTypeMaster.CustomerType)),
                    c=>c.CustTypeId, e=>e.EnumVal, (c,e)=> new {c,e})
                .Where(h => h.c.CompId == companyId)
                 .OrderBy(h => h.c.CustTypeId)
                 .Select(h => h.c)
                 as IOrderedQueryable<CompanyCustomerType>;
        }
        public void UpdateCompanyCustomerType(CompanyCustomerType updatedEntity)
        {
            this.DataContext.CompanyCustomerTypes.Attach(updatedEntity, this.ChangeSet.GetOriginal(updatedEntity));
        }
        #endregion
        #region FinanceSystemAccount
        public IOrderedQueryable<FinanceSystemAccount> GetFinanceSystemAccountsByCompany(int companyId)
        {
            // Same pattern as the customer types: account rows with no matching SystemAccountType
            // enum value are excluded.
            return this.DataContext.FinanceSystemAccounts
                .Join(this.DataContext.EnumNameTable(Convert.ToInt32(SystemAccountTypeMaster.SystemAccountType)),
                    s=>s.SysAccId, e=>e.EnumVal, (s,e)=> new {s,e}).Where(h => h.s.CompId == companyId)
                    .OrderBy(h => h.s.SysAccId)
                    .Select(h => h.s)
                    as IOrderedQueryable<FinanceSystemAccount>;
        }
        public void UpdateFinanceSystemAccount(FinanceSystemAccount updatedEntity)
        {
            this.DataContext.FinanceSystemAccounts.Attach(updatedEntity, this.ChangeSet.GetOriginal(updatedEntity));
        }
        #endregion
        #region FinancePostSpecificationAccount
        public IQueryable<FinancePostSpecificationAccount> GetFinancePostSpecificationAccounts(int postSpecId)
        {
            // Unlike most queries in this service, the result is not ordered.
            return this.DataContext.FinancePostSpecificationAccounts.Where(f => f.PostSpecId == postSpecId);
        }
        public void UpdateFinancePostSpecificationAccount(FinancePostSpecificationAccount updatedEntity)
        {
            this.DataContext.FinancePostSpecificationAccounts.Attach(updatedEntity, this.ChangeSet.GetOriginal(updatedEntity));
        }
        #endregion
        #region EntryFinanceAccount
        public IOrderedQueryable<EntryFinanceAccount> GetEntryFinanceAccountsByCompany()
        {
            // Takes the company from the session's CurrentCompanyId instead of a parameter, keeps
            // only account types 0 and 1, and orders the rows by account number.
            return this.DataContext.EntryFinanceAccounts.Where(e => e.CompId == CurrentCompanyId && (e.AccType ==0 ||e.AccType ==1)).OrderBy(e=> e.AccNo);
        }
        #endregion

        #region Personal expense types
        public IQueryable<GetActLangListResult> GetActLangList()
        {
            // The list is requested in the user's interface language through InterfaceLCID.
            return this.DataContext.GetActLangList(CurrentUser.InterfaceLCID, false);
        }

        public IQueryable<EntryComp> GetEntryComp()
        {
            return this.DataContext.EntryComps.OrderBy(c => c.CompName);
        }

        /// <summary>
        /// The accounts of every company that an expense type's company row may post to (as GetEntryFinanceAccountsByCompany
        /// for one company).
        /// </summary>
        public IQueryable<EntryFinanceAccount> GetEntryFinanceAccounts()
        {
            // Ordering by company and then by account number keeps each company's accounts
            // together.
            return this.DataContext.EntryFinanceAccounts.Where(e => e.AccType == 0 || e.AccType == 1).OrderBy(e => e.CompId).ThenBy(e => e.AccNo);
        }

        public IQueryable<ExpenseEntryType> GetExpenseEntryTypes()
        {
            return this.DataContext.ExpenseEntryTypes.OrderBy(t => t.Title);
        }

        public void UpdateExpenseEntryType(ExpenseEntryType updatedEntity)
        {
            this.DataContext.ExpenseEntryTypes.Attach(updatedEntity, this.ChangeSet.GetOriginal(updatedEntity));
        }

        public IQueryable<ExpenseEntryTypeComp> GetExpenseEntryTypeComps(int typeId)
        {
            // Returns the company rows for the single expense entry type whose ID is given.
            return this.DataContext.ExpenseEntryTypeComps.Where(c => c.ExpenseEntryTypeId == typeId);
        }

        public void UpdateExpenseEntryTypeComp(ExpenseEntryTypeComp updatedEntity)
        {
            this.DataContext.ExpenseEntryTypeComps.Attach(updatedEntity, this.ChangeSet.GetOriginal(updatedEntity));
        }

        public IQueryable<ExpenseEntryMcc> GetExpenseEntryMCC()
        {
            return this.DataContext.ExpenseEntryMccs.OrderBy(m => m.MCC);
        }

        public void UpdateExpenseEntryMcc(ExpenseEntryMcc updatedEntity)
        {
            this.DataContext.ExpenseEntryMccs.Attach(updatedEntity, this.ChangeSet.GetOriginal(updatedEntity));
        }

        public IQueryable<MerchantCategoryCode> GetMerchantCategoryCode()
        {
            return this.DataContext.MerchantCategoryCodes.OrderBy(m => m.MCC);
        }

        public IQueryable<ExpenseTypeArpVat> GetExpenseTypeArpVat()
        {
            return this.DataContext.ExpenseTypeArpVats.OrderBy(v => v.CompId).ThenBy(v => v.ArpVatCd);
        }

        [Invoke]
        public int InsertExpenseEntryType()
        {
            int? expenseEntryTypeId = null;
            // The procedure assigns the new ID through the ref argument; a nonzero result is an
            // error ID.
            int result = this.DataContext.InsertExpenseEntryType(CurrentUser.UserID, ref expenseEntryTypeId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            // GetValueOrDefault turns a null ID into 0, so the caller gets 0 rather than null if
            // the procedure succeeded but set no ID.
            return expenseEntryTypeId.GetValueOrDefault();
        }

        [Invoke]
        public void RemoveExpenseEntryType(ExpenseEntryType type)
        {
            // Only the ExpenseEntryTypeId of the passed entity is used; the removal is done by the
            // procedure, not through the change set.
            int result = this.DataContext.RemoveExpenseEntryType(CurrentUser.UserID, type.ExpenseEntryTypeId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
        #endregion
    }
}
