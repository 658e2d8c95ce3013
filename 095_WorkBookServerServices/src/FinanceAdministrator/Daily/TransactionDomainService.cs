/*
 * Serves client requests about ArpTrans transactions through a LINQ to SQL data context. It reads
 * a transaction's sub-grid rows through a stored procedure, removes the ArpEqs row that links two
 * transactions, and reads and updates a transaction's payment details. It also lists pay modes and
 * pay methods. Each method stands alone on the shared DataContext, and writes go either through
 * SubmitChanges or through a procedure call that carries the current user's id.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using WorkBook.Server.Services.FinanceAdministrator.Creditor;

    /// <summary>
    /// Callers must be authenticated and in the Employee role before any method here runs.
    /// </summary>
    [RequiresRole("Employee")]
    [EnableClientAccess]
    [RequiresAuthentication]
    public class TransactionDomainService : WorkBookDomainService<TransactionDataClassesDataContext>
    {
        public List<ArpTransSubEqData> GetSubGridData(int arpTransId)
        {
            var data = DataContext.ArpTransSubEqList(arpTransId);
            // The procedure reports failure through its return value, so zero means success and
            // any other value is treated as an error id.
            var returnValue = (int)data.ReturnValue;
            if (returnValue != 0)
            {
                // A nonzero code goes to ThrowExceptionFromErrorID before any rows are read from
                // the result.
                ThrowExceptionFromErrorID(returnValue);
            }
            return data.ToList(); 
        }

        public void ArpEqDelete(int parentArpTransId, int childArpTransId)
        {
            // The link can be stored in either direction, so the parent may be the credit or the
            // debit side, and both pairings are matched.
            var data = DataContext.ArpEqs.Where(x => (x.CrArpTransId == parentArpTransId && x.DbArpTransId == childArpTransId) || (x.DbArpTransId == parentArpTransId && x.CrArpTransId == childArpTransId)).FirstOrDefault();
            if(data != null)
            DataContext.ArpEqs.DeleteOnSubmit(data);

            // SubmitChanges runs even when no row matched, and in that case there is nothing to
            // delete.
            DataContext.SubmitChanges();
        }

	    public ArpTransVw GetArpTransById(int arpTransId)
        {
            return (DataContext.ArpTransVws.Where(x => x.ArpTransId == arpTransId)).FirstOrDefault();
        }

        public void UpdateArpTransById(ArpTransVw entity)
        {
            var m = (DataContext.ArpTransVws.Where(x => x.ArpTransId == entity.ArpTransId)).FirstOrDefault();

            // A pay method belongs to one pay mode, so when the mode changes the old method id is
            // cleared rather than kept.
            if (m.PayModeId != entity.PayModeId)
            {
                entity.PayMethodId = null;
            }

            // The update goes through a stored procedure with the current user's id, not through
            // change tracking on the loaded view row.
            DataContext.ArpCreditorTransactionPayInfoUpdate(CurrentUser.UserID, entity.ArpTransId, entity.PayMethodId, entity.PayCreditorNum, entity.PayIdentifyingNum, entity.BankRegNo, entity.BankAccNo, entity.SwiftNo, entity.IbanNo, entity.PayModeId, entity.Txt); 
        }

        public IQueryable<PayModeList> GetPayModeList(int payModeTypeId)
        {
            var x = DataContext.PayModeLists.Where(paymode => paymode.PayModeId == payModeTypeId);
            var d = x.Distinct(); 
            return d;
        }

        public IQueryable<PayMode> GetPayModes()
        {
            // Only the current company's pay modes are returned, sorted by name.
            var query = DataContext.PayModes.Where(x=>x.CompId == CurrentCompanyId).OrderBy(x => x.PayModeName);
            return query;
        }

        public IQueryable<PayModeCrMethod> GetPayMethods(int payModeId)
        {
            var query = DataContext.PayModeCrMethods.Where(x => x.PayModeTypeId == payModeId).OrderBy(z=>z.PayMethodId);
            return query;
        }

        public IQueryable<PayModeList> GetPayMode(int payModeId)
        {
            // Grouping on method id, description and mode id reduces PayModeLists to distinct
            // triples, which are then filtered to the requested mode.
            var x = 
                DataContext.PayModeLists.GroupBy(p => new {p.PayMethodId, p.MethodDescr, p.PayModeId})
                .Select(p => new {p.Key.PayMethodId, p.Key.MethodDescr, p.Key.PayModeId}).Where(d=>d.PayModeId ==payModeId);

            var list = new List<PayModeList>();

            foreach (var p in x)
            {
                // Only PayMethodId and MethodDescr are copied, so PayModeId and any other fields
                // keep their defaults.
                list.Add(new PayModeList()
                             {
                                 PayMethodId = p.PayMethodId,
                                 MethodDescr = p.MethodDescr
                             });
            }

            // The list is already in memory, so any further query on the result runs in memory and
            // not in the database.
            return list.AsQueryable();
        }
    }
}
