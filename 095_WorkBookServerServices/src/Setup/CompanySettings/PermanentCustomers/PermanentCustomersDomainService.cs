/*
 * Exposes, to authenticated callers in the Employee role, the active customers and the customers
 * linked to a company, identified by compId, as permanent customers. Queries read the data context
 * and copy results into in-memory lists before returning them. GetListCustomers builds on
 * GetPermanentCustomers to return the active customers that are still free to link. Inserting and
 * deleting a PermanentCust call the data context's link and unlink methods with the customer and
 * company ids.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;

namespace WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers
{

    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class PermanentCustomersDomainService : WorkBookDomainService<PermanentCustomersDataClassesDataContext>
    {
        public IQueryable<Cust> GetCustomers()
        {
            return from item in this.DataContext.Custs where item.IsActive == true orderby item.CustName select item;
        }

        public IQueryable<Cust> GetListCustomers(int compId)
        {
            // Only active customers are offered, already sorted by name, and that order carries
            // through to the result.
            var allCust = (from item in this.DataContext.Custs where item.IsActive == true orderby item.CustName select item).ToList();

            var permanentCusts = GetPermanentCustomers(compId).ToList();
            
            var customers = new System.Collections.Generic.List<Cust>();
            foreach (var item in allCust)
            {
                // Keeps a customer only when its id is absent from the company's permanent list;
                // e.g. active ids 1, 2, 3 with permanent id 2 give 1 and 3.
                if (permanentCusts.Where(c => c.CustId == item.CustId).Count() == 0)
                {
                    customers.Add(item);
                }
            }
            return customers.AsQueryable();
        }

        public IQueryable<PermanentCust> GetPermanentCustomers(int compId)
        {
            // Links each customer to rows whose KundeRessID equals its CustId and whose SelID is
            // the company; unlike the other queries this one does not filter on IsActive.
            var query = (from cus in this.DataContext.Custs 
                         join rs in DataContext.RessSelPermanetKundes on cus.CustId equals rs.KundeRessID 
                         where rs.SelID == compId orderby cus.CustName
                         select new
                            { 
                                CustId = cus.CustId,
                                CustName = cus.CustName,
                                CustTypeId = cus.CustTypeId
                            });

            System.Collections.Generic.List<PermanentCust> permanentCusts = new System.Collections.Generic.List<PermanentCust>();
            // Enumerating runs the query once, and each row gets the requested compId, so the
            // returned queryable is in memory.
            foreach (var item in query)
            {
                permanentCusts.Add(new PermanentCust()
                {
                    CustId = item.CustId,
                    CustName = item.CustName,
                    CompId = compId,
                    CustTypeId = item.CustTypeId
                });
            }
            return permanentCusts.AsQueryable();
        }


        public void InsertPermanentCust(PermanentCust perCustomer)
        {
           
            // Goes through the invoke method, so a failed insert surfaces as its rewrapped
            // exception.
            CompPermanentCustAdd(perCustomer.CustId, perCustomer.CompId);
        }

        public void DeletePermanentCust(PermanentCust perCustomer)
        {
            // RemoveDisplay from the client entity is passed through unchanged.
            this.DataContext.CompPermanentCustRemove(perCustomer.CustId, perCustomer.CompId, perCustomer.RemoveDisplay);
        }

        [Invoke]
        public int CompPermanentCustAdd(int custId, int compId)
        {
            try { 
            // The int from the data context is returned as is; any failure is rethrown as a plain
            // Exception holding only the original message.
            int result = this.DataContext.CompPermanentCustAdd(custId, compId);
            
            return result;
            }
            catch (System.Exception ex) { throw new System.Exception(ex.Message); }
        }
        [Invoke]
        public int CompPermanentCustRemove(int custId, int compId, bool removeDisplay)
        {
            try
            {
               // Same handling as the add method, with the removeDisplay flag passed along.
               int result = this.DataContext.CompPermanentCustRemove(custId, compId, removeDisplay);
               return result;
            }
            catch (System.Exception ex) { throw new System.Exception(ex.Message); }
        }

        public void DeleteCust(Cust cust)
        {
        }

        public void InsertCust(Cust cust)
        {
            
        }

       
    }
}
