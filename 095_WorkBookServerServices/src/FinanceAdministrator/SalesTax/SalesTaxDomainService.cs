/*
 * Exposes sales tax lines to signed-in employees. GetSalesTaxLines returns a composable query
 * ordered by LevelNumber. The insert and update methods only stage changes on the context, and
 * those changes are written when the domain service submits the change set.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    /// <summary>
    /// The sales tax lines (the client's SalesTaxDomainContext) on the SalesTaxDataClassesDataContext.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class SalesTaxDomainService : WorkBookDomainService<SalesTaxDataClassesDataContext>
    {
        public IQueryable<SalesTaxLine> GetSalesTaxLines()
        {
            return this.DataContext.SalesTaxLines.OrderBy(l => l.LevelNumber);
        }

        public void InsertSalesTaxLine(SalesTaxLine salesTaxLine)
        {
            this.DataContext.SalesTaxLines.InsertOnSubmit(salesTaxLine);
        }

        public void UpdateSalesTaxLine(SalesTaxLine currentSalesTaxLine)
        {
            // Attaching the current entity together with its original lets LINQ to SQL write only
            // the changed columns.
            this.DataContext.SalesTaxLines.Attach(currentSalesTaxLine, this.ChangeSet.GetOriginal(currentSalesTaxLine));
        }
    }
}
