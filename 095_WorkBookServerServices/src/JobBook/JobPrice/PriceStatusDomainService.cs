/*
 * Exposes one invoke operation to authenticated clients in the Employee role; it changes a job
 * price's approval status through the data context on behalf of the current user.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class PriceStatusDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        [System.ServiceModel.DomainServices.Server.InvokeAttribute()]
        public void ChangeJobPriceApproveStat(System.Nullable<int> priceId, System.Nullable<int> newStat)
        {
            int res = DataContext.JobPriceApproveStatChange(this.CurrentUser.UserID, priceId, ref newStat);
            // Zero means success; any other result is handed to ThrowExceptionFromErrorID.
            if (res != 0)
            {
                ThrowExceptionFromErrorID(res);
            }
        }
    }
}
