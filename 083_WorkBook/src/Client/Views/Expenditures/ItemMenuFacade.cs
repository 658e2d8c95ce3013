using System.Collections.Generic;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;

namespace WorkBook.Client.Views.Expenditures
{
    /// <summary>
    /// The hours view's resource ItemMenuFacade (written from its binding; no file holds it): its layout box reads
    /// GetCollectedTimeEntreisMenuItem, the time entry layouts, which this loads as the view's own code does (the
    /// hour context's GetEnumTableResultQuery, rows with EnumVal and EnumDescr). The view's code sets the box's items
    /// itself once its own load completes.
    /// </summary>
    public class ItemMenuFacade
    {
        private readonly JobExpenditureHourDomainContext context = new JobExpenditureHourDomainContext();

        public ItemMenuFacade()
        {
            context.Load(context.GetEnumTableResultQuery());
        }

        public IEnumerable<EnumTableResult> GetCollectedTimeEntreisMenuItem
        {
            get { return context.EnumTableResults; }
        }
    }
}
