/*
 * Serves the customer group setup through WCF RIA Services over a LINQ to SQL data context. The
 * query methods return IQueryable results, so filters or paging the client adds are applied to the
 * same database query. The insert, update and delete methods do not write anything themselves;
 * they register changes that the data context writes when the change set is submitted. Groups load
 * with their detail rows attached. A detail row can only be added or removed. The job dimension
 * update runs its stored procedure as soon as it is invoked, apart from any submitted change set.
 */
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    /// <summary>
    /// The customer groups (the client's CustomerGroupSettingDomainContext: the CustomerGroupSettings view and its
    /// dimension popup): the customers, the groups with their customers, the groups' edits and their customers added and
    /// removed, and a customer's group dimension carried to its jobs through a procedure.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class CustomerGroupSettingDomainService : WorkBookDomainService<CustomerGroupSettingDataClassesDataContext>
    {
        public IQueryable<CustomerInformation> GetCustomerInformations()
        {
            // Sorting by name in the database means the database collation decides the order of
            // the list.
            return this.DataContext.CustomerInformations.OrderBy(c => c.CustName);
        }

        public IQueryable<CustomerGroup> GetCustomerGroups()
        {
            // LoadWith makes each group query fetch the group's CustomerGroupDetails as well, so
            // the client receives the details together with every group.
            var options = new DataLoadOptions();
            options.LoadWith<CustomerGroup>(g => g.CustomerGroupDetails);
            // LINQ to SQL throws if LoadOptions is assigned after this context has already
            // returned query results, so this must come before any query runs on it.
            this.DataContext.LoadOptions = options;
            return this.DataContext.CustomerGroups.OrderBy(g => g.Title);
        }

        public IQueryable<CustomerGroupDetail> GetCustomerGroupDetails()
        {
            // Returns every detail row in no set order; the client filters them or reads them
            // through their group.
            return this.DataContext.CustomerGroupDetails;
        }

        public void InsertCustomerGroup(CustomerGroup customerGroup)
        {
            this.DataContext.CustomerGroups.InsertOnSubmit(customerGroup);
        }

        public void UpdateCustomerGroup(CustomerGroup currentCustomerGroup)
        {
            // Attaching the object together with its original from the change set lets LINQ to SQL
            // compare old and new values and update only the columns that differ.
            this.DataContext.CustomerGroups.Attach(currentCustomerGroup, this.ChangeSet.GetOriginal(currentCustomerGroup));
        }

        public void DeleteCustomerGroup(CustomerGroup customerGroup)
        {
            // DeleteOnSubmit needs an object the context tracks, and the group arrives detached
            // from the client, so it is attached first.
            this.DataContext.CustomerGroups.Attach(customerGroup);
            this.DataContext.CustomerGroups.DeleteOnSubmit(customerGroup);
        }

        public void InsertCustomerGroupDetail(CustomerGroupDetail customerGroupDetail)
        {
            this.DataContext.CustomerGroupDetails.InsertOnSubmit(customerGroupDetail);
        }

        public void DeleteCustomerGroupDetail(CustomerGroupDetail customerGroupDetail)
        {
            // The same attach-then-delete order as for groups; details offer only insert and
            // delete, never update.
            this.DataContext.CustomerGroupDetails.Attach(customerGroupDetail);
            this.DataContext.CustomerGroupDetails.DeleteOnSubmit(customerGroupDetail);
        }

        [Invoke]
        public void CustomerGroupJobDimensionUpdate(int? custId, int? custGrpId)
        {
            // The procedure receives the caller's user id and both ids exactly as given, nulls
            // included, and returns 0 when it succeeds.
            int errorId = this.DataContext.CustGrpJobDimensionUpdate(CurrentUser.UserID, custId, custGrpId);
            if (errorId != 0)
            {
                // Any nonzero result is treated as an error number and handed to the base class to
                // become an exception for the client.
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
