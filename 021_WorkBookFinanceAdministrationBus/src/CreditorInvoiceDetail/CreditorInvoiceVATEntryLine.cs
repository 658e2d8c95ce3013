/*
 * A European-style view for lines with LineType 3. It allows changes only to a fixed short list of
 * properties and reports every other requested change as disallowed.
 */
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public class CreditorInvoiceVATEntryLine : CreditorInvoiceLineEuropean
    {
        public readonly int LineType = 3;

        public CreditorInvoiceVATEntryLine(CreditorInvoiceLine line) : base(line)
        {
            // This sets the wrapped line's LineType to 3 even when the constructor is called
            // directly, outside the converter's check.
            line.LineType = 3; 
        }

        /// <summary>
        /// The allowed list is fixed and ignores changes.
        /// </summary>
        public override List<string> GetAllowedPropertiesToChange(HashSet<string> changes)
        {
            return new List<string>
            {
                "CreditorVATId",
                "ActivityVATId",
                "LineType",
                "Description",
            };
        }

        public override List<string> GetDisallowedPropertiesToChange(HashSet<string> changes, bool skipPriceFactorCheck = false)
        {
            var allowedChanges = this.GetAllowedPropertiesToChange(changes);

            // For example, {"Description", "NetAmount"} gives ["NetAmount"]. A null changes throws
            // ArgumentNullException from Except.
            return changes.Except(allowedChanges).ToList();
        }
    }
}
