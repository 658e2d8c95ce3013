/*
 * Serves residual cost codes and cost accounts for one company to authenticated callers in the
 * Employee role. Reads filter by company id and sort by code or account number. Updates attach the
 * client's entity alongside its original from the change set. Adding and deleting settings go
 * through database routines, each with the fixed kind "ArpEqCost".
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.StorageProvider;

using System.Collections.Generic;

namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
    // Implements application logic using the ResidualCostCodesDataClassesDataContext context.
    [RequiresRoleAttribute("Employee")]
    [EnableClientAccess]
    [RequiresAuthentication]
    public class ResidualCostCodesDomainService : WorkBookDomainService<ResidualCostCodesDataClassesDataContext>
    {
        public IQueryable<ArpEqCost> GetArpEqCostByCompId(int compId)
        {
            return DataContext.ArpEqCosts.Where(c => c.CompId == compId).OrderBy(c => c.ArpEqCostCd).AsQueryable();
        }

        public void UpdateArpEqCost(ArpEqCost arpEqCost)
        {
            // Passing the original lets the data context compare values and update the changed
            // columns when the change set is submitted.
            DataContext.ArpEqCosts.Attach(arpEqCost, ChangeSet.GetOriginal<ArpEqCost>(arpEqCost));
        }

        public IQueryable<CostAccount> GetCostAccountByCompId(int compId)
        {
            // Only accounts with AccType 0 are offered.
            var resultSet =
                    from finAcc in DataContext.FinAccounts.Where(finAcc => finAcc.CompId == compId && finAcc.AccType == 0).OrderBy(finAcc => finAcc.AccNo)
                    select new
                    {
                        AccId = finAcc.AccId,
                        AccNo = finAcc.AccNo,
                        AccDesc = finAcc.AccDesc
                    };

            List<CostAccount> list = new List<CostAccount>();
            // The query runs here; AccNo 4000 with AccDesc Materials becomes the label "4000 -
            // Materials".
            foreach (var r in resultSet)
            {
                list.Add(new CostAccount { AccId = r.AccId, AccDescription = r.AccNo + " - " + r.AccDesc });
            }

            return list.AsQueryable();
        }

        public int FinanceBasicAddSetting(int userId, int compId, int accId)
        {
            // The routine may write a new id into fSettingId, but only its return code is passed
            // back.
            int? fSettingId = null;
            return DataContext.FinBasicAddSetting(userId, compId, "ArpEqCost", accId, null, ref fSettingId);
        }

        public int FinanceBasicDeleteSetting(int userId, int compId, int arpEqCostId)
        {
            return DataContext.FinBasicDeleteSetting(userId, compId, "ArpEqCost", arpEqCostId, null);
        }
    }
}
