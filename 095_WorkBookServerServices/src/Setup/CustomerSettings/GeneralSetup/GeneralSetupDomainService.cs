using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
    /// <summary>
    /// The customer's general setup (the client's GeneralSetupDomainContext: the GeneralSetup view, the job lists' copy and
    /// the customer dialogs): the customer and the lists its fields pick from, the customer's edits, the credit limit
    /// check through dbo.CustCheckCreditMax, and the customer's name and job count.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class GeneralSetupDomainService : WorkBookDomainService<GeneralSetupDataClassesDataContext>
    {
        public IQueryable<Ress> GetAccountManagers()
        {
            // The active employees (resource type 2).
            return this.DataContext.Resses.Where(r => r.RessTypeID == 2 && r.RessAktiv == true).OrderBy(r => r.RessNavn);
        }

        public IQueryable<PayTerm> GetPayTerm()
        {
            return this.DataContext.PayTerms.OrderBy(p => p.PayTermCd);
        }

        public IQueryable<MaterialGroup> GetMaterialGroup()
        {
            return this.DataContext.MaterialGroups.OrderBy(m => m.MatGrpName);
        }

        public IQueryable<Currency> GetCurrencyList()
        {
            return this.DataContext.Currencies.Where(c => c.IsBlocked == false).OrderBy(c => c.IsoCode);
        }

        public IQueryable<Cust> GetCustsById(int custId)
        {
            return this.DataContext.Custs.Where(c => c.CustId == custId);
        }

        public void UpdateCust(Cust currentCust)
        {
            this.DataContext.Custs.Attach(currentCust, this.ChangeSet.GetOriginal(currentCust));
        }

        public IQueryable<CustomerAccess> GetCustomerAccess(int empId)
        {
            var rows = from a in this.DataContext.ResAccesses
                       where a.ResId == empId
                       join c in this.DataContext.Custs on a.CustId equals c.CustId
                       orderby c.CustName
                       select new { a.CustId, c.CustName, a.AccessLevel, a.Display, a.ResId };

            return rows.AsEnumerable().Select(x => new CustomerAccess
            {
                CusId = x.CustId,
                CustName = x.CustName,
                AccessLevel = x.AccessLevel != 0,
                Display = x.Display,
                ResId = x.ResId
            }).AsQueryable();
        }

        [Invoke]
        public int GetCustCheckCreditMax(int userID, int custID)
        {
            // The procedure reports an exceeded credit limit as a message number (ErrNum) rather than raising it; the
            // caller shows that message, and 0 lets it go on.
            decimal? creditMaxAmt = null;
            decimal? checkSum = null;
            int? errNum = null;
            int errorId = this.DataContext.CustCheckCreditMax(CurrentUser.UserID, custID, ref creditMaxAmt, ref checkSum, false, ref errNum);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return errNum ?? 0;
        }

        [Invoke]
        public string GetCustNameBasedOncusId(int custId)
        {
            return this.DataContext.Custs.Where(c => c.CustId == custId).Select(c => c.CustName).FirstOrDefault();
        }

        [Invoke]
        public int GetNumOfCreatedJobByCustId(int custId)
        {
            return this.DataContext.Jobs.Count(j => j.ProjektID == custId);
        }
    }
}
