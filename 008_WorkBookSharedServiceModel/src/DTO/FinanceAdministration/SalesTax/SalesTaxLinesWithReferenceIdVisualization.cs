/*
 * Extends the tax line shape with ReferenceId, which is non-nullable, so an unset value reads as
 * 0.
 */
using WorkBook.Shared.Constants;

using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    public class SalesTaxLinesWithReferenceIdVisualization : SalesTaxLinesAdvanceVisualization
    {
        public int ReferenceId { get; set; }
    }
}
