/*
 * Picks one of two basis amounts, AmtNet (0) or AmtTot (1), for sales tax.
 */
using System.ServiceModel;
using WorkBook.Server.Services.JobBook;
using System.ServiceModel.Channels;


namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    public enum BasedOnAmountEnum
    {
        AmtNet = 0,
        AmtTot
    }
}
