/*
 * Serves pay modes, their per-language rows and a company's bank accounts to signed-in clients in
 * the Employee role, and writes changes back through the LINQ to SQL context. Reads return
 * deferred queries, so the filters run in the database when the client's query runs. Updates
 * attach the client's entity with its original and retry once after a conflict. Create, delete and
 * set-values calls go to stored procedures with the current user's id and turn a nonzero error id
 * into an exception.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;
using System.Data.Linq;
using System.Linq.Expressions;
using PayModeDb = WorkBook.Server.Services.Setup.Finance.PayModeDb;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class PaymentMethodDomainService : WorkBookDomainService<PaymentMethodDataClassesDataContext>
    {
        public IQueryable<PayModeDb> GetPayMode(int compId)
        {
            // Sorted by pay mode number so rows come back in a stable order within the company.
            return DataContext.PayModeDbs.Where(item => item.CompId == compId).OrderBy(item => item.DbPayModeNo);
        }

        public IQueryable<BankAccount> GetBankAccount(int compId)
        {
            // Only accounts with both an account number and a registration number are returned;
            // incomplete ones are filtered out in SQL.
            return DataContext.BankAccounts.Where(item => (item.CompId == compId) && (item.AccountNo != null) && (item.RegNo != null));
        }
        public IQueryable<PayModeDbLang> GetPayModeDbLang(int payModeId)
        {
            // The load options make each row bring its Lang and LangActivated in the same query,
            // which the LangName ordering uses. They replace any options set earlier and must be
            // set before this context runs a query.
            var op = new DataLoadOptions();
            op.LoadWith<PayModeDbLang>(paymode => paymode.Lang);
            op.LoadWith<PayModeDbLang>(paymode => paymode.LangActivated);
            DataContext.LoadOptions = op;
            return DataContext.PayModeDbLangs.Where(item => item.DbPayModeId == payModeId).OrderBy(c => c.Lang.LangName).AsQueryable();
        }

        public void UpdatePayModeDb(PayModeDb payMode)
        {
            try
            {
                // Attaching with the original lets LINQ to SQL compare old and new values, so only
                // changed columns are written and concurrency is checked.
                DataContext.PayModeDbs.Attach(payMode, this.ChangeSet.GetOriginal(payMode));
                DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // KeepChanges keeps the client's changed values and takes current database values
                // for the rest. The second submit is not caught, so a repeated conflict reaches
                // the caller.
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }
        public void UpdatePayModeDbLang(PayModeDbLang payModeDbLang)
        {
            try
            {
                DataContext.PayModeDbLangs.Attach(payModeDbLang, this.ChangeSet.GetOriginal(payModeDbLang));
                DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }

        public int PayModeBbCreateNew(int? compID, int? payMethod, string payModeName, int? payModeId)
        {
            // The procedure returns an error id and writes the new pay mode's id into payModeId; 0
            // means success.
            int errorID = DataContext.PayModeBbCreateNew(CurrentUser.UserID, compID, payMethod, payModeName, ref payModeId);
            if (errorID != 0)
            {
                ThrowExceptionFromErrorID(errorID);
            }
            return (int)payModeId;
        }

        public void PayModeBbDelete(int? payModeID)
        {
            // Same error-id contract as creation: any nonzero result is turned into an exception,
            // and nothing is returned on success.
            int errorID = DataContext.PayModeBbDelete(CurrentUser.UserID, payModeID);
            if (errorID != 0)
            {
                ThrowExceptionFromErrorID(errorID);
            }
        }

        /// <summary>Gives an Epay payment mode its Epay values (the pay mode procedure's own).</summary>
        public void set2EpayValues(int payModeId)
        {
            int errorID = DataContext.PayModeDbSet2EpayValues(CurrentUser.UserID, payModeId);
            if (errorID != 0)
            {
                ThrowExceptionFromErrorID(errorID);
            }
        }

        /// <summary>Gives a KID payment mode its KID values (the pay mode procedure's own).</summary>
        public void set2KIDValues(int payModeId)
        {
            int errorID = DataContext.PayModeDbSet2KIDValues(CurrentUser.UserID, payModeId);
            if (errorID != 0)
            {
                ThrowExceptionFromErrorID(errorID);
            }
        }

        private IQueryable<PayModeDbLang> LoadPayModeDbLangWithChildren()
        {
            var op = new DataLoadOptions();
            op.LoadWith<PayModeDbLang>(paymode => paymode.Lang);
            DataContext.LoadOptions = op;
            return DataContext.PayModeDbLangs;
        }
    }
}
