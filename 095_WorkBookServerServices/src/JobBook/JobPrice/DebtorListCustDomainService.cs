using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [RequiresAuthentication, EnableClientAccess, RequiresRole("Employee")]
    public class DebtorListCustDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        #region DebtorListCust
        public void InsertDebtorListCust(DebtorListCust debtorListCust)
        {
            this.DataContext.DebtorListCusts.InsertOnSubmit(debtorListCust);
        }

        public void UpdateDebtorListCust(DebtorListCust currentDebtorListCust)
        {
            // Attaching with the original copy lets the submit write only the columns that differ.
            this.DataContext.DebtorListCusts.Attach(currentDebtorListCust, this.ChangeSet.GetOriginal(currentDebtorListCust));
        }

        public void DeleteDebtorListCust(DebtorListCust debtorListCust)
        {
            this.DataContext.DebtorListCusts.Attach(debtorListCust);
            this.DataContext.DebtorListCusts.DeleteOnSubmit(debtorListCust);
        }
        #endregion

        /// <summary>
        /// Invoke exposes this as a direct call that returns a string, outside the change set. A
        /// null debId is passed on unchanged.
        /// </summary>
        [Invoke]
        public string GetDebtorLabel(int? debId)
        {
            return this.DataContext.DebtorGetLabel(debId, true);
        }
    }
}
