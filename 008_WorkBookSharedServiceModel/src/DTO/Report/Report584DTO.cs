using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// WorkBook report 584 - 'External purchased costs - job'.
    /// 
    /// This DTO is used for the invokation of the above mentioned WorkBook report, in which we have created a new field, as there were no fields to support this miniversion of report 582.
    /// </summary>
    [DatabaseTable(useValidationByDefault: false)]
    public class Report584DTO : IHasActivity
    {
        /// <summary>
        /// The identifier of the group of activity. Values 1-99.
        /// </summary>
        public int ActivityId { get; set; }

        /// <summary>
        /// The specific name of the respective activity. If text is longer than 200 characters, the text is aggregated and the first line of text from the individual task is selected. Limited to 200 characters.
        /// </summary>
        public string ActivityText { get; set; }

        /// <summary>
        /// The identifier of the external purchase's supplier.
        /// </summary>
        public int SupplierId { get; set; }

        /// <summary>
        /// The name of the supplier. Limited to 255 characters. Nullable.
        /// </summary>
        public string Supplier { get; set; }

        /// <summary>
        /// The external purchase invoice number. Nullable.
        /// </summary>
        public string InvoiceNumber { get; set; }
        
        /// <summary>
        /// The expenditure for external purchases.
        /// </summary>
        public decimal ExternalPurchasesCost { get; set; }

        /// <summary>
        /// The sales value for the external purhases.
        /// </summary>
        public decimal ExternalPurchasesSale { get; set; }

        /// <summary>
        /// The calculated profit margin from the external purchase.
        /// </summary>
        public decimal ProfitMargin
        {
            // This is computed on every read from the two stored amounts and has no setter, so
            // nothing assigns it directly.
            get
            {
                // The margin is the ratio of sales value to cost, not a percentage. For example, a
                // sale of 150 against a cost of 100 gives 1.5. The zero check comes first because
                // decimal division by zero throws DivideByZeroException, so a row with no cost
                // would otherwise break serialization of the whole report.
                if (ExternalPurchasesCost != decimal.Zero) return ExternalPurchasesSale / ExternalPurchasesCost;
                // A zero cost reports a margin of zero, whatever the sales value is, so a zero
                // here does not mean sales equal cost.
                return decimal.Zero;
            }
        }
    }
}
