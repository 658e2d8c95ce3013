/*
 * Pairs a currency's id with its ISO code held as a string.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public sealed class PufCurrencyData
    {
        public int Id { get; set; }
        public string IsoCode { get; set; }
    }
}
