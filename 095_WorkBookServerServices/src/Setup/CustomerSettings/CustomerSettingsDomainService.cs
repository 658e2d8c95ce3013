/*
 * Exposes customer product lines and employee access settings through WCF RIA Services to
 * authenticated callers in the Employee role. Query methods return unexecuted queries that the
 * client can still filter or page. Insert, update and delete methods only queue work on the data
 * context, which is written when the change set is submitted. CustomerLineDeleteMultiple and
 * RessAccessCustUpdate act at once instead, the latter through a stored procedure that is given
 * the current user's id.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    // Implements application logic using the CustomerSettingsDataClassesDataContext context.

    using System.Linq;
    using WorkBook.Server;
    using System;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;


    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]   
    public class CustomerSettingsDomainService : WorkBookDomainService<CustomerSettingsDataClassesDataContext>
    {
        public IQueryable<CustomerProduct> GetCustomerProducts()
        {
            return this.DataContext.CustomerProducts;
        }

        public void InsertCustomerProduct(CustomerProduct custProduct)
        {
            DataContext.CustomerProducts.InsertOnSubmit(custProduct);
        }

        /// <summary>
        /// Attaching with the original copy from the change set lets LINQ to SQL compare old and
        /// new values and write only the changed columns.
        /// </summary>
        public void UpdateCustomerProduct(CustomerProduct currentCustPro)
        {
            this.DataContext.CustomerProducts.Attach(currentCustPro, this.ChangeSet.GetOriginal(currentCustPro));
        }

        public void DeleteCustomerProduct(CustomerProduct custProduct)
        {
            // The entity arrives detached from the client, so it has to be attached to the table
            // before DeleteOnSubmit will accept it.
            this.DataContext.CustomerProducts.Attach(custProduct);
            this.DataContext.CustomerProducts.DeleteOnSubmit(custProduct);
        }

        /// <summary>
        /// The selected customer product lines are deleted at once, outside the change set.
        /// </summary>
        [Invoke]
        public void CustomerLineDeleteMultiple(System.Collections.Generic.IEnumerable<int> customerProductIds)
        {
            // Copied to an array once so Contains can be turned into a SQL IN list; an empty list
            // matches no rows, and SubmitChanges then has nothing to write.
            var ids = customerProductIds.ToArray();
            // Matching rows are loaded first and then deleted one entity at a time on submit; an
            // id that appears twice still selects its row only once.
            this.DataContext.CustomerProducts.DeleteAllOnSubmit(this.DataContext.CustomerProducts.Where(c => ids.Contains(c.CustomerProductId)));
            this.DataContext.SubmitChanges();
        }

        public IQueryable<CustomerProduct> GetCustomerProductByCustomerId(int custId)
        {
            return this.DataContext.CustomerProducts.Where(c=> c.CustomerId == custId);
        }

        public IQueryable<CustomerEmployeeAccessSetting> GetCustomerEmployeeAccessSetting(int? custId)
        {
            // Rows whose UserAccountType is 1 are left out, and the remaining rows are ordered by
            // EmpName.
            return this.DataContext.CustomerEmployeeAccessSettings.Where(c => c.CustId == custId && c.UserAccountType != 1).OrderBy(c => c.EmpName);
        }

        public void RessAccessCustUpdate(int? custId, int? scope)
        {
            try
            {
                // The user id comes from the base class's CurrentUser and is passed as the
                // procedure's UID, together with the customer id and scope from the caller.
                this.DataContext.ResAccessCustUpdate(CurrentUser.UserID, custId, scope);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void InsertCustomerEmployeeAccessSetting(CustomerEmployeeAccessSetting employeeAccess)
        {
            DataContext.CustomerEmployeeAccessSettings.InsertOnSubmit(employeeAccess);
        }

        public void UpdateCustomerEmployeeAccessSetting(CustomerEmployeeAccessSetting employeeAccess)
        {
            this.DataContext.CustomerEmployeeAccessSettings.Attach(employeeAccess, this.ChangeSet.GetOriginal(employeeAccess));
        }

        public void DeleteCustomerEmployeeAccessSetting(CustomerEmployeeAccessSetting employeeAccess)
        {
            this.DataContext.CustomerEmployeeAccessSettings.Attach(employeeAccess);
            this.DataContext.CustomerEmployeeAccessSettings.DeleteOnSubmit(employeeAccess);
        }
        
    }
}
