using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    // The price operations the client's JobPriceDomainContext calls that the first piece lacks: the vendor resources,
    // the material calculation's new name, the pipeline check and loss when a price is lost, and the new invoice made
    // from the price.
    public partial class JobPriceDomainService
    {
        // The resources used as vendors, as the detailed description's GetListOfEmps reads them.
        public IQueryable<ResourceListSimple> GetListOfEmps()
        {
            return this.DataContext.ResourceListSimples.Where(t => t.UseAsVendor == 1);
        }

        [Invoke]
        public void JobMatCalcChangeName(int matCalcId, string newName)
        {
            var matCalc = this.DataContext.JobMatCalcs.Single(m => m.MatCalcID == matCalcId);
            matCalc.MatCalcName = newName;
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public bool IsJobLinkedToSinglePipeline(int priceId)
        {
            return this.DataContext.IsJobLinkedToSinglePipeline(priceId) ?? false;
        }

        [Invoke]
        public void MarkPipelineLost(int priceId)
        {
            int result = this.DataContext.MarkPipelineLost(CurrentUser.UserID, priceId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        // Creates an invoice on the price's job with the price's lines; returns the new invoice's id.
        [Invoke]
        public int? JobInvoiceCreateNewAndCopyPrice(int priceId)
        {
            int? newInvoiceId = null;
            int result = this.DataContext.JobInvoiceCreateNewAndCopyPrice(CurrentUser.UserID, priceId, ref newInvoiceId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return newInvoiceId;
        }
    }
}
