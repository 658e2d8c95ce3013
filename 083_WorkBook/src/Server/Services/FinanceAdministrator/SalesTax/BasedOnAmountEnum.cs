using System.ServiceModel;
using WorkBook.Server.Services.Finace;
using WorkBook.Server.Services.JobBook;
using System.ServiceModel.Channels;
using System.Windows.Data.DomainServices.Common;
using WorkBook.Server.Services.JobBook.JobPostingStep;


namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    /// <summary>
    /// AmtNet is zero and is the default when nothing is set.
    /// </summary>
    public enum BasedOnAmountEnum
    {
        AmtNet = 0,
        AmtTot
    }
}
